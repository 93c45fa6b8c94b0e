/*
 * Lets C# code drive and extend a Java phone-number controller through JNI. Calls from C# go out
 * through Resend and ScribeControllerFailure, which look up a Java method ID once and invoke it on
 * the wrapped Java object. Calls from Java come in through static n_ methods. Each n_ method wraps
 * the raw JNI handles as managed objects and forwards to the matching instance member. Its
 * Get...Handler builds the delegate that reaches it only once and keeps it in a static field. All
 * of this rests on class_ref, which finds the Java class on first use and reuses the cached handle
 * afterwards.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PhoneNumberController']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PhoneNumberController", DoNotGenerateAcw=true)]
	internal partial class PhoneNumberController : global::Bindings.DigitsKit.DigitsControllerImpl {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name and stores the result in java_class_handle so
		/// later reads reuse it; new hides the base type's members so each type resolves its own
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/PhoneNumberController", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used when a C# subclass must call this type's own Java implementation
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matched against GetType() so that only an object whose runtime type is exactly
		/// PhoneNumberController takes the virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PhoneNumberController); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base whether the wrapper takes
		/// over the JNI reference.
		/// </summary>
		protected PhoneNumberController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_executeRequest_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate wrapping n_ExecuteRequest only on the first call and returns the
		/// cached one afterwards, so every registration shares a single delegate.
		/// </summary>
		static Delegate GetExecuteRequest_Landroid_content_Context_Handler ()
		{
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Landroid_content_Context_);
			return cb_executeRequest_Landroid_content_Context_;
		}

		static void n_ExecuteRequest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are wrapped with DoNotTransfer: the references belong to the Java
			// caller, so the managed wrappers must not release them.
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the instance's ExecuteRequest with the wrapped context.
			__this.ExecuteRequest (p0);
		}
#pragma warning restore 0169

		static IntPtr id_executeRequest_Landroid_content_Context_;

		static Delegate cb_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_;
#pragma warning disable 0169
		static Delegate GetOnLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_Handler ()
		{
			if (cb_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_ == null)
				cb_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_);
			return cb_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_;
		}

		/// <summary>
		/// Same pattern as n_ExecuteRequest: Java's onLoadComplete arrives here, and the
		/// PhoneNumber handle is wrapped before forwarding.
		/// </summary>
		static void n_OnLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bindings.DigitsKit.Models.PhoneNumber p0 = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Models.PhoneNumber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadComplete (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_;

		static Delegate cb_onTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// The three int arguments pass through unchanged; only the character-sequence handle needs
		/// wrapping, and it is wrapped as the ICharSequence interface rather than a concrete string
		/// type.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_onTextChanged_Ljava_lang_CharSequence_III;

		static Delegate cb_resend;
#pragma warning disable 0169
		static Delegate GetResendHandler ()
		{
			if (cb_resend == null)
				cb_resend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resend);
			return cb_resend;
		}

		/// <summary>
		/// Entry point for Java calls to resend; it takes no arguments, so only the target object
		/// is wrapped.
		/// </summary>
		static void n_Resend (IntPtr jnienv, IntPtr native__this)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resend ();
		}
#pragma warning restore 0169

		static IntPtr id_resend;
		/// <summary>
		/// Ties this method to the Java name resend with signature ()V and names GetResendHandler
		/// as the way Java reaches a C# override.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("resend", "()V", "GetResendHandler")]
		public virtual unsafe void Resend ()
		{
			// The method ID is resolved against class_ref once and kept in id_resend; a zero value
			// means it has not been looked up yet.
			if (id_resend == IntPtr.Zero)
				id_resend = JNIEnv.GetMethodID (class_ref, "resend", "()V");
			try {

				// When the runtime type is exactly PhoneNumberController, a normal virtual call is
				// made. For a C# subclass, the Java method is called non-virtually on
				// ThresholdClass, so a subclass override that calls base.Resend reaches the Java
				// implementation instead of being dispatched back into itself. That path looks the
				// method ID up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resend);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resend", "()V"));
			} finally {
			}
		}

		static Delegate cb_scribeControllerFailure;
#pragma warning disable 0169
		static Delegate GetScribeControllerFailureHandler ()
		{
			if (cb_scribeControllerFailure == null)
				cb_scribeControllerFailure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScribeControllerFailure);
			return cb_scribeControllerFailure;
		}

		/// <summary>
		/// Java's scribeControllerFailure lands here and is forwarded to the managed method below.
		/// </summary>
		static void n_ScribeControllerFailure (IntPtr jnienv, IntPtr native__this)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScribeControllerFailure ();
		}
#pragma warning restore 0169

		static IntPtr id_scribeControllerFailure;
		[global::Android.Runtime.RegisterAttribute ("scribeControllerFailure", "()V", "GetScribeControllerFailureHandler")]
		public virtual unsafe void ScribeControllerFailure ()
		{
			if (id_scribeControllerFailure == IntPtr.Zero)
				id_scribeControllerFailure = JNIEnv.GetMethodID (class_ref, "scribeControllerFailure", "()V");
			try {

				// Same dispatch choice as Resend: a virtual call for the exact type, and a
				// non-virtual call to this class's Java method for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribeControllerFailure);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeControllerFailure", "()V"));
			} finally {
			}
		}

		static Delegate cb_sendFailure_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendFailure_Ljava_lang_String_Handler ()
		{
			if (cb_sendFailure_Ljava_lang_String_ == null)
				cb_sendFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFailure_Ljava_lang_String_);
			return cb_sendFailure_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string handle into a managed string instead of a wrapper object; the
		/// handle stays owned by the caller.
		/// </summary>
		static void n_SendFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFailure (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendFailure_Ljava_lang_String_;

		static Delegate cb_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_;
#pragma warning disable 0169
		static Delegate GetSetCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_Handler ()
		{
			if (cb_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_ == null)
				cb_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_);
			return cb_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_;
		}

		/// <summary>
		/// Java's setCountryCode arrives here with a PhoneNumber handle, which is wrapped as the
		/// Models.PhoneNumber binding type before forwarding.
		/// </summary>
		static void n_SetCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bindings.DigitsKit.Models.PhoneNumber p0 = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Models.PhoneNumber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCountryCode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_;

		static Delegate cb_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_;
#pragma warning disable 0169
		static Delegate GetSetPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_Handler ()
		{
			if (cb_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_ == null)
				cb_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_);
			return cb_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_;
		}

		/// <summary>
		/// Java's setPhoneNumber arrives here; the PhoneNumber handle is wrapped the same way
		/// before forwarding.
		/// </summary>
		static void n_SetPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bindings.DigitsKit.Models.PhoneNumber p0 = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Models.PhoneNumber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPhoneNumber (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_;

		static Delegate cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
		static Delegate GetStartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_);
			return cb_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Three object handles are wrapped, each without taking ownership, then passed in Java's
		/// order (context, result receiver, exception) to StartFallback.
		/// </summary>
		static void n_StartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			PhoneNumberController __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PhoneNumberController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ResultReceiver p1 = global::Java.Lang.Object.GetObject<global::Android.OS.ResultReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<DigitsException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartFallback (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
	}
}
