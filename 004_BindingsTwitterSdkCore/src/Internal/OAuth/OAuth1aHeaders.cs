/*
 * Wraps a Java helper that builds header values from an auth config, a token, a callback, a
 * method, a URL and a map of post parameters, and lets Java call managed overrides of its two
 * builders. Both callbacks convert those six inputs the same way and call the managed method. One
 * returns a single authorization header string; the other returns a dictionary of echo headers,
 * which is turned back into a Java map. The parameterless constructor creates the Java object, and
 * the class handle, method IDs and delegates are cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;
using Square.OkHttp3;

namespace Bindings.TwitterSdk.Core.Internal.OAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aHeaders']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth1aHeaders", DoNotGenerateAcw=true)]
	public partial class OAuth1aHeaders : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aHeaders']/field[@name='HEADER_AUTH_CREDENTIALS']"
		[Register ("HEADER_AUTH_CREDENTIALS")]
		public const string HeaderAuthCredentials = (string) "X-Verify-Credentials-Authorization";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aHeaders']/field[@name='HEADER_AUTH_SERVICE_PROVIDER']"
		[Register ("HEADER_AUTH_SERVICE_PROVIDER")]
		public const string HeaderAuthServiceProvider = (string) "X-Auth-Service-Provider";

		/// <summary>
		/// The two header-name constants above are compile-time values embedded into managed
		/// callers, so they need no class lookup. This handle is used only for JNI calls and is
		/// filled on the first class_ref read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth1aHeaders", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against this class and ThresholdType to choose between virtual
		/// dispatch and calling this class's own Java code for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth1aHeaders); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance, such as the receiver resolved in
		/// the callbacks below.
		/// </summary>
		protected OAuth1aHeaders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the no-argument constructor. It is filled on the first direct construction of
		/// this exact type and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aHeaders']/constructor[@name='OAuth1aHeaders' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OAuth1aHeaders () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was already created, for instance by Java
			// with this peer built by the runtime, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated from its own Java type, so overrides of the
				// two header builders are visible to Java callers.
				if (GetType () != typeof (OAuth1aHeaders)) {
					// Allocating first and running the constructor second lets SetHandle register
					// the peer beforehand, so Java calls made during construction can reach it.
					// TransferLocalRef hands the local reference to SetHandle to release.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up only once, then reused for later direct constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;

		static Delegate cb_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the authorization callback. It builds the delegate once and caches it so
		/// native code keeps a live one. The Func has nine type arguments: JNIEnv, the receiver,
		/// the six Java parameters, then the returned string handle.
		/// </summary>
		static Delegate GetGetAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Every argument is wrapped with DoNotTransfer because the references belong to the Java
		/// caller, so converting them must not free them. callback, method and url become managed
		/// strings, and postParams a string-to-string dictionary matching the Java Map parameter.
		/// </summary>
		static IntPtr n_GetAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authConfig, IntPtr native_authToken, IntPtr native_callback, IntPtr native_method, IntPtr native_url, IntPtr native_postParams)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aHeaders __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TwitterAuthConfig authConfig = global::Java.Lang.Object.GetObject<TwitterAuthConfig> (native_authConfig, JniHandleOwnership.DoNotTransfer);
			TwitterAuthToken authToken = global::Java.Lang.Object.GetObject<TwitterAuthToken> (native_authToken, JniHandleOwnership.DoNotTransfer);
			string callback = JNIEnv.GetString (native_callback, JniHandleOwnership.DoNotTransfer);
			string method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> postParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_postParams, JniHandleOwnership.DoNotTransfer);
			// The managed header string goes back as a new local Java string.
			IntPtr __ret = JNIEnv.NewString (__this.GetAuthorizationHeader (authConfig, authToken, callback, method, url, postParams));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the authorization connector, with nine handles, but the returned handle
		/// refers to a Java map instead of a string.
		/// </summary>
		static Delegate GetGetOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts its arguments exactly as the authorization callback does, so a change to one
		/// conversion should be mirrored in the other.
		/// </summary>
		static IntPtr n_GetOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authConfig, IntPtr native_authToken, IntPtr native_callback, IntPtr native_method, IntPtr native_url, IntPtr native_postParams)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aHeaders __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aHeaders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TwitterAuthConfig authConfig = global::Java.Lang.Object.GetObject<TwitterAuthConfig> (native_authConfig, JniHandleOwnership.DoNotTransfer);
			TwitterAuthToken authToken = global::Java.Lang.Object.GetObject<TwitterAuthToken> (native_authToken, JniHandleOwnership.DoNotTransfer);
			string callback = JNIEnv.GetString (native_callback, JniHandleOwnership.DoNotTransfer);
			string method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> postParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_postParams, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle turns the returned dictionary into a local reference
			// to a Java map, which Java receives as the return value.
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetOAuthEchoHeaders (authConfig, authToken, callback, method, url, postParams));
			return __ret;
		}
#pragma warning restore 0169
	}
}
