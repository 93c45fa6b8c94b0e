/*
 * Maps the managed CustomViewClient, a WebViewClient subclass, onto its Java class and supplies
 * the class handle and threshold members the runtime needs to wrap existing Java instances.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	public partial class CustomViewClient : global::Android.Webkit.WebViewClient {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/CustomViewClient", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomViewClient); }
		}

		protected CustomViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
	}
}
