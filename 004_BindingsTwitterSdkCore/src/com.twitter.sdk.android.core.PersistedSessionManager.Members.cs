/*
 * Lets managed code clear, read and store a Java session under a long id by calling the Java
 * session manager's clearSession, getSession and setSession through JNI. Each method looks up its
 * Java method ID on first use and keeps it in a field, then packs its arguments into a stack array
 * of JValues in the order of the JNI signature.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	partial class PersistedSessionManager {

		[Register ("clearSession", "(J)V", "GetClearSession_JHandler")]
		public virtual unsafe void ClearSession (long id)
		{
			if (id_clearSession_J == IntPtr.Zero)
				id_clearSession_J = JNIEnv.GetMethodID (class_ref, "clearSession", "(J)V");
			try {
				// There is one JValue per parameter of the signature "(J)V", which here is just
				// the long id.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (id);

				// When the object is exactly the bound type, a virtual call lets Java dispatch
				// normally. For a managed subclass, the non-virtual call on ThresholdClass runs
				// the Java implementation itself, and its method ID is looked up on every call
				// instead of being cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearSession_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSession", "(J)V"), __args);
			} finally {
			}
		}

		[Register ("getSession", "(J)Lcom/twitter/sdk/android/core/Session;", "GetGetSession_JHandler")]
		public virtual unsafe global::Java.Lang.Object GetSession (long id)
		{
			if (id_getSession_J == IntPtr.Zero)
				id_getSession_J = JNIEnv.GetMethodID (class_ref, "getSession", "(J)Lcom/twitter/sdk/android/core/Session;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (id);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSession_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSession", "(J)Lcom/twitter/sdk/android/core/Session;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("setSession", "(JLcom/twitter/sdk/android/core/Session;)V", "GetSetSession_JLcom_twitter_sdk_android_core_Session_Handler")]
		public virtual unsafe void SetSession (long id, global::Java.Lang.Object session)
		{
			if (id_setSession_JLcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
				id_setSession_JLcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "setSession", "(JLcom/twitter/sdk/android/core/Session;)V");
			try {
				// The long id goes first and the session second, matching
				// "(JLcom/twitter/sdk/android/core/Session;)V".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (id);
				__args [1] = new JValue (session);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSession_JLcom_twitter_sdk_android_core_Session_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSession", "(JLcom/twitter/sdk/android/core/Session;)V"), __args);
			} finally {
			}
		}
	}
}
