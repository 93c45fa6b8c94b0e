/*
 * Wraps the Java GuestSession class as a managed subclass of Session, exposing only the JNI class
 * lookup and the handle constructor that the binding runtime uses.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='GuestSession']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/GuestSession", DoNotGenerateAcw=true)]
	public partial class GuestSession : global::Bindings.TwitterSdk.Core.Session {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class handle on first use and
				// return the stored handle on later calls.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/GuestSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GuestSession); }
		}

		protected GuestSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
