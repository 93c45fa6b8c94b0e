/*
 * Binds the Java Geocode class as a managed wrapper with no members of its own. class_ref finds
 * the Java class and caches it in java_class_handle. The protected handle constructor lets the
 * runtime wrap an existing Java instance.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.services.params']/class[@name='Geocode']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/services/params/Geocode", DoNotGenerateAcw=true)]
	public partial class Geocode : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/services/params/Geocode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Geocode); }
		}

		/// <summary>
		/// Wraps an existing Java handle, with transfer deciding who owns that reference.
		/// </summary>
		protected Geocode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
