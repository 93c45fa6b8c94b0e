/*
 * Lets managed code call failure and success on a Java object that implements the auth callback,
 * through IAuthCallbackInvoker. Both methods cache their JNI method IDs on first use and call the
 * Java method virtually, with no subclass check. Success also turns its string argument into a
 * temporary Java string.
 */
using System;
using System.Text;
using Android.Runtime;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {

	partial class IAuthCallbackInvoker {
		[Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler")]
		public unsafe void Failure (global::Bindings.DigitsKit.DigitsException digitsException)
		{
			if (id_failure_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_failure_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (digitsException);
			JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_digits_sdk_android_DigitsException_, __args);
		}

		[Register ("success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V", "GetSuccess_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_Handler")]
		public unsafe void Success (global::Bindings.DigitsKit.DigitsSession digitsSession, string p1)
		{
			if (id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ == IntPtr.Zero)
				id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V");
			// Creates a Java string local reference from p1. The finally block deletes it after
			// the call, even if the Java method throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The session is passed as its existing Java handle; only the string needed
				// converting.
				__args [0] = new JValue (digitsSession);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
