/*
 * Binds a Java PIN-code controller derived from DigitsControllerImpl. Java calls to executeRequest
 * and scribeControllerFailure enter through static n_ methods that wrap the handles and forward to
 * the managed members. ScribeControllerFailure calls back out to Java. class_ref finds the Java
 * class on first use and caches it.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeController']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PinCodeController", DoNotGenerateAcw=true)]
	internal partial class PinCodeController : global::Bindings.DigitsKit.DigitsControllerImpl {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/PinCodeController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class used for the non-virtual call made for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PinCodeController); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer governs whether the reference passes to the
		/// wrapper.
		/// </summary>
		protected PinCodeController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_executeRequest_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetExecuteRequest_Landroid_content_Context_Handler ()
		{
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Landroid_content_Context_);
			return cb_executeRequest_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the context handle without taking ownership and calls ExecuteRequest.
		/// </summary>
		static void n_ExecuteRequest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PinCodeController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PinCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteRequest (p0);
		}
#pragma warning restore 0169

		static IntPtr id_executeRequest_Landroid_content_Context_;

		static Delegate cb_scribeControllerFailure;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate only on first use and then reuses it.
		/// </summary>
		static Delegate GetScribeControllerFailureHandler ()
		{
			if (cb_scribeControllerFailure == null)
				cb_scribeControllerFailure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScribeControllerFailure);
			return cb_scribeControllerFailure;
		}

		static void n_ScribeControllerFailure (IntPtr jnienv, IntPtr native__this)
		{
			PinCodeController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PinCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScribeControllerFailure ();
		}
#pragma warning restore 0169

		static IntPtr id_scribeControllerFailure;
		[global::Android.Runtime.RegisterAttribute ("scribeControllerFailure", "()V", "GetScribeControllerFailureHandler")]
		public virtual unsafe void ScribeControllerFailure ()
		{
			// The method ID is fetched once against class_ref; zero means it has not been looked
			// up yet.
			if (id_scribeControllerFailure == IntPtr.Zero)
				id_scribeControllerFailure = JNIEnv.GetMethodID (class_ref, "scribeControllerFailure", "()V");
			try {

				// Exact-type instances make a virtual Java call; subclasses call this class's Java
				// method non-virtually, so an override that calls base reaches Java rather than
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribeControllerFailure);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeControllerFailure", "()V"));
			} finally {
			}
		}

	}
}
