/*
 * Lets managed code hold the abstract Java OAuthService class. The class reference is cached in a
 * static field, and the threshold members give base dispatch the class and type to compare
 * against.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuthService']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuthService", DoNotGenerateAcw=true)]
	public abstract partial class OAuthService : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref field is written on the first lookup, so the class is searched for only
				// once per process.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuthService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuthService); }
		}

		/// <summary>
		/// This is the only constructor, and it only wraps an existing Java object; the class is
		/// abstract, so instances come from Java or from subclasses.
		/// </summary>
		protected OAuthService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
