/*
 * An empty managed counterpart of Java's Email model, built only around existing Java references
 * and reporting its own Java class and managed type for call dispatch.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Models {

	[global::Android.Runtime.Register ("com/digits/sdk/android/models/Email", DoNotGenerateAcw=true)]
	public partial class Email : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/models/Email", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Email); }
		}

		protected Email (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
