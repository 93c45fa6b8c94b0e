/*
 * Adds VerifyPin to IGuestAuthApiInterfaceInvoker. It sends two strings and a long to the Java
 * verifyPin method and wraps the Retrofit Call it returns as ICall.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;
using Java.Interop;

namespace Bindings.DigitsKit {

	partial class IGuestAuthApiInterfaceInvoker {
		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler")]
		public unsafe global::Square.Retrofit2.ICall VerifyPin (string stringParam, long longParam, string stringParam2)
		{
			if (id_verifyPin_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			// Both strings become Java local references here and are freed together in the finally
			// block.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringParam);
				// J in the signature is a Java long, so longParam goes in the middle slot,
				// matching the Java parameter order.
				__args [1] = new JValue (longParam);
				__args [2] = new JValue (native_stringParam2);
				// TransferLocalRef hands the returned Call reference to its managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_verifyPin_Ljava_lang_String_JLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}
	}
}
