/*
 * Binds the generic Java Session class, whose type parameter extends AuthToken, as one non-generic
 * managed wrapper. The Java type parameter is recorded only in the attribute.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Session']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/Session", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.twitter.sdk.android.core.AuthToken"})]
	public partial class Session : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/Session", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Session); }
		}

		// Used by the runtime to wrap an existing Java Session handle, with transfer deciding who
		// owns that reference.
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
