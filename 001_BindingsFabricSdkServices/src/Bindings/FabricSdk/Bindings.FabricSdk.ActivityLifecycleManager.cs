/*
 * Wraps a Java class as a managed peer: the class reference is looked up once through JNI and
 * cached in java_class_handle, and the protected constructor lets the runtime wrap an existing
 * Java instance given a raw handle and an ownership flag.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.fabric.sdk.android']/class[@name='ActivityLifecycleManager']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/ActivityLifecycleManager", DoNotGenerateAcw=true)]
	public partial class ActivityLifecycleManager : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/fabric/sdk/android/ActivityLifecycleManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActivityLifecycleManager); }
		}

		protected ActivityLifecycleManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
