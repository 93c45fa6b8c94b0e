/*
 * Adds JNI-backed members to two partial types: a refresh call on GuestSessionProvider, and the
 * get, set and clear session calls on ISessionManagerInvoker. Each caches its Java method ID in a
 * field on first use and packs its arguments into a stack buffer of JValue. Any returned local
 * reference is handed to a managed wrapper that takes it over.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	partial class GuestSessionProvider {

		[Register ("refreshCurrentSession", "(Lcom/twitter/sdk/android/core/GuestSession;)Lcom/twitter/sdk/android/core/GuestSession;", "GetRefreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.GuestSession RefreshCurrentSession (global::Bindings.TwitterSdk.Core.GuestSession p0)
		{
			if (id_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_ == IntPtr.Zero)
				id_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_ = JNIEnv.GetMethodID (class_ref, "refreshCurrentSession", "(Lcom/twitter/sdk/android/core/GuestSession;)Lcom/twitter/sdk/android/core/GuestSession;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A plain GuestSessionProvider uses a virtual call. A managed subclass gets a
				// nonvirtual call to Java's implementation on ThresholdClass, so a base call from
				// an override runs Java's code instead of dispatching back into the override. That
				// path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSession> (JNIEnv.CallObjectMethod (Handle, id_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSession> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshCurrentSession", "(Lcom/twitter/sdk/android/core/GuestSession;)Lcom/twitter/sdk/android/core/GuestSession;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	partial class ISessionManagerInvoker {

		public unsafe void ClearSession (long p0)
		{
			if (id_clearSession_J == IntPtr.Zero)
				id_clearSession_J = JNIEnv.GetMethodID (class_ref, "clearSession", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The id is passed as a Java long, matching the J in "(J)V".
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_clearSession_J, __args);
			} finally {
			}
		}

		public unsafe global::Java.Lang.Object GetSession (long p0)
		{
			if (id_getSession_J == IntPtr.Zero)
				id_getSession_J = JNIEnv.GetMethodID (class_ref, "getSession", "(J)Lcom/twitter/sdk/android/core/Session;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The result is typed as Java.Lang.Object rather than as a session class, so any
				// narrower type is left to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSession_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe void SetSession (long p0, global::Java.Lang.Object p1)
		{
			if (id_setSession_JLcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
				id_setSession_JLcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "setSession", "(JLcom/twitter/sdk/android/core/Session;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// Both arguments share one two-slot buffer, in the order the "(JL...;)V" signature
				// lists them.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_setSession_JLcom_twitter_sdk_android_core_Session_, __args);
			} finally {
			}
		}
	}
}
