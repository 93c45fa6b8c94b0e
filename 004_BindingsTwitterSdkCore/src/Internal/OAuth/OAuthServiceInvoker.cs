/*
 * Gives the runtime a concrete type for wrapping an existing Java OAuthService handle, and
 * ThresholdType names this class so calls on such wrappers dispatch virtually.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/oauth/OAuthService", DoNotGenerateAcw=true)]
	internal class OAuthServiceInvoker : global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuthService {

		public OAuthServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuthServiceInvoker); }
		}
	}
}
