/*
 * Binds two Java OAuth1aHeaders methods that take the same six inputs: an auth config, an auth
 * token, a callback, an HTTP method, a URL and post parameters. GetAuthorizationHeader returns a
 * single header string, while GetOAuthEchoHeaders returns a map of header names to values. Both
 * convert the three strings and the dictionary to Java local references before the call, pass all
 * six in signature order, and release those four references in finally whether the call returns or
 * throws.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	partial class OAuth1aHeaders {

		[Register ("getAuthorizationHeader", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetGetAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe string GetAuthorizationHeader (global::Bindings.TwitterSdk.Core.TwitterAuthConfig authConfig, global::Bindings.TwitterSdk.Core.TwitterAuthToken authToken, string callback, string method, string url, global::System.Collections.Generic.IDictionary<string, string> postParams)
		{
			// The long field name encodes the full JNI signature, which keeps this ID distinct
			// from the one for getOAuthEchoHeaders, a method with the same parameters.
			if (id_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getAuthorizationHeader", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
			// Each managed string becomes a Java String held by a local reference that this method
			// owns until the finally block.
			IntPtr native_callback = JNIEnv.NewString (callback);
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_url = JNIEnv.NewString (url);
			// The dictionary is copied into a Java Map whose local handle is owned here, unlike
			// authConfig and authToken, which are passed by their existing wrapper handles.
			IntPtr native_postParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParams);
			try {
				// Slots 0 through 5 follow the signature: config, token, callback, method, url,
				// then the map. Swapping two of the strings would not be caught, since all three
				// are java.lang.String.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (authConfig);
				__args [1] = new JValue (authToken);
				__args [2] = new JValue (native_callback);
				__args [3] = new JValue (native_method);
				__args [4] = new JValue (native_url);
				__args [5] = new JValue (native_postParams);

				// GetString reads the returned Java String into a managed string and, with
				// TransferLocalRef, deletes the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAuthorizationHeader_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationHeader", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four local references created above are deleted here, so repeated calls do
				// not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_callback);
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_postParams);
			}
		}

		[Register ("getOAuthEchoHeaders", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;", "GetGetOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetOAuthEchoHeaders (global::Bindings.TwitterSdk.Core.TwitterAuthConfig authConfig, global::Bindings.TwitterSdk.Core.TwitterAuthToken authToken, string callback, string method, string url, global::System.Collections.Generic.IDictionary<string, string> postParams)
		{
			// This method ID is cached separately from the authorization header's, though the
			// parameter lists are identical; only the return type in the signature differs.
			if (id_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getOAuthEchoHeaders", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;");
			IntPtr native_callback = JNIEnv.NewString (callback);
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_postParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParams);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (authConfig);
				__args [1] = new JValue (authToken);
				__args [2] = new JValue (native_callback);
				__args [3] = new JValue (native_method);
				__args [4] = new JValue (native_url);
				__args [5] = new JValue (native_postParams);

				// FromJniHandle turns the returned java.util.Map into a managed IDictionary of
				// strings and takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOAuthEchoHeaders_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthEchoHeaders", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup matches the authorization-header method: the three strings and the map
				// are released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_callback);
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_postParams);
			}
		}
	}
}
