/*
 * Exposes the Java CreatedInvite type to managed code without adding members. Wrappers are built
 * from existing Java references, and ThresholdClass and ThresholdType point calls at this exact
 * class.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Models {

	[global::Android.Runtime.Register ("com/digits/sdk/android/models/CreatedInvite", DoNotGenerateAcw=true)]
	public partial class CreatedInvite : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/models/CreatedInvite", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CreatedInvite); }
		}

		protected CreatedInvite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
