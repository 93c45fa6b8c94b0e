/*
 * Wraps a constant of the Java enum Beta$Feature in a sealed managed type. The internal
 * constructor only adopts an existing Java reference and never creates one.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/Beta$Feature", DoNotGenerateAcw=true)]
	public sealed partial class BetaFeature : global::Java.Lang.Enum {
		/// <summary>
		/// Hides the base class's field so that this type caches its own class lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/Beta$Feature", ref java_class_handle);
			}
		}

		internal BetaFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BetaFeature); }
		}
	}
}
