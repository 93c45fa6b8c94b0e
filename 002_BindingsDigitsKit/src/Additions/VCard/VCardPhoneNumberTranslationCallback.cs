/*
 * Implements the managed side of the phone-number translation callback for a Java object.
 * OnValueReceived sends two strings, an int and a bool to the Java onValueReceived and returns
 * that method's string result.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard {

	partial class IVCardPhoneNumberTranslationCallbackInvoker {
		[Register ("onValueReceived", "(Ljava/lang/String;ILjava/lang/String;Z)Ljava/lang/String;", "GetOnValueReceived_Ljava_lang_String_ILjava_lang_String_ZHandler")]
		public unsafe string OnValueReceived (string stringParam, int intParam, string stringParam2, bool boolean)
		{
			if (id_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z == IntPtr.Zero)
				id_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onValueReceived", "(Ljava/lang/String;ILjava/lang/String;Z)Ljava/lang/String;");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (intParam);
				__args [2] = new JValue (native_stringParam2);
				__args [3] = new JValue (boolean);
				// No threshold check is made, so the Java method is always called virtually.
				// GetString with TransferLocalRef turns the returned Java string into a managed
				// string and takes over its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}
	}
}
