/*
 * Binds the Java controller that sends the entered login code, validates input, handles errors and
 * records controller failures. Java reaches the C# side through the static n_ bridge methods, each
 * obtained from a Get...Handler that builds its delegate once. The bridges turn JNI handles into
 * managed wrappers without owning them and call the instance method. ScribeControllerFailure is
 * the one member here that calls into Java; it picks a virtual or nonvirtual call by comparing the
 * runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginCodeController']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginCodeController", DoNotGenerateAcw=true)]
	internal partial class LoginCodeController : global::Bindings.DigitsKit.DigitsControllerImpl {
		/// <summary>
		/// Shared cache of the Java class reference, written by JNIEnv.FindClass when class_ref is
		/// first read.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Only the runtime creates instances, by wrapping an existing Java object; there is no
		/// public constructor.
		/// </summary>
		protected LoginCodeController (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/LoginCodeController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginCodeController); }
		}

		static Delegate cb_executeRequest_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and stored, so every later registration gets the same
		/// delegate.
		/// </summary>
		static Delegate GetExecuteRequest_Landroid_content_Context_Handler ()
		{
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Landroid_content_Context_);
			return cb_executeRequest_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this with a Context. The controller's own wrapper and the Context wrapper are
		/// looked up, and ExecuteRequest runs on them.
		/// </summary>
		static void n_ExecuteRequest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoginCodeController __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteRequest (p0);
		}
#pragma warning restore 0169

		static IntPtr id_executeRequest_Landroid_content_Context_;

		static Delegate cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
		static Delegate GetHandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_);
			return cb_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Error path from Java. The Context and the DigitsException arrive as borrowed references
		/// (DoNotTransfer), so this bridge never deletes them; HandleError receives the managed
		/// wrappers.
		/// </summary>
		static void n_HandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Bindings.DigitsKit.LoginCodeController __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsException p1 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleError (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;

		static Delegate cb_scribeControllerFailure;
#pragma warning disable 0169
		static Delegate GetScribeControllerFailureHandler ()
		{
			if (cb_scribeControllerFailure == null)
				cb_scribeControllerFailure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScribeControllerFailure);
			return cb_scribeControllerFailure;
		}

		/// <summary>
		/// Takes no arguments beyond the object itself. It only forwards to
		/// ScribeControllerFailure, which a subclass can override.
		/// </summary>
		static void n_ScribeControllerFailure (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.LoginCodeController __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScribeControllerFailure ();
		}
#pragma warning restore 0169

		static IntPtr id_scribeControllerFailure;
		[global::Android.Runtime.Register ("scribeControllerFailure", "()V", "GetScribeControllerFailureHandler")]
		public unsafe virtual void ScribeControllerFailure ()
		{
			// The method ID is resolved on the first call and cached for all instances.
			if (id_scribeControllerFailure == IntPtr.Zero)
				id_scribeControllerFailure = JNIEnv.GetMethodID (class_ref, "scribeControllerFailure", "()V");
			try {

				// For the exact type, an ordinary virtual call is made, so Java overrides apply.
				// For a C# subclass, this class's own Java method is called nonvirtually, so a C#
				// override that calls base does not come back here through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scribeControllerFailure);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeControllerFailure", "()V"));
			} finally {
			}
		}

		static Delegate cb_validateInput_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetValidateInput_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_validateInput_Ljava_lang_CharSequence_ == null)
				cb_validateInput_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateInput_Ljava_lang_CharSequence_);
			return cb_validateInput_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The CharSequence arrives as an interface wrapper. ValidateInput's bool is returned
		/// unchanged, so Java sees exactly what the C# override decided.
		/// </summary>
		static bool n_ValidateInput_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoginCodeController __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ValidateInput (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_validateInput_Ljava_lang_CharSequence_;
	}
}
