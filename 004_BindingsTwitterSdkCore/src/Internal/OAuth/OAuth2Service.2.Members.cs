/*
 * Binds the Java requestGuestAuthToken method. The callback is handed to Java as it is, and the
 * method returns nothing, so any result can only come back through that callback object.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	partial class OAuth2Service {

		[Register ("requestGuestAuthToken", "(Lcom/twitter/sdk/android/core/Callback;)V", "GetRequestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_Handler")]
		public virtual unsafe void RequestGuestAuthToken (global::Bindings.TwitterSdk.Core.Callback callback)
		{
			// The JNI method ID is looked up on class_ref only while the cached field is still
			// zero, so every later call skips the lookup.
			if (id_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "requestGuestAuthToken", "(Lcom/twitter/sdk/android/core/Callback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);

				// If the object's runtime type is exactly the bound type, a normal virtual JNI
				// call runs. For a managed subclass, the nonvirtual call targets the Java
				// implementation directly, so a subclass override that calls base does not loop
				// back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestGuestAuthToken", "(Lcom/twitter/sdk/android/core/Callback;)V"), __args);
			} finally {
			}
		}
	}
}
