/*
 * Binds the Java DigitsApiClient, a generic class with type parameter T, and exposes its
 * getService getter as the Service property. T is not carried into the managed type, so Service is
 * typed as Java.Lang.Object and callers have to cast it to what they expect. Calls go one of two
 * ways: a managed override of Service is reached from Java through n_GetService, and a call from
 * managed code goes to Java, virtually or nonvirtually depending on the runtime type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApiClient']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsApiClient", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	internal partial class DigitsApiClient : global::Java.Lang.Object {
		protected DigitsApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Caches the wrapped delegate for getService, built once by GetGetServiceHandler.
		static Delegate cb_getService;
#pragma warning disable 0169
		static Delegate GetGetServiceHandler ()
		{
			if (cb_getService == null)
				cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
			return cb_getService;
		}

		static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsApiClient __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference that Java receives
			// as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Service);
		}
#pragma warning restore 0169

		static IntPtr id_getService;
		public virtual unsafe global::Java.Lang.Object Service {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApiClient']/method[@name='getService' and count(parameter)=0]"
			[Register ("getService", "()Ljava/lang/Object;", "GetGetServiceHandler")]
			get {
				// The method id is looked up once and kept in id_getService.
				if (id_getService == IntPtr.Zero)
					id_getService = JNIEnv.GetMethodID (class_ref, "getService", "()Ljava/lang/Object;");
				try {
					// Dispatches virtually when the object is exactly DigitsApiClient. A managed
					// subclass calls the Java implementation nonvirtually, so that a base call
					// from its own override does not loop back into itself.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getService", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsApiClient", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsApiClient); }
		}
	}

}
