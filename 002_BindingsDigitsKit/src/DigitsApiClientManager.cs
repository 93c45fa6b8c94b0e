/*
 * Binds the Java DigitsApiClientManager and exposes its reset method. Managed code calls into Java
 * through Reset. Java calls into a managed override of reset through n_Reset. The threshold
 * properties pick between virtual and nonvirtual dispatch.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApiClientManager']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsApiClientManager", DoNotGenerateAcw=true)]
	internal partial class DigitsApiClientManager : global::Java.Lang.Object {
		protected DigitsApiClientManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides Reset: it resolves the managed
		/// peer from the JNI handle and forwards the call.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsApiClientManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsApiClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApiClientManager']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Looks up the method id for reset once and caches it in id_reset.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// Exactly this type calls Java virtually. A subclass calls the Java reset
				// nonvirtually, so that base.Reset() from an override runs the Java code and does
				// not recurse.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsApiClientManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsApiClientManager); }
		}
	}

}
