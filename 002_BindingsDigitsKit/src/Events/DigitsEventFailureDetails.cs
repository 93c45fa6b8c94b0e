/*
 * Wraps an existing Java events class for managed use. It only provides the class lookup, the
 * threshold overrides and the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Events {

	[global::Android.Runtime.Register ("com/digits/sdk/android/events/DigitsEventFailureDetails", DoNotGenerateAcw=true)]
	public partial class DigitsEventFailureDetails : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/events/DigitsEventFailureDetails", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsEventFailureDetails); }
		}

		/// <summary>
		/// Used by the runtime when a Java instance of this class reaches managed code; transfer
		/// governs who releases the passed reference.
		/// </summary>
		protected DigitsEventFailureDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
