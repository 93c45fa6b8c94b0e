/*
 * Binds the Java class com/digits/sdk/android/AuthClient to .NET through JNI, exposing its string
 * constants, resolving and caching its Java class handle, and marshalling calls from Java into
 * managed instance methods. Each Java method has a pair of static members: a Get...Handler method
 * and an n_ method. The Get...Handler method lazily wraps the n_ method in a delegate and caches
 * it in a static field. When Java invokes the method, the n_ method turns the raw JNI handles into
 * managed objects without taking ownership of them. It then calls the same-named method on the
 * managed peer of the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Bindings.TwitterSdk.Core;
using Bindings.DigitsKit.Internal;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='AuthClient']"
	[Register ("com/digits/sdk/android/AuthClient", DoNotGenerateAcw=true)]
	internal partial class AuthClient : Java.Lang.Object {


		/// <summary>
		/// The Register attribute ties each constant to the Java static field of the same name. The
		/// values are compiled into callers, so each one must match the Java field for both sides
		/// to agree on the same key.
		/// </summary>
		[Register ("CLIENT_IDENTIFIER")]
		public const string ClientIdentifier = (string) "digits_sdk";
		[Register ("EXTRA_AUTH_CONFIG")]
		public const string ExtraAuthConfig = (string) "auth_config";
		[Register ("EXTRA_EMAIL")]
		public const string ExtraEmail = (string) "email_enabled";
		[Register ("EXTRA_EVENT_DETAILS_BUILDER")]
		public const string ExtraEventDetailsBuilder = (string) "digits_event_details_builder";
		[Register ("EXTRA_FALLBACK_REASON")]
		public const string ExtraFallbackReason = (string) "fallback_reason";
		[Register ("EXTRA_PHONE")]
		public const string ExtraPhone = (string) "phone_number";
		[Register ("EXTRA_REQUEST_ID")]
		public const string ExtraRequestId = (string) "request_id";
		[Register ("EXTRA_RESULT_RECEIVER")]
		public const string ExtraResultReceiver = (string) "receiver";
		[Register ("EXTRA_USER_ID")]
		public const string ExtraUserId = (string) "user_id";
		[Register ("THIRD_PARTY_CONFIRMATION_CODE")]
		public const string ThirdPartyConfirmationCode = (string) "third_party_confirmation_code";

		/// <summary>
		/// Holds the Java class reference after the first lookup. It starts as IntPtr.Zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass performs the lookup only while the handle is still zero and writes the
				// result back by ref. Every later read of class_ref returns the cached handle.
				return JNIEnv.FindClass ("com/digits/sdk/android/AuthClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this reports to the base Java.Lang.Object which Java class
		/// and which managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AuthClient); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument states whether the wrapper takes
		/// over the JNI reference or only borrows it.
		/// </summary>
		protected AuthClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate for createAccount; it stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_;
#pragma warning disable 0169
		static Delegate GetCreateAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_Handler ()
		{
			// The lazy fill takes no lock, so two threads may each build a delegate. The last
			// assignment wins, and both delegates wrap the same static method, so either works.
			if (cb_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_ == null)
				cb_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_);
			return cb_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_;
		}

		static void n_CreateAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used throughout because the JNI references belong to the Java
			// caller. The wrapper must look them up without releasing them.
			AuthClient __this = Java.Lang.Object.GetObject<AuthClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into .NET strings; the Callback argument on the next lines
			// is resolved to its managed wrapper instead.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Callback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateAccount (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme for loginDevice, whose signature has a Java long ('J') between the
		/// first string and the second.
		/// </summary>
		static Delegate cb_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_;
#pragma warning disable 0169
		static Delegate GetLoginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_Handler ()
		{
			if (cb_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ == null)
				cb_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_LoginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_);
			return cb_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_;
		}

		/// <summary>
		/// The long p1 arrives as a plain value and is passed through unchanged. Only the three
		/// handle arguments need converting.
		/// </summary>
		static void n_LoginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Resolves the managed peer first, then converts the arguments in Java order before
			// forwarding all four to LoginDevice.
			AuthClient __this = Java.Lang.Object.GetObject<AuthClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Callback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.LoginDevice (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_;

		static IntPtr id_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_;

		static IntPtr id_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_;
		static Delegate cb_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has four IntPtr parameters: the environment, this, the AuthConfig and
		/// the DigitsEventDetailsBuilder.
		/// </summary>
		static Delegate GetSendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_Handler ()
		{
			if (cb_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ == null)
				cb_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_);
			return cb_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_;
		}

		static void n_SendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AuthClient __this = Java.Lang.Object.GetObject<AuthClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are Java objects, so each is resolved to its managed wrapper type
			// rather than copied like a string.
			var p0 = Java.Lang.Object.GetObject<Bindings.DigitsKit.AuthConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendConfirmationCode (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_startSignUp_Lcom_digits_sdk_android_AuthConfig_;
		static Delegate cb_startSignUp_Lcom_digits_sdk_android_AuthConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for startSignUp, the one method here that takes a single argument.
		/// </summary>
		static Delegate GetStartSignUp_Lcom_digits_sdk_android_AuthConfig_Handler ()
		{
			if (cb_startSignUp_Lcom_digits_sdk_android_AuthConfig_ == null)
				cb_startSignUp_Lcom_digits_sdk_android_AuthConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartSignUp_Lcom_digits_sdk_android_AuthConfig_);
			return cb_startSignUp_Lcom_digits_sdk_android_AuthConfig_;
		}

		static void n_StartSignUp_Lcom_digits_sdk_android_AuthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the peer and the AuthConfig, then forwards the AuthConfig to StartSignUp.
			AuthClient __this = Java.Lang.Object.GetObject<AuthClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Bindings.DigitsKit.AuthConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartSignUp (p0);
		}
#pragma warning restore 0169

		static IntPtr id_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_;

		static Delegate cb_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// verifyPin has the same shape as loginDevice: a string, a long, a string and a Callback.
		/// Its delegate therefore uses the same Action type.
		/// </summary>
		static Delegate GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ == null)
				cb_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_VerifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_);
			return cb_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_;
		}

		/// <summary>
		/// Mirrors n_LoginDevice step for step, except that it forwards to VerifyPin.
		/// </summary>
		static void n_VerifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			AuthClient __this = Java.Lang.Object.GetObject<AuthClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Callback is resolved last, matching its position as the fourth Java argument.
			var p3 = Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Callback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.VerifyPin (p0, p1, p2, p3);
		}
#pragma warning restore 0169

	}
}
