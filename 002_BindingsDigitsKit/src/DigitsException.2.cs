/*
 * Exposes the Java DigitsException to C# as a Java runtime exception with two read-only values, an
 * auth configuration object and an integer error code, both fetched through JNI. The class
 * reference and method IDs are looked up on first use and cached in static fields. Each property
 * has a static callback and a handler factory so that Java can call back into a managed subclass
 * that overrides the property.
 */
using System;
using Android.Runtime;
using Android.Views;
using Bindings.TwitterSdk.Core;
using Bindings.DigitsKit.Models;
using Square.Retrofit2;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsException']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsException", DoNotGenerateAcw=true)]
	public partial class DigitsException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Java interop member table for this class, built from its JNI class name and managed
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/digits/sdk/android/DigitsException", typeof (DigitsException));
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first access and stores the result in
		/// java_class_handle through ref, so later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsException", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the line between this binding and any managed
		/// subclass; the property getters compare GetType() with ThresholdType to choose how to
		/// call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsException); }
		}

		/// <summary>
		/// Used to wrap an exception object created in Java; transfer decides whether the wrapper
		/// owns the reference.
		/// </summary>
		protected DigitsException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getConfig;
		/// <summary>
		/// Returns the delegate named in the Register attribute on the Config getter; it is built
		/// once and kept in cb_getConfig, so every later request reuses the same instance.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Some JNI name / interface compatibility")]
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsException __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}

		static IntPtr id_getConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsException']/method[@name='getConfig' and count(parameter)=0]"
		public unsafe virtual global::Bindings.DigitsKit.Models.AuthConfigResponse Config {
			[Register ("getConfig", "()Lcom/digits/sdk/android/models/AuthConfigResponse;", "GetGetConfigHandler")]
			get {
				// A zero ID means it has not been looked up yet; it is then resolved once against
				// class_ref.
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/digits/sdk/android/models/AuthConfigResponse;");
				try {
					// For the exact binding type a normal virtual call is correct. For a managed
					// subclass, a virtual call would reach the subclass's Java wrapper and loop
					// back into an override that calls base, so this class's Java implementation
					// is called nonvirtually instead.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.AuthConfigResponse> (JNIEnv.CallObjectMethod (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.AuthConfigResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfig", "()Lcom/digits/sdk/android/models/AuthConfigResponse;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getErrorCode;
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Some JNI name / interface compatibility")]
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsException __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCode;
		}

		static IntPtr id_getErrorCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsException']/method[@name='getErrorCode' and count(parameter)=0]"
		public unsafe virtual int ErrorCode {
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getErrorCode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorCode", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_ILcom_digits_sdk_android_models_AuthConfigResponse_;
		static IntPtr id_create_Lcom_digits_sdk_android_ErrorCodes_Lcom_twitter_sdk_android_core_TwitterException_;
		static IntPtr id_readAuthConfig_Lretrofit2_Response_;
	}
}
