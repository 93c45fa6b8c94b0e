using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// @interface AuthCallback /* com.digits.sdk.android.AuthCallback */
	[global::Android.Runtime.Register ("com/digits/sdk/android/AuthCallback", "", "Bindings.DigitsKit.IAuthCallbackInvoker")]
	public interface IAuthCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// @abstract @method void AuthCallback.failure (DigitsException digitsException)
		[global::Android.Runtime.Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler:Bindings.DigitsKit.IAuthCallbackInvoker, DigitsKit.Platform")]
		void Failure (DigitsException digitsException);

		// @abstract @method void AuthCallback.success (DigitsSession p0, String p1)
		[global::Android.Runtime.Register ("success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V", "GetSuccess_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_Handler:Bindings.DigitsKit.IAuthCallbackInvoker, DigitsKit.Platform")]
		void Success (DigitsSession digitsSession, string stringParam);
	}
}
