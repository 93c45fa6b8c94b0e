/*
 * Forwards four TwitterCore instance methods to Java through JNI. Two register API clients, either
 * for a session or for guest use. One fetches the client for a session, and one starts a login
 * from an activity with a callback. Each method caches its method ID against class_ref on first
 * use and packs its arguments into a stack array. It then chooses a virtual or a nonvirtual call,
 * depending on whether the object is exactly the binding type or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	partial class TwitterCore {

		/// <summary>
		/// The Register attribute ties this virtual method to the Java addApiClient. It also names
		/// the connector handler used when a managed subclass overrides the method.
		/// </summary>
		[Register ("addApiClient", "(Lcom/twitter/sdk/android/core/TwitterSession;Lcom/twitter/sdk/android/core/TwitterApiClient;)V", "GetAddApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_Handler")]
		public virtual unsafe void AddApiClient (global::Bindings.TwitterSdk.Core.TwitterSession session, global::Bindings.TwitterSdk.Core.TwitterApiClient customTwitterApiClient)
		{
			if (id_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_ == IntPtr.Zero)
				id_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_ = JNIEnv.GetMethodID (class_ref, "addApiClient", "(Lcom/twitter/sdk/android/core/TwitterSession;Lcom/twitter/sdk/android/core/TwitterApiClient;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (session);
				__args [1] = new JValue (customTwitterApiClient);

				// When the runtime type is TwitterCore itself, the call uses normal virtual
				// dispatch. For a managed subclass, it calls the Java TwitterCore class
				// nonvirtually, so a subclass override that calls base reaches the Java code
				// instead of being dispatched back into itself. The nonvirtual branch looks up the
				// method ID on every call rather than using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addApiClient", "(Lcom/twitter/sdk/android/core/TwitterSession;Lcom/twitter/sdk/android/core/TwitterApiClient;)V"), __args);
			} finally {
			}
		}

		[Register ("addGuestApiClient", "(Lcom/twitter/sdk/android/core/TwitterApiClient;)V", "GetAddGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_Handler")]
		public virtual unsafe void AddGuestApiClient (global::Bindings.TwitterSdk.Core.TwitterApiClient customTwitterApiClient)
		{
			if (id_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_ == IntPtr.Zero)
				id_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_ = JNIEnv.GetMethodID (class_ref, "addGuestApiClient", "(Lcom/twitter/sdk/android/core/TwitterApiClient;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (customTwitterApiClient);

				// Uses the same dispatch choice as AddApiClient, with a single argument slot for
				// the client.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGuestApiClient", "(Lcom/twitter/sdk/android/core/TwitterApiClient;)V"), __args);
			} finally {
			}
		}

		[Register ("getApiClient", "(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/TwitterApiClient;", "GetGetApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.TwitterApiClient GetApiClient (global::Bindings.TwitterSdk.Core.TwitterSession session)
		{
			if (id_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_ == IntPtr.Zero)
				id_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_ = JNIEnv.GetMethodID (class_ref, "getApiClient", "(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/TwitterApiClient;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (session);

				// Both branches wrap the returned Java TwitterApiClient with TransferLocalRef, so
				// the managed wrapper takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (JNIEnv.CallObjectMethod (Handle, id_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApiClient", "(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/TwitterApiClient;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("logIn", "(Landroid/app/Activity;Lcom/twitter/sdk/android/core/Callback;)V", "GetLogIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_Handler")]
		public virtual unsafe void LogIn (global::Android.App.Activity activity, global::Bindings.TwitterSdk.Core.Callback callback)
		{
			if (id_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "logIn", "(Landroid/app/Activity;Lcom/twitter/sdk/android/core/Callback;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The Activity and the callback are passed by their Java handles in signature
				// order, Activity first.
				__args [0] = new JValue (activity);
				__args [1] = new JValue (callback);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logIn", "(Landroid/app/Activity;Lcom/twitter/sdk/android/core/Callback;)V"), __args);
			} finally {
			}
		}
	}
}
