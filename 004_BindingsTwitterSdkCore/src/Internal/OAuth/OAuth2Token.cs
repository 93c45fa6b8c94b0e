/*
 * Lets managed code hold instances of the Java OAuth2Token class. It finds the Java class once and
 * caches it, and it reports the threshold class and type that base dispatch compares against.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth2Token']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth2Token", DoNotGenerateAcw=true)]
	public partial class OAuth2Token : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on first use and
				// returns the cached handle afterwards.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth2Token", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth2Token); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer states what
		/// happens to the reference being passed in.
		/// </summary>
		protected OAuth2Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
