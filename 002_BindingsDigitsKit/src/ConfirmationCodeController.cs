/*
 * Binds the Java confirmation-code controller so managed code can call it and Java can call back
 * into managed overrides. Each Java method has a lazily built, cached delegate. The Get…Handler
 * method named in the method's Register attribute supplies it, and its n_ callback wraps the raw
 * handles in managed peers and forwards the call. Calls from managed code into Java use cached
 * method IDs and choose virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType. All cached handles and delegates are static and shared by every instance.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/ConfirmationCodeController", DoNotGenerateAcw = true)]
	internal partial class ConfirmationCodeController : DigitsControllerImpl
	{
		/// <summary>
		/// Global reference to the Java class; JNIEnv.FindClass fills it on the first read of
		/// class_ref and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each cb_ field keeps its delegate reachable for as long as Java holds the native entry
		/// point built from it. Each id_ field holds a JNI method ID that stays IntPtr.Zero until
		/// it is first looked up.
		/// </summary>
		static Delegate cb_executeRequest_Landroid_content_Context_;
		static IntPtr id_executeRequest_Landroid_content_Context_;
		static Delegate cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		static IntPtr id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		static Delegate cb_scribeControllerException_Lcom_digits_sdk_android_DigitsException_;
		static IntPtr id_scribeControllerException_Lcom_digits_sdk_android_DigitsException_;
		static Delegate cb_scribeControllerFailure;
		static IntPtr id_scribeControllerFailure;
		static Delegate cb_validateInput_Ljava_lang_CharSequence_;
		static IntPtr id_validateInput_Ljava_lang_CharSequence_;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the passed
		/// reference.
		/// </summary>
		protected ConfirmationCodeController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/digits/sdk/android/ConfirmationCodeController", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the calls below use a plain virtual Java call
		/// when the object is exactly this binding, and a nonvirtual call on this Java class when
		/// it is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ConfirmationCodeController); }
		}

		static Delegate GetExecuteRequest_Landroid_content_Context_Handler ()
		{
			// The delegate is built once and cached. The Register attribute on the managed method
			// names this getter, so the runtime can fetch the delegate when it registers native
			// methods for a managed subclass.
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Landroid_content_Context_);
			return cb_executeRequest_Landroid_content_Context_;
		}

		static void n_ExecuteRequest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the JNI call frame, so the
			// peer lookup must neither take them over nor free them.
			var controller = Java.Lang.Object.GetObject<ConfirmationCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			controller.ExecuteRequest (context);
		}

		static Delegate GetHandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_);
			return cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		}

		static void n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var controller = Java.Lang.Object.GetObject<ConfirmationCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped in managed peers before HandleError runs, so an override
			// receives typed objects rather than raw handles.
			var error = Java.Lang.Object.GetObject<DigitsException> (native_p1, JniHandleOwnership.DoNotTransfer);
			controller.HandleError (context, error);
		}

		static Delegate GetScribeControllerException_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_scribeControllerException_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_scribeControllerException_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScribeControllerException_Lcom_digits_sdk_android_DigitsException_);
			return cb_scribeControllerException_Lcom_digits_sdk_android_DigitsException_;
		}

		static void n_ScribeControllerException_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var controller = Java.Lang.Object.GetObject<ConfirmationCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var exception = Java.Lang.Object.GetObject<DigitsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			controller.ScribeControllerException (exception);
		}

		static Delegate GetScribeControllerFailureHandler ()
		{
			if (cb_scribeControllerFailure == null)
				cb_scribeControllerFailure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScribeControllerFailure);
			return cb_scribeControllerFailure;
		}

		static void n_ScribeControllerFailure (IntPtr jnienv, IntPtr native__this)
		{
			var controller = Java.Lang.Object.GetObject<ConfirmationCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			controller.ScribeControllerFailure ();
		}

		[Register ("scribeControllerFailure", "()V", "GetScribeControllerFailureHandler")]
		public virtual void ScribeControllerFailure ()
		{
			// The ID is looked up once and then shared by every instance.
			if (id_scribeControllerFailure == IntPtr.Zero)
				id_scribeControllerFailure = JNIEnv.GetMethodID (class_ref, "scribeControllerFailure", "()V");
			// Suppose a managed subclass overrides ScribeControllerFailure and calls base. A
			// virtual Java call would go through the subclass's Java wrapper back into the
			// override and recur. The nonvirtual call on ThresholdClass runs the Java class's own
			// implementation instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scribeControllerFailure);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeControllerFailure", "()V"));
		}

		static Delegate GetValidateInput_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_validateInput_Ljava_lang_CharSequence_ == null)
				cb_validateInput_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateInput_Ljava_lang_CharSequence_);
			return cb_validateInput_Ljava_lang_CharSequence_;
		}

		static bool n_ValidateInput_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var controller = Java.Lang.Object.GetObject<ConfirmationCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as an ICharSequence peer, so any Java text type can be passed.
			var input = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from ValidateInput goes straight back to Java as the result of
			// validateInput.
			return controller.ValidateInput (input);
		}
	}
}
