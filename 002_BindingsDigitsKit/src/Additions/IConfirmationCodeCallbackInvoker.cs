/*
 * Forwards failure with a DigitsException, and success with an Intent, to the wrapped Java
 * confirmation-code callback via JNI. Each method caches its method ID on first use and makes a
 * direct virtual call. Neither creates a local reference, so neither needs a finally block.
 */
using System;
using Android.Runtime;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {

	partial class IConfirmationCodeCallbackInvoker {
		[Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler")]
		public unsafe void Failure (global::Bindings.DigitsKit.DigitsException digitsException)
		{
			if (id_failure_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_failure_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (digitsException);
			JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_digits_sdk_android_DigitsException_, __args);
		}

		/// <summary>
		/// The signature takes one Intent and returns nothing.
		/// </summary>
		[Register ("success", "(Landroid/content/Intent;)V", "GetSuccess_Landroid_content_Intent_Handler")]
		public unsafe void Success (global::Android.Content.Intent intent)
		{
			if (id_success_Landroid_content_Intent_ == IntPtr.Zero)
				id_success_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "success", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			JNIEnv.CallVoidMethod (Handle, id_success_Landroid_content_Intent_, __args);
		}
	}
}
