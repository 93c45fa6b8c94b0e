/*
 * Adds Changed, which hands a DigitsSession to the wrapped Java listener's changed method through
 * a cached method ID and a virtual JNI call.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class ISessionListenerInvoker {
		[Register ("changed", "(Lcom/digits/sdk/android/DigitsSession;)V", "GetChanged_Lcom_digits_sdk_android_DigitsSession_Handler")]
		public unsafe void Changed (DigitsSession digitsSession)
		{
			if (id_changed_Lcom_digits_sdk_android_DigitsSession_ == IntPtr.Zero)
				id_changed_Lcom_digits_sdk_android_DigitsSession_ = JNIEnv.GetMethodID (class_ref, "changed", "(Lcom/digits/sdk/android/DigitsSession;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (digitsSession);
			JNIEnv.CallVoidMethod (Handle, id_changed_Lcom_digits_sdk_android_DigitsSession_, __args);
		}
	}
}
