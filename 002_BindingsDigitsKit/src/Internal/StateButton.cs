/*
 * Wraps the Java StateButton as an Android Button. The protected constructor only adopts an
 * existing Java reference, and the class handle is found by name on first use and then reused.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/StateButton", DoNotGenerateAcw=true)]
	public partial class StateButton : global::Android.Widget.Button {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/StateButton", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StateButton); }
		}

		protected StateButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
