/*
 * Binds the Java TwitterAuthToken class with only a cached class reference and the threshold class
 * and type that the Java.Lang.Object base uses.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterAuthToken']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/TwitterAuthToken", DoNotGenerateAcw=true)]
	public partial class TwitterAuthToken : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterAuthToken", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterAuthToken); }
		}

		/// <summary>
		/// Lets GetObject and similar calls wrap an existing Java token handle under the given
		/// ownership.
		/// </summary>
		protected TwitterAuthToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
