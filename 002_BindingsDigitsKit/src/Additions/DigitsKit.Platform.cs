/*
 * Forwards managed calls on three callback interfaces to the wrapped Java object. Each method
 * turns its string arguments into JNI local strings and caches the Java method ID in a field on
 * first use. It then passes the strings in a stack-allocated JValue array and deletes each local
 * string in a finally block. All three call virtually with no ThresholdType check, so the Java
 * object's own class decides which implementation runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Bindings.DigitsKit {

	partial class IInviteActionCallbackInvoker {
		[Register ("onInvite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe void OnInvite (string p0, string p1, string p2)
		{
			if (id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInvite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Argument order must match the JNI signature: p0, p1 and p2 fill slots 0, 1 and
				// 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Freed in finally so each call leaves no local references behind, even when the
				// Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	partial class IInviteFactoryMessageCallbackInvoker {
		[Register ("onMessageGenerated", "(Ljava/lang/String;)V", "GetOnMessageGenerated_Ljava_lang_String_Handler")]
		public unsafe void OnMessageGenerated (string stringParam)
		{
			if (id_onMessageGenerated_Ljava_lang_String_ == IntPtr.Zero)
				id_onMessageGenerated_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessageGenerated", "(Ljava/lang/String;)V");
			// Same create, call and release sequence as OnInvite, with one argument in a one-slot
			// array.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stringParam);
				JNIEnv.CallVoidMethod (Handle, id_onMessageGenerated_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}
	}

	partial class IInviteFactoryUrlCallbackInvoker {
		[Register ("onUrlGenerated", "(Ljava/lang/String;)V", "GetOnUrlGenerated_Ljava_lang_String_Handler")]
		public unsafe void OnUrlGenerated (string stringParam)
		{
			if (id_onUrlGenerated_Ljava_lang_String_ == IntPtr.Zero)
				id_onUrlGenerated_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUrlGenerated", "(Ljava/lang/String;)V");
			// Mirrors OnMessageGenerated except for the Java method name and its cached ID field.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stringParam);
				JNIEnv.CallVoidMethod (Handle, id_onUrlGenerated_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}
	}
}
