/*
 * Binds the abstract Java class DigitsControllerImpl so that C# can call it and Java can call C#
 * overrides of it. Each Java method has a static n_ callback and a lazily built delegate, returned
 * by the Get…Handler method named in its Register attribute. Methods that C# calls outward also
 * have a cached method ID used by the wrapper. class_ref, ThresholdClass and ThresholdType
 * together decide whether a call dispatches virtually or straight to the Java implementation.
 * DigitsControllerImplInvoker is a concrete type that can wrap a Java instance of this class,
 * since the abstract type itself cannot be created.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Bindings.DigitsKit
{
	[global::Android.Runtime.RegisterAttribute("com/digits/sdk/android/DigitsControllerImpl", DoNotGenerateAcw=true)]
	internal abstract partial class DigitsControllerImpl : global::Java.Lang.Object, global::Android.Text.ITextWatcher, IDigitsController
	{
		/// <summary>
		/// Mirrors the Java constant MAX_ERRORS. As a C# const, the value 5 is copied into the code
		/// that reads it at compile time, so it does not follow later changes on the Java side.
		/// </summary>
		[Register ("MAX_ERRORS")]
		public const int MaxErrors = 5;

		/// <summary>
		/// Global reference to the Java class, filled by JNIEnv.FindClass on the first read of
		/// class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsControllerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and managed type that the dispatch check in each wrapper compares
		/// against. An instance whose GetType differs from ThresholdType gets non-virtual calls
		/// into this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DigitsControllerImpl); }
		}

		/// <summary>
		/// Cached delegate for calls from Java to C# and cached method ID for calls from C# to
		/// Java's getErrorCount.
		/// </summary>
		static Delegate cb_getErrorCount;
		static IntPtr id_getErrorCount;

		static Delegate GetGetErrorCountHandler ()
		{
			if (cb_getErrorCount == null)
				cb_getErrorCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCount);
			return cb_getErrorCount;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides ErrorCount. It finds the existing
		/// wrapper for native__this without taking ownership and returns the managed value as a
		/// Java int.
		/// </summary>
		static int n_GetErrorCount (IntPtr jnienv, IntPtr native__this)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCount;
		}

		public virtual int ErrorCount {
			[Register ("getErrorCount", "()I", "GetGetErrorCountHandler")]
			get {
				if (id_getErrorCount == IntPtr.Zero)
					id_getErrorCount = JNIEnv.GetMethodID (class_ref, "getErrorCount", "()I");
				try {
					// Exact-type instances dispatch virtually through the cached ID. For a
					// subclass, the non-virtual path resolves the ID again from ThresholdClass on
					// each call and runs the Java body directly, which avoids recursion when an
					// override calls base.ErrorCount.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getErrorCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorCount", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getErrors;
		static IntPtr id_getErrors;

		static Delegate GetGetErrorsHandler ()
		{
			if (cb_getErrors == null)
				cb_getErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrors);
			return cb_getErrors;
		}

		static IntPtr n_GetErrors (IntPtr jnienv, IntPtr native__this)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for Java to own, while the managed object keeps its
			// own reference.
			return JNIEnv.ToLocalJniHandle (__this.Errors);
		}

		public virtual IErrorCodes Errors {
			[Register ("getErrors", "()Lcom/digits/sdk/android/ErrorCodes;", "GetGetErrorsHandler")]
			get {
				if (id_getErrors == IntPtr.Zero)
					id_getErrors = JNIEnv.GetMethodID (class_ref, "getErrors", "()Lcom/digits/sdk/android/ErrorCodes;");
				try {
					// TransferLocalRef gives the returned wrapper ownership of the local reference
					// from the Java call, so the wrapper releases it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IErrorCodes> (JNIEnv.CallObjectMethod (Handle, id_getErrors), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IErrorCodes> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrors", "()Lcom/digits/sdk/android/ErrorCodes;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_cancelTimer;
		static IntPtr id_cancelTimer;

		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
			return cb_cancelTimer;
		}

		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}

		/// <summary>
		/// Void wrapper with the same lazy ID lookup and the same dispatch choice as ErrorCount; it
		/// adds no managed logic of its own.
		/// </summary>
		[Register ("cancelTimer", "()V", "GetCancelTimerHandler")]
		public virtual void CancelTimer ()
		{
			if (id_cancelTimer == IntPtr.Zero)
				id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cancelTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTimer", "()V"));
			} finally {
			}
		}

		static Delegate cb_clearError;
		static IntPtr id_clearError;

		static Delegate GetClearErrorHandler ()
		{
			if (cb_clearError == null)
				cb_clearError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearError);
			return cb_clearError;
		}

		static void n_ClearError (IntPtr jnienv, IntPtr native__this)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearError ();
		}

		/// <summary>
		/// Same pattern as CancelTimer: the method ID is cached on first call, and the call is
		/// virtual only for an exact-type instance.
		/// </summary>
		[Register ("clearError", "()V", "GetClearErrorHandler")]
		public virtual void ClearError ()
		{
			if (id_clearError == IntPtr.Zero)
				id_clearError = JNIEnv.GetMethodID (class_ref, "clearError", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearError);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearError", "()V"));
			} finally {
			}
		}

		static Delegate cb_finishActivity_Landroid_content_Context_;

		static Delegate GetFinishActivity_Landroid_content_Context_Handler ()
		{
			if (cb_finishActivity_Landroid_content_Context_ == null)
				cb_finishActivity_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishActivity_Landroid_content_Context_);
			return cb_finishActivity_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# path for finishActivity: the Context is wrapped with DoNotTransfer, so the
		/// reference stays Java's, and is forwarded to the instance method.
		/// </summary>
		static void n_FinishActivity_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FinishActivity (p0);
		}

		static Delegate cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;

		static Delegate GetHandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_);
			return cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Both arguments are wrapped before the call. The DigitsException arrives as a managed
		/// wrapper of the Java exception object passed as an argument, not as a thrown exception.
		/// </summary>
		static void n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			DigitsException p1 = global::Java.Lang.Object.GetObject<DigitsException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleError (p0, p1);
		}

		static Delegate cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;

		static Delegate GetStartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_);
			return cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// The three Java arguments map in order to p0, p1 and p2, and each is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_StartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			DigitsException p2 = global::Java.Lang.Object.GetObject<DigitsException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartFallback (p0, p1, p2);
		}

		static Delegate cb_startTimer;
		static IntPtr id_startTimer;

		static Delegate GetStartTimerHandler ()
		{
			if (cb_startTimer == null)
				cb_startTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer ();
		}

		/// <summary>
		/// Same lazy ID lookup and dispatch choice as CancelTimer, applied to Java's startTimer.
		/// </summary>
		[Register ("startTimer", "()V", "GetStartTimerHandler")]
		public virtual void StartTimer ()
		{
			if (id_startTimer == IntPtr.Zero)
				id_startTimer = JNIEnv.GetMethodID (class_ref, "startTimer", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTimer", "()V"));
			} finally {
			}
		}

		static Delegate cb_validateInput_Ljava_lang_CharSequence_;

		static Delegate GetValidateInput_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_validateInput_Ljava_lang_CharSequence_ == null)
				cb_validateInput_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateInput_Ljava_lang_CharSequence_);
			return cb_validateInput_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The managed bool result is returned straight to Java as the callback's return value.
		/// </summary>
		static bool n_ValidateInput_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ValidateInput (p0);
			return __ret;
		}

		/// <summary>
		/// Lets callers pass a .NET string. The string is wrapped in a Java string (null stays
		/// null) and checked by the ICharSequence overload, and the wrapper is disposed before the
		/// result is returned so its JNI reference is freed early.
		/// </summary>
		public bool ValidateInput (string p0)
		{
			global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			bool __result = ValidateInput (jls_p0);
			if (jls_p0 != null)
				jls_p0.Dispose ();
			return __result;
		}

		static Delegate cb_executeRequest_Landroid_content_Context_;

		static Delegate GetExecuteRequest_Landroid_content_Context_Handler ()
		{
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Landroid_content_Context_);
			return cb_executeRequest_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when executeRequest runs on an object with a managed implementation; the
		/// Context is wrapped without taking ownership.
		/// </summary>
		static void n_ExecuteRequest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteRequest (p0);
		}

		/// <summary>
		/// Abstract here, so managed subclasses must implement it. The Register attribute lets Java
		/// calls of executeRequest reach that implementation through the handler above.
		/// </summary>
		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler")]
		public abstract void ExecuteRequest (global::Android.Content.Context p0);
	}

	[global::Android.Runtime.RegisterAttribute("com/digits/sdk/android/DigitsControllerImpl", DoNotGenerateAcw=true)]
	internal partial class DigitsControllerImplInvoker : DigitsControllerImpl
	{
		static IntPtr id_executeRequest_Landroid_content_Context_;

		/// <summary>
		/// Wraps an existing Java object; handle and transfer go straight to the base wrapper.
		/// </summary>
		public DigitsControllerImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker type, so for a wrapped Java object GetType() equals ThresholdType.
		/// The base wrappers then take the virtual path, which lets Java pick the object's real
		/// implementation.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (DigitsControllerImplInvoker); }
		}
	}
}
