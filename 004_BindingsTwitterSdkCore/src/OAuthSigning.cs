/*
 * Binds the Java OAuthSigning class so C# can ask it for an OAuth Authorization header string and
 * for OAuth Echo header maps, given an HTTP method, a URL and POST parameters. Each outgoing call
 * caches its Java method ID in a static and marshals the C# arguments into local JNI references.
 * It then invokes the Java method, converts the returned Java string or map into a C# value, and
 * deletes the argument references. In the other direction, a cached delegate and an n_ callback
 * per member let Java reach the managed virtual member, so a C# subclass can override it. A
 * runtime-type check in each call picks virtual or nonvirtual Java dispatch.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Webkit;
using Android.Graphics;
using Android.OS;

namespace Bindings.TwitterSdk.Core {
// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='OAuthSigning']"
[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/OAuthSigning", DoNotGenerateAcw=true)]
public class OAuthSigning : global::Java.Lang.Object {

	/// <summary>
	/// Cached method ID for getOAuthEchoHeadersForVerifyCredentials. Zero until the getter first
	/// runs.
	/// </summary>
	static IntPtr id_getOAuthEchoHeadersForVerifyCredentials;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='OAuthSigning']/method[@name='getOAuthEchoHeadersForVerifyCredentials' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> OAuthEchoHeadersForVerifyCredentials {
		// The Register attribute names the Java method, its JNI signature, and the connector
		// method that supplies the callback used when the member is overridden.
		[Register ("getOAuthEchoHeadersForVerifyCredentials", "()Ljava/util/Map;", "GetGetOAuthEchoHeadersForVerifyCredentialsHandler")]
		get {
			if (id_getOAuthEchoHeadersForVerifyCredentials == IntPtr.Zero)
				id_getOAuthEchoHeadersForVerifyCredentials = JNIEnv.GetMethodID (class_ref, "getOAuthEchoHeadersForVerifyCredentials", "()Ljava/util/Map;");
			try {

				// When this is exactly OAuthSigning, a virtual call with the cached ID is enough.
				// For a C# subclass, the call goes nonvirtually to ThresholdClass so the Java
				// implementation runs. Otherwise Java would dispatch back into the subclass
				// override, and an override that calls base would call itself endlessly.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOAuthEchoHeadersForVerifyCredentials), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthEchoHeadersForVerifyCredentials", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate cb_getOAuthEchoHeadersForVerifyCredentials;
#pragma warning disable 0169
	/// <summary>
	/// Builds the JNI-callable delegate for n_GetOAuthEchoHeadersForVerifyCredentials on the first
	/// request and returns the cached one afterwards.
	/// </summary>
	static Delegate GetGetOAuthEchoHeadersForVerifyCredentialsHandler ()
	{
		if (cb_getOAuthEchoHeadersForVerifyCredentials == null)
			cb_getOAuthEchoHeadersForVerifyCredentials = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOAuthEchoHeadersForVerifyCredentials);
		return cb_getOAuthEchoHeadersForVerifyCredentials;
	}

	/// <summary>
	/// Callback Java reaches for this getter. It finds the managed wrapper for native__this without
	/// taking ownership of the handle and reads the property, which may be a subclass override. It
	/// returns the dictionary as a new Java map local reference for Java to receive as the result.
	/// </summary>
	static IntPtr n_GetOAuthEchoHeadersForVerifyCredentials (IntPtr jnienv, IntPtr native__this)
	{
		global::Bindings.TwitterSdk.Core.OAuthSigning __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.OAuthSigning> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.OAuthEchoHeadersForVerifyCredentials);
	}
#pragma warning restore 0169

	static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_;
	/// <summary>
	/// Wraps an existing Java OAuthSigning handle, with transfer deciding who owns the reference.
	/// </summary>
	protected OAuthSigning (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/twitter/sdk/android/core/OAuthSigning", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (OAuthSigning); }
	}

	/// <summary>
	/// Cached method ID for the three-argument getAuthorizationHeader, looked up against class_ref
	/// on first call.
	/// </summary>
	static IntPtr id_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='OAuthSigning']/method[@name='getAuthorizationHeader' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']"
	[Register ("getAuthorizationHeader", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetGetAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
	public virtual unsafe string GetAuthorizationHeader (string method, string url, global::System.Collections.Generic.IDictionary<string, string> postParams)
	{
		if (id_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
			id_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getAuthorizationHeader", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
		// Each argument becomes a local JNI reference before the try. The finally deletes all
		// three after the Java call, whether it returns or throws.
		IntPtr native_method = JNIEnv.NewString (method);
		IntPtr native_url = JNIEnv.NewString (url);
		IntPtr native_postParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParams);
		try {
			// Three stack-allocated JValue slots hold the arguments in JNI signature order:
			// method, url, then the postParams map. For example, GetAuthorizationHeader("POST",
			// url, params) puts the handle of the "POST" string in slot 0 and the map handle in
			// slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_method);
			__args [1] = new JValue (native_url);
			__args [2] = new JValue (native_postParams);
			// Same dispatch rule as the getter above. The returned Java string is converted with
			// TransferLocalRef, so the conversion releases its local reference.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationHeader", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_method);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_postParams);
		}
	}

	static Delegate cb_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for n_GetAuthorizationHeader once and reuses it, so registration does
	/// not build a new wrapper each time.
	/// </summary>
	static Delegate GetGetAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
	{
		if (cb_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
			cb_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
		return cb_getAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
	}

	/// <summary>
	/// Java-side entry point. The argument handles are read with DoNotTransfer because Java still
	/// owns them. The managed GetAuthorizationHeader, or a subclass override of it, then runs on
	/// the wrapper found for native__this.
	/// </summary>
	static IntPtr n_GetAuthorizationHeader_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_url, IntPtr native_postParams)
	{
		global::Bindings.TwitterSdk.Core.OAuthSigning __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.OAuthSigning> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
		string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, string> postParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_postParams, JniHandleOwnership.DoNotTransfer);
		// The C# result string becomes a new Java string whose local reference is returned to Java
		// as the method's result.
		IntPtr __ret = JNIEnv.NewString (__this.GetAuthorizationHeader (method, url, postParams));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for the three-argument getOAuthEchoHeaders, which returns a java.util.Map
	/// rather than a string.
	/// </summary>
	static IntPtr id_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='OAuthSigning']/method[@name='getOAuthEchoHeaders' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']"
	[Register ("getOAuthEchoHeaders", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;", "GetGetOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetOAuthEchoHeaders (string method, string url, global::System.Collections.Generic.IDictionary<string, string> postParams)
	{
		if (id_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
			id_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getOAuthEchoHeaders", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;");
		// Arguments are marshalled exactly as in GetAuthorizationHeader and are released in the
		// finally below.
		IntPtr native_method = JNIEnv.NewString (method);
		IntPtr native_url = JNIEnv.NewString (url);
		IntPtr native_postParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParams);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_method);
			__args [1] = new JValue (native_url);
			__args [2] = new JValue (native_postParams);
			// Uses the same virtual-or-nonvirtual choice. The returned Java map is wrapped as an
			// IDictionary<string, string> that takes over its local reference.
			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthEchoHeaders", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_method);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_postParams);
		}
	}

	static Delegate cb_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
	/// <summary>
	/// Supplies the cached callback delegate for getOAuthEchoHeaders, creating it on the first
	/// request.
	/// </summary>
	static Delegate GetGetOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
	{
		if (cb_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
			cb_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
		return cb_getOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
	}

	/// <summary>
	/// Callback for Java. It rebuilds method, url and postParams from borrowed handles and calls
	/// the managed GetOAuthEchoHeaders, which may be overridden.
	/// </summary>
	static IntPtr n_GetOAuthEchoHeaders_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_url, IntPtr native_postParams)
	{
		global::Bindings.TwitterSdk.Core.OAuthSigning __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.OAuthSigning> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
		string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, string> postParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_postParams, JniHandleOwnership.DoNotTransfer);
		// The managed dictionary is converted to a Java map local reference, and that reference is
		// what Java receives as the return value.
		IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetOAuthEchoHeaders (method, url, postParams));
		return __ret;
	}
#pragma warning restore 0169
}
}
