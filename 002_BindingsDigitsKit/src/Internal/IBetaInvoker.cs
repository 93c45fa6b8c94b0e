/*
 * Bridges the Java Beta type both ways. Value calls value() over JNI on the wrapped object and
 * returns the feature as a BetaFeature, while n_Value answers a Java call by asking the managed
 * IBeta for its value.
 */
using System;
using Android.Runtime;
using Java.Lang.Annotation;
using Java.Interop;

namespace Bindings.DigitsKit.Internal {

	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/Beta", DoNotGenerateAcw=true)]
	internal partial class IBetaInvoker : global::Java.Lang.Object, IBeta {
		IntPtr class_ref;

		public IBetaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBetaInvoker); }
		}

		static Delegate cb_value;
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of the incoming reference, so it is wrapped without transfer;
			// the returned BetaFeature goes back as a fresh local reference that Java owns.
			var __this = global::Java.Lang.Object.GetObject<IBeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value ());
		}

		IntPtr id_value;
		public unsafe BetaFeature Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Lcom/digits/sdk/android/internal/Beta$Feature;");
			return global::Java.Lang.Object.GetObject<BetaFeature> (JNIEnv.CallObjectMethod (Handle, id_value), JniHandleOwnership.TransferLocalRef);
		}
	}
}
