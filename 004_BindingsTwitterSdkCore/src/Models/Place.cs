/*
 * Wraps the Java Place model class. The code here supplies its class lookup, its dispatch identity
 * and its wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Place']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/Place", DoNotGenerateAcw=true)]
	public partial class Place : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the global class reference in java_class_handle on the first
				// lookup and returns the stored value afterwards.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Place", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Place); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides ownership.
		/// </summary>
		protected Place (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
