/*
 * Exposes the Java AuthState.beginAuthorize method to managed code, passing an Activity and an
 * AuthHandler and returning the boolean that Java gives back.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Identity {

	partial class AuthState {

		[Register ("beginAuthorize", "(Landroid/app/Activity;Lcom/twitter/sdk/android/core/identity/AuthHandler;)Z", "GetBeginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_Handler")]
		public virtual unsafe bool BeginAuthorize (global::Android.App.Activity p0, global::Bindings.TwitterSdk.Core.Identity.AuthHandler p1)
		{
			if (id_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_ == IntPtr.Zero)
				id_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_ = JNIEnv.GetMethodID (class_ref, "beginAuthorize", "(Landroid/app/Activity;Lcom/twitter/sdk/android/core/identity/AuthHandler;)Z");
			try {
				// Two JValue slots on the stack hold the arguments in the order of the JNI
				// signature, Activity first and then AuthHandler; they need no cleanup.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Subclass instances call nonvirtually through ThresholdClass, and the method ID
				// is resolved again on each such call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginAuthorize", "(Landroid/app/Activity;Lcom/twitter/sdk/android/core/identity/AuthHandler;)Z"), __args);
			} finally {
			}
		}
	}
}
