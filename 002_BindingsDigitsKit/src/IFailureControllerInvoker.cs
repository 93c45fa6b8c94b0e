/*
 * Binds a Java object implementing IFailureController, which has two void calls: SendFailure and
 * TryAnotherNumber. Managed code reaches them through the public methods, and Java reaches managed
 * implementations through the n_ callbacks. Outbound calls pack their arguments into
 * stack-allocated JValue arrays and invoke the method by an ID resolved lazily against the
 * object's own class. Inbound callbacks wrap each raw handle as a borrowed reference and forward
 * it to the managed implementation.
 */
using System;
using Android.OS;
using Java.Lang;
using Android.App;
using Bindings.DigitsKit.Internal;
using Android.Runtime;

namespace Bindings.DigitsKit {

	[global::Android.Runtime.Register ("com/digits/sdk/android/FailureController", DoNotGenerateAcw=true)]
	internal partial class IFailureControllerInvoker : global::Java.Lang.Object, IFailureController {
		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class, used for every
		/// method ID lookup below.
		/// </summary>
		IntPtr class_ref;

		public IFailureControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is made global and the local copy deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFailureControllerInvoker); }
		}

		/// <summary>
		/// Built on first request and reused by every instance, since all it wraps is the static n_
		/// method.
		/// </summary>
		static Delegate cb_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_;
		static Delegate GetSendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_Handler ()
		{
			if (cb_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ == null)
				cb_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_);
			return cb_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_;
		}

		/// <summary>
		/// Java hands over a ResultReceiver, an Exception and a DigitsEventDetailsBuilder as raw
		/// handles. All three are borrowed, so DoNotTransfer keeps the wrappers from taking them
		/// over.
		/// </summary>
		static void n_SendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IFailureController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<DigitsEventDetailsBuilder> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendFailure (p0, p1, p2);
		}

		/// <summary>
		/// Cached method ID that stays zero until the first SendFailure call resolves it from
		/// class_ref.
		/// </summary>
		IntPtr id_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_;
		public unsafe void SendFailure (global::Android.OS.ResultReceiver p0, global::Java.Lang.Exception p1, DigitsEventDetailsBuilder p2)
		{
			// The descriptor lists the three parameter types in order and ends in V for void, so
			// the argument array below needs exactly three slots.
			if (id_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ == IntPtr.Zero)
				id_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ = JNIEnv.GetMethodID (class_ref, "sendFailure", "(Landroid/os/ResultReceiver;Ljava/lang/Exception;Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_sendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_, __args);
		}

		static Delegate cb_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_;
		static Delegate GetTryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_Handler ()
		{
			if (cb_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_ == null)
				cb_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_);
			return cb_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_;
		}

		/// <summary>
		/// Activity and ResultReceiver handles are wrapped in the same order Java passes them, then
		/// forwarded to the managed implementation.
		/// </summary>
		static void n_TryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IFailureController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TryAnotherNumber (p0, p1);
		}

		IntPtr id_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_;
		/// <summary>
		/// Same pattern with two arguments, Activity first and ResultReceiver second, matching the
		/// descriptor (Landroid/app/Activity;Landroid/os/ResultReceiver;)V.
		/// </summary>
		public unsafe void TryAnotherNumber (global::Android.App.Activity p0, global::Android.OS.ResultReceiver p1)
		{
			if (id_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_ == IntPtr.Zero)
				id_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_ = JNIEnv.GetMethodID (class_ref, "tryAnotherNumber", "(Landroid/app/Activity;Landroid/os/ResultReceiver;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_tryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_, __args);
		}
	}
}
