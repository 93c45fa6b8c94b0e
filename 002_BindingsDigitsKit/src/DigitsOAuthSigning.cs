/*
 * Binds the Java DigitsOAuthSigning class and exposes its three protected instance fields as
 * read-write properties and a parameterless method as a string-to-string dictionary. Field and
 * method IDs are resolved against class_ref on first use and cached in static fields that all
 * instances share. Getters wrap the Java reference they read in a managed object. Setters pass
 * Java a temporary local reference and then free it. Static callbacks and handler factories let
 * Java reach managed overrides of getOAuthEchoHeadersForVerifyCredentials, with and without a
 * parameter map.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Internal.Network;
using Bindings.TwitterSdk.Core.Internal.OAuth;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsOAuthSigning']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsOAuthSigning", DoNotGenerateAcw=true)]
	public partial class DigitsOAuthSigning : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsOAuthSigning']/field[@name='VERIFY_CREDENTIALS_URL']"
		[Register ("VERIFY_CREDENTIALS_URL")]
		protected const string VerifyCredentialsUrl = "https://api.digits.com/1.1/sdk/account.json";

		/// <summary>
		/// Cached JNI field ID for authConfig; it stays zero until the first get or set resolves
		/// it.
		/// </summary>
		static IntPtr authConfig_jfieldId;

		/// <summary>
		/// A read returns a managed wrapper for whatever TwitterAuthConfig the Java field currently
		/// holds, and TransferLocalRef hands the local reference from GetObjectField to that
		/// wrapper.
		/// </summary>
		[Register ("authConfig")]
		protected unsafe global::Bindings.TwitterSdk.Core.TwitterAuthConfig AuthConfig {
			get {
				if (authConfig_jfieldId == IntPtr.Zero)
					authConfig_jfieldId = JNIEnv.GetFieldID (class_ref, "authConfig", "Lcom/twitter/sdk/android/core/TwitterAuthConfig;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authConfig_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthConfig> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authConfig_jfieldId == IntPtr.Zero)
					authConfig_jfieldId = JNIEnv.GetFieldID (class_ref, "authConfig", "Lcom/twitter/sdk/android/core/TwitterAuthConfig;");
				// The value is a local reference only for the SetField call. The finally block
				// deletes it even if SetField throws, and the Java field keeps its own reference
				// to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, authConfig_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID caching and get/set pattern as AuthConfig, applied to the
		/// TwitterAuthToken field.
		/// </summary>
		static IntPtr authToken_jfieldId;

		[Register ("authToken")]
		protected unsafe global::Bindings.TwitterSdk.Core.TwitterAuthToken AuthToken {
			get {
				if (authToken_jfieldId == IntPtr.Zero)
					authToken_jfieldId = JNIEnv.GetFieldID (class_ref, "authToken", "Lcom/twitter/sdk/android/core/TwitterAuthToken;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authToken_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthToken> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authToken_jfieldId == IntPtr.Zero)
					authToken_jfieldId = JNIEnv.GetFieldID (class_ref, "authToken", "Lcom/twitter/sdk/android/core/TwitterAuthToken;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, authToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern again, for the OAuth1aHeaders field.
		/// </summary>
		static IntPtr oAuth1aHeaders_jfieldId;

		[Register ("oAuth1aHeaders")]
		protected unsafe global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aHeaders OAuth1aHeaders {
			get {
				if (oAuth1aHeaders_jfieldId == IntPtr.Zero)
					oAuth1aHeaders_jfieldId = JNIEnv.GetFieldID (class_ref, "oAuth1aHeaders", "Lcom/twitter/sdk/android/core/internal/oauth/OAuth1aHeaders;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, oAuth1aHeaders_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aHeaders> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (oAuth1aHeaders_jfieldId == IntPtr.Zero)
					oAuth1aHeaders_jfieldId = JNIEnv.GetFieldID (class_ref, "oAuth1aHeaders", "Lcom/twitter/sdk/android/core/internal/oauth/OAuth1aHeaders;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, oAuth1aHeaders_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Java class found on first access and cached through ref in java_class_handle; every
		/// field and method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsOAuthSigning", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters below compare GetType() with this value to tell the exact binding type apart
		/// from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsOAuthSigning); }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsOAuthSigning']/constructor[@name='DigitsOAuthSigning' and count(parameter)=2 and parameter[1][@type='com.twitter.sdk.android.core.TwitterAuthConfig'] and parameter[2][@type='com.twitter.sdk.android.core.TwitterAuthToken']]"
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_;
		/// <summary>
		/// Wraps an existing Java object reference; transfer decides ownership.
		/// </summary>
		protected DigitsOAuthSigning (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getOAuthEchoHeadersForVerifyCredentials;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Some JNI name / interface compatibility")]
		static IntPtr n_GetOAuthEchoHeadersForVerifyCredentials (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsOAuthSigning __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsOAuthSigning> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.OAuthEchoHeadersForVerifyCredentials);
		}

		static IntPtr id_getOAuthEchoHeadersForVerifyCredentials;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsOAuthSigning']/method[@name='getOAuthEchoHeadersForVerifyCredentials' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> OAuthEchoHeadersForVerifyCredentials {
			[Register ("getOAuthEchoHeadersForVerifyCredentials", "()Ljava/util/Map;", "GetGetOAuthEchoHeadersForVerifyCredentialsHandler")]
			get {
				if (id_getOAuthEchoHeadersForVerifyCredentials == IntPtr.Zero)
					id_getOAuthEchoHeadersForVerifyCredentials = JNIEnv.GetMethodID (class_ref, "getOAuthEchoHeadersForVerifyCredentials", "()Ljava/util/Map;");
				try {
					// The exact type calls virtually, and a subclass gets the Java implementation
					// nonvirtually so that base calls from overrides do not loop back into managed
					// code. The returned Map is wrapped as a JavaDictionary that takes over the
					// local reference.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOAuthEchoHeadersForVerifyCredentials), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthEchoHeadersForVerifyCredentials", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_;
		static IntPtr id_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Some JNI name / interface compatibility")]
		static IntPtr n_GetOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optParams)
		{
			global::Bindings.DigitsKit.DigitsOAuthSigning __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsOAuthSigning> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> optParams = JavaDictionary<string, string>.FromJniHandle (native_optParams, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.GetOAuthEchoHeadersForVerifyCredentials (optParams));
			return __ret;
		}

		/// <summary>
		/// Builds the delegate for the parameterless variant once and caches it; its name matches
		/// the Register attribute on the property getter.
		/// </summary>
		static Delegate GetGetOAuthEchoHeadersForVerifyCredentialsHandler ()
		{
			if (cb_getOAuthEchoHeadersForVerifyCredentials == null)
				cb_getOAuthEchoHeadersForVerifyCredentials = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthEchoHeadersForVerifyCredentials);
			return cb_getOAuthEchoHeadersForVerifyCredentials;
		}

		/// <summary>
		/// Same caching for the overload with a Map parameter, wrapping the three-argument
		/// callback.
		/// </summary>
		static Delegate GetGetOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_Handler ()
		{
			if (cb_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_ == null)
				cb_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_);
			return cb_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_;
		}
	}
}
