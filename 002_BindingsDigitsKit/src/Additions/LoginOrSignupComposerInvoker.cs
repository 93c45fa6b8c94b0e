/*
 * Binds the success and failure callbacks of an invoker type, each forwarding its one argument to
 * the matching Java method.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class LoginOrSignupComposerInvoker {
		[Register ("success", "(Landroid/content/Intent;)V", "GetSuccess_Landroid_content_Intent_Handler")]
		public override unsafe void Success (global::Android.Content.Intent p0)
		{
			if (id_success_Landroid_content_Intent_ == IntPtr.Zero)
				id_success_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "success", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// There is no ThresholdType check here: the call is always virtual, so the wrapped
			// Java object's own implementation is the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_success_Landroid_content_Intent_, __args);
		}

		[Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler")]
		public override unsafe void Failure (global::Bindings.DigitsKit.DigitsException p0)
		{
			if (id_failure_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_failure_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The DigitsException is passed by its wrapped handle through the same unconditional
			// virtual call.
			JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_digits_sdk_android_DigitsException_, __args);
		}
	}
}
