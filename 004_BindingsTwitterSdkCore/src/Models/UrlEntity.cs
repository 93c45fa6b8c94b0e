/*
 * Lets .NET code hold a Java UrlEntity object by handle, adding only the class lookup the runtime
 * needs on top of the Entity base.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UrlEntity']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/UrlEntity", DoNotGenerateAcw=true)]
	public partial class UrlEntity : global::Bindings.TwitterSdk.Core.Models.Entity {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the found class in java_class_handle through ref, so the class
				// is searched for only while that field is still zero.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/UrlEntity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UrlEntity); }
		}

		protected UrlEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
