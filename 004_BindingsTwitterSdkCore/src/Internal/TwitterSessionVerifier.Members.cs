/*
 * Lets managed code call two Java methods through JNI. VerifySession hands a TwitterSession to the
 * Java verifier and returns nothing. AccountServiceProvider.GetAccountService hands over a session
 * and wraps the Java result as an IAccountService. Both look up their method ID once, place the
 * single argument in a stack-allocated JValue slot, and then choose between a virtual and a
 * nonvirtual call, depending on whether the instance is exactly the bound type or a managed
 * subclass.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {

	partial class TwitterSessionVerifier {

		[Register ("verifySession", "(Lcom/twitter/sdk/android/core/TwitterSession;)V", "GetVerifySession_Lcom_twitter_sdk_android_core_TwitterSession_Handler")]
		public virtual unsafe void VerifySession (global::Bindings.TwitterSdk.Core.TwitterSession session)
		{
			// The method ID is looked up on the first call and kept in the field, so later calls
			// skip the JNI lookup by name and signature.
			if (id_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_ == IntPtr.Zero)
				id_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_ = JNIEnv.GetMethodID (class_ref, "verifySession", "(Lcom/twitter/sdk/android/core/TwitterSession;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (session);

				// For the exact bound type this is an ordinary virtual call. A managed subclass
				// instead calls the Java base implementation nonvirtually on ThresholdClass, so a
				// managed override that calls base does not dispatch back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifySession", "(Lcom/twitter/sdk/android/core/TwitterSession;)V"), __args);
			} finally {
			}
		}
	}

	partial class TwitterSessionVerifier {
		partial class AccountServiceProvider {

			[Register ("getAccountService", "(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/services/AccountService;", "GetGetAccountService_Lcom_twitter_sdk_android_core_TwitterSession_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IAccountService GetAccountService (global::Bindings.TwitterSdk.Core.TwitterSession session)
			{
				if (id_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_ == IntPtr.Zero)
					id_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_ = JNIEnv.GetMethodID (class_ref, "getAccountService", "(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/services/AccountService;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (session);

					// TransferLocalRef lets GetObject take over the local reference returned by
					// the Java call and release it once the IAccountService wrapper exists.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IAccountService> (JNIEnv.CallObjectMethod (Handle, id_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IAccountService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccountService", "(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/services/AccountService;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
