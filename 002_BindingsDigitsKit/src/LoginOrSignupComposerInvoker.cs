/*
 * Lets the runtime wrap a Java composer object that has no C# subclass, because the abstract
 * LoginOrSignupComposer cannot be instantiated directly.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginOrSignupComposer", DoNotGenerateAcw=true)]
	internal partial class LoginOrSignupComposerInvoker : global::Bindings.DigitsKit.LoginOrSignupComposer {

		public LoginOrSignupComposerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_failure_Lcom_digits_sdk_android_DigitsException_;

		static IntPtr id_success_Landroid_content_Intent_;

		/// <summary>
		/// Reports this wrapper type as the threshold, so Start on it always uses the plain virtual
		/// Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoginOrSignupComposerInvoker); }
		}

	}
}
