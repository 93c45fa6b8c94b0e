/*
 * Binds the abstract Java component that starts the sign-in or sign-up flow and receives the
 * outcome, either as Success with an Intent or as Failure with an exception. Start calls the Java
 * start method. Success and Failure are abstract, so Java callbacks land in a C# subclass through
 * the n_ bridge methods. Two protected properties read and write the Java fields that hold the
 * login callback and the device-registration callback, using direct JNI field access and resolving
 * each field ID once.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginOrSignupComposer", DoNotGenerateAcw=true)]
	internal abstract class LoginOrSignupComposer : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;

		protected LoginOrSignupComposer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Field ID for deviceRegCallback. It is looked up on the first get or set and shared by
		/// both accessors.
		/// </summary>
		static IntPtr deviceRegCallback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']/field[@name='deviceRegCallback']"
		[Register ("deviceRegCallback")]
		protected global::Bindings.TwitterSdk.Core.Callback DeviceRegCallback {
			get {
				if (deviceRegCallback_jfieldId == IntPtr.Zero)
					deviceRegCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceRegCallback", "Lcom/twitter/sdk/android/core/Callback;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// wrapper, which then releases it. A null field yields a null wrapper.
				IntPtr __ret = JNIEnv.GetObjectField ( Handle, deviceRegCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceRegCallback_jfieldId == IntPtr.Zero)
					deviceRegCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceRegCallback", "Lcom/twitter/sdk/android/core/Callback;");
				// The value becomes a local JNI reference for SetField and is deleted in finally,
				// so it is freed even when SetField throws. The Java field keeps its own reference
				// to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, deviceRegCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for loginCallback, cached the same way as deviceRegCallback_jfieldId.
		/// </summary>
		static IntPtr loginCallback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']/field[@name='loginCallback']"
		[Register ("loginCallback")]
		protected global::Bindings.TwitterSdk.Core.Callback LoginCallback {
			get {
				if (loginCallback_jfieldId == IntPtr.Zero)
					loginCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "loginCallback", "Lcom/twitter/sdk/android/core/Callback;");
				IntPtr __ret = JNIEnv.GetObjectField ( Handle, loginCallback_jfieldId);
				// Same ownership rule as DeviceRegCallback: the local reference from
				// GetObjectField passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (loginCallback_jfieldId == IntPtr.Zero)
					loginCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "loginCallback", "Lcom/twitter/sdk/android/core/Callback;");
				// The local reference is released in finally once the field has been written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, loginCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/LoginOrSignupComposer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginOrSignupComposer); }
		}

		static Delegate cb_failure_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
		static Delegate GetFailure_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_failure_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_failure_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_digits_sdk_android_DigitsException_);
			return cb_failure_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Java's failure callback. The exception is wrapped without taking ownership and passed to
		/// the C# subclass's Failure implementation.
		/// </summary>
		static void n_Failure_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoginOrSignupComposer __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginOrSignupComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsException p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Failure (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.DigitsException']]"
		[Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler")]
		public abstract void Failure (global::Bindings.DigitsKit.DigitsException p0);

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Reached when Java calls start on an object backed by a C# subclass. It forwards to
		/// Start, which the subclass may override.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.LoginOrSignupComposer __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginOrSignupComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// The method ID for start is resolved once and cached.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			try {

				// For exactly this type, a virtual call is made. For a subclass, this class's Java
				// start is called nonvirtually, so base.Start inside an override does not re-enter
				// n_Start.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
			} finally {
			}
		}

		static Delegate cb_success_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSuccess_Landroid_content_Intent_Handler ()
		{
			if (cb_success_Landroid_content_Intent_ == null)
				cb_success_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Landroid_content_Intent_);
			return cb_success_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java's success callback. The Intent is wrapped as a borrowed reference and handed to the
		/// abstract Success.
		/// </summary>
		static void n_Success_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoginOrSignupComposer __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginOrSignupComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Success (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginOrSignupComposer']/method[@name='success' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("success", "(Landroid/content/Intent;)V", "GetSuccess_Landroid_content_Intent_Handler")]
		public abstract void Success (global::Android.Content.Intent p0);

	}
}
