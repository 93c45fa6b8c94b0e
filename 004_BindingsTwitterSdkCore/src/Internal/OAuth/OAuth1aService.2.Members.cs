/*
 * Binds four Java OAuth1aService methods: building a callback URL from an auth config, building an
 * authorize URL from a request token, and starting the temporary-token and access-token requests.
 * The two URL methods return Java strings converted to managed strings. The two request methods
 * return nothing here and hand a Callback object to Java. Only RequestAccessToken creates a local
 * reference of its own, for the verifier string, and it frees that reference in finally.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	partial class OAuth1aService {

		[Register ("buildCallbackUrl", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;)Ljava/lang/String;", "GetBuildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Handler")]
		public virtual unsafe string BuildCallbackUrl (global::Bindings.TwitterSdk.Core.TwitterAuthConfig authConfig)
		{
			if (id_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_ == IntPtr.Zero)
				id_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_ = JNIEnv.GetMethodID (class_ref, "buildCallbackUrl", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (authConfig);

				// The returned Java String's local reference passes to GetString, which converts
				// it and deletes the reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildCallbackUrl", "(Lcom/twitter/sdk/android/core/TwitterAuthConfig;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("getAuthorizeUrl", "(Lcom/twitter/sdk/android/core/TwitterAuthToken;)Ljava/lang/String;", "GetGetAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_Handler")]
		public virtual unsafe string GetAuthorizeUrl (global::Bindings.TwitterSdk.Core.TwitterAuthToken requestToken)
		{
			if (id_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_ == IntPtr.Zero)
				id_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_ = JNIEnv.GetMethodID (class_ref, "getAuthorizeUrl", "(Lcom/twitter/sdk/android/core/TwitterAuthToken;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The request token is passed by its wrapper's handle, and the returned URL string
				// is converted as in BuildCallbackUrl.
				__args [0] = new JValue (requestToken);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizeUrl", "(Lcom/twitter/sdk/android/core/TwitterAuthToken;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("requestAccessToken", "(Lcom/twitter/sdk/android/core/Callback;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;)V", "GetRequestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Handler")]
		public virtual unsafe void RequestAccessToken (global::Bindings.TwitterSdk.Core.Callback callback, global::Bindings.TwitterSdk.Core.TwitterAuthToken requestToken, string verifier)
		{
			if (id_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_ == IntPtr.Zero)
				id_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestAccessToken", "(Lcom/twitter/sdk/android/core/Callback;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;)V");
			// The verifier is the only argument that needs a new Java String, so it is the only
			// local reference this method must delete.
			IntPtr native_verifier = JNIEnv.NewString (verifier);
			try {
				JValue* __args = stackalloc JValue [3];
				// Arguments follow the signature order: callback, request token, then verifier.
				__args [0] = new JValue (callback);
				__args [1] = new JValue (requestToken);
				__args [2] = new JValue (native_verifier);

				// The call returns no value, so the result of the token request is not passed back
				// through this method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestAccessToken", "(Lcom/twitter/sdk/android/core/Callback;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the verifier's local reference in finally releases it even when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_verifier);
			}
		}

		[Register ("requestTempToken", "(Lcom/twitter/sdk/android/core/Callback;)V", "GetRequestTempToken_Lcom_twitter_sdk_android_core_Callback_Handler")]
		public virtual unsafe void RequestTempToken (global::Bindings.TwitterSdk.Core.Callback callback)
		{
			if (id_requestTempToken_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_requestTempToken_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "requestTempToken", "(Lcom/twitter/sdk/android/core/Callback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Like RequestAccessToken, this passes a Callback and returns nothing, but with no
				// string argument there is no local reference to free.
				__args [0] = new JValue (callback);

				// A managed subclass reaches the Java base implementation through the nonvirtual
				// branch, with the method ID looked up on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestTempToken_Lcom_twitter_sdk_android_core_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestTempToken", "(Lcom/twitter/sdk/android/core/Callback;)V"), __args);
			} finally {
			}
		}
	}
}
