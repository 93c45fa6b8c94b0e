using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// @interface ConfirmationCodeCallback /* com.digits.sdk.android.ConfirmationCodeCallback */
	[global::Android.Runtime.Register ("com/digits/sdk/android/ConfirmationCodeCallback", "", "Bindings.DigitsKit.IConfirmationCodeCallbackInvoker")]
	public interface IConfirmationCodeCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// @abstract @method void ConfirmationCodeCallback.failure (DigitsException digitsException)
		[global::Android.Runtime.Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler:Bindings.DigitsKit.IConfirmationCodeCallbackInvoker, DigitsKit.Platform")]
		void Failure (DigitsException digitsException);

		// @abstract @method void ConfirmationCodeCallback.success (Intent intent)
		[global::Android.Runtime.Register ("success", "(Landroid/content/Intent;)V", "GetSuccess_Landroid_content_Intent_Handler:Bindings.DigitsKit.IConfirmationCodeCallbackInvoker, DigitsKit.Platform")]
		void Success (global::Android.Content.Intent intent);
	}
}
