/*
 * Lets managed code call a Java object that implements IDigitsController, and lets Java call
 * managed implementations of the same interface. Each member comes as a set of pieces. A static
 * cb_ field and its Get...Handler method build a marshalling delegate once, around an n_ method.
 * Java calls that n_ method with raw JNI handles; it resolves the managed object and its arguments
 * and forwards the call. An id_ field and a public member look up the Java method ID on the first
 * call and then invoke it on Handle. Every lookup goes through the per-instance class_ref, which
 * the constructor sets before any member can run.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Lang;
using Android.Content;
using Android.Text;

namespace Bindings.DigitsKit {

	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsController", DoNotGenerateAcw=true)]
	internal partial class IDigitsControllerInvoker : global::Java.Lang.Object, IDigitsController {
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class rather than the interface,
		/// so method IDs resolve against the concrete Java implementation.
		/// </summary>
		IntPtr class_ref;

		public IDigitsControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// Asks Java for the runtime class of the wrapped object. Handle has already been set
			// by the base constructor at this point.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class arrives as a local reference, which is only valid in the current native
			// frame. It is promoted to a global reference before the local one is deleted, so it
			// stays usable across later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the class of this particular object rather than a class looked up by name,
		/// because an invoker can wrap any Java implementation of the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDigitsControllerInvoker); }
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances. It is created on first request and
		/// returned unchanged after that.
		/// </summary>
		static Delegate cb_getErrorCount;
		static Delegate GetGetErrorCountHandler ()
		{
			if (cb_getErrorCount == null)
				cb_getErrorCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCount);
			return cb_getErrorCount;
		}

		/// <summary>
		/// Entry point for Java calling getErrorCount on a managed implementation. native__this is
		/// borrowed from the call, hence DoNotTransfer, and the count goes back as a plain JNI int.
		/// </summary>
		static int n_GetErrorCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCount;
		}

		/// <summary>
		/// Method ID cache, where zero means not yet resolved. It is a per-instance field because
		/// the ID is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getErrorCount;
		public unsafe int ErrorCount {
			get {
				if (id_getErrorCount == IntPtr.Zero)
					id_getErrorCount = JNIEnv.GetMethodID (class_ref, "getErrorCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getErrorCount);
			}
		}

		static Delegate cb_getErrors;
		static Delegate GetGetErrorsHandler ()
		{
			if (cb_getErrors == null)
				cb_getErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrors);
			return cb_getErrors;
		}

		static IntPtr n_GetErrors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IErrorCodes into a local JNI reference, which
			// Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Errors);
		}

		IntPtr id_getErrors;
		public unsafe IErrorCodes Errors {
			get {
				if (id_getErrors == IntPtr.Zero)
					id_getErrors = JNIEnv.GetMethodID (class_ref, "getErrors", "()Lcom/digits/sdk/android/ErrorCodes;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, so the wrapper releases it and the caller does not delete it
				// separately.
				return global::Java.Lang.Object.GetObject<IErrorCodes> (JNIEnv.CallObjectMethod (Handle, id_getErrors), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTextWatcher;
		static Delegate GetGetTextWatcherHandler ()
		{
			if (cb_getTextWatcher == null)
				cb_getTextWatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextWatcher);
			return cb_getTextWatcher;
		}

		static IntPtr n_GetTextWatcher (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetErrors, this time for the TextWatcher object.
			return JNIEnv.ToLocalJniHandle (__this.TextWatcher);
		}

		IntPtr id_getTextWatcher;
		public unsafe ITextWatcher TextWatcher {
			get {
				if (id_getTextWatcher == IntPtr.Zero)
					id_getTextWatcher = JNIEnv.GetMethodID (class_ref, "getTextWatcher", "()Landroid/text/TextWatcher;");
				// The descriptor ()Landroid/text/TextWatcher; declares an object return; the name
				// between L and the semicolon is the class name written with slashes.
				return global::Java.Lang.Object.GetObject<ITextWatcher> (JNIEnv.CallObjectMethod (Handle, id_getTextWatcher), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancelTimer;
		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
			return cb_cancelTimer;
		}

		/// <summary>
		/// Void callbacks take only the environment and target handles; they resolve the managed
		/// object and forward the call with nothing to convert back.
		/// </summary>
		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}

		IntPtr id_cancelTimer;
		/// <summary>
		/// Calls cancelTimer with no arguments. Its descriptor ()V means no parameters and a void
		/// return, so no argument array is built.
		/// </summary>
		public unsafe void CancelTimer ()
		{
			if (id_cancelTimer == IntPtr.Zero)
				id_cancelTimer = JNIEnv.GetMethodID (class_ref, "cancelTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelTimer);
		}

		static Delegate cb_clearError;
		static Delegate GetClearErrorHandler ()
		{
			if (cb_clearError == null)
				cb_clearError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearError);
			return cb_clearError;
		}

		static void n_ClearError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearError ();
		}

		IntPtr id_clearError;
		public unsafe void ClearError ()
		{
			if (id_clearError == IntPtr.Zero)
				id_clearError = JNIEnv.GetMethodID (class_ref, "clearError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearError);
		}

		static Delegate cb_executeRequest_Landroid_content_Context_;
		static Delegate GetExecuteRequest_Landroid_content_Context_Handler ()
		{
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Landroid_content_Context_);
			return cb_executeRequest_Landroid_content_Context_;
		}

		/// <summary>
		/// Java passes the Context as a raw handle. It is wrapped with DoNotTransfer because the
		/// reference belongs to the calling Java frame.
		/// </summary>
		static void n_ExecuteRequest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteRequest (p0);
		}

		IntPtr id_executeRequest_Landroid_content_Context_;
		public unsafe void ExecuteRequest (global::Android.Content.Context p0)
		{
			if (id_executeRequest_Landroid_content_Context_ == IntPtr.Zero)
				id_executeRequest_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "executeRequest", "(Landroid/content/Context;)V");
			// One JValue per Java parameter, in declaration order, allocated on the stack so no
			// heap array is needed per call. The slot count must match the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes the resolved method on Handle, passing the argument array built above.
			JNIEnv.CallVoidMethod (Handle, id_executeRequest_Landroid_content_Context_, __args);
		}

		static Delegate cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		static Delegate GetHandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_);
			return cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// The two borrowed arguments are wrapped in the order the descriptor lists them: Context
		/// first, then DigitsException.
		/// </summary>
		static void n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<DigitsException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleError (p0, p1);
		}

		IntPtr id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		public unsafe void HandleError (global::Android.Content.Context p0, DigitsException p1)
		{
			// Worked descriptor:
			// (Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V takes two
			// objects and returns void, so a two-slot argument array and CallVoidMethod follow.
			if (id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "handleError", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_, __args);
		}

		static Delegate cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
		static Delegate GetStartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_);
			return cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Three-argument callback in which each handle is wrapped separately as its declared type.
		/// Keeping native_p0 to native_p2 in descriptor order is what pairs each handle with the
		/// right type.
		/// </summary>
		static void n_StartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<DigitsException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartFallback (p0, p1, p2);
		}

		IntPtr id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
		public unsafe void StartFallback (global::Android.Content.Context p0, global::Android.OS.ResultReceiver p1, DigitsException p2)
		{
			if (id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "startFallback", "(Landroid/content/Context;Landroid/os/ResultReceiver;Lcom/digits/sdk/android/DigitsException;)V");
			// Three slots, filled in exactly the descriptor's order: Context, ResultReceiver,
			// DigitsException.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_, __args);
		}

		static Delegate cb_startTimer;
		static Delegate GetStartTimerHandler ()
		{
			if (cb_startTimer == null)
				cb_startTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer ();
		}

		IntPtr id_startTimer;
		/// <summary>
		/// Calls startTimer with no arguments; like CancelTimer, it resolves its own ID once and
		/// then calls straight through.
		/// </summary>
		public unsafe void StartTimer ()
		{
			if (id_startTimer == IntPtr.Zero)
				id_startTimer = JNIEnv.GetMethodID (class_ref, "startTimer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startTimer);
		}

		static Delegate cb_validateInput_Ljava_lang_CharSequence_;
		static Delegate GetValidateInput_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_validateInput_Ljava_lang_CharSequence_ == null)
				cb_validateInput_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateInput_Ljava_lang_CharSequence_);
			return cb_validateInput_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The bool returned here becomes the Java boolean result of validateInput. The
		/// CharSequence argument is exposed to managed code as ICharSequence.
		/// </summary>
		static bool n_ValidateInput_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDigitsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateInput (p0);
		}

		IntPtr id_validateInput_Ljava_lang_CharSequence_;
		public unsafe bool ValidateInput (global::Java.Lang.ICharSequence p0)
		{
			// A descriptor ending in Z means a boolean return, which is read back with
			// CallBooleanMethod below.
			if (id_validateInput_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_validateInput_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "validateInput", "(Ljava/lang/CharSequence;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_validateInput_Ljava_lang_CharSequence_, __args);
		}
	}
}
