/*
 * Binds five Java session-manager methods so managed code can call them through JNI. Each method
 * runs the same steps in order. First it looks up the Java method ID and caches it. Then it packs
 * the arguments into a stack-allocated JValue array. Last, it makes the call: virtual when the
 * object is exactly the bound type, or nonvirtual on ThresholdClass when a managed subclass is
 * involved. Sessions cross the boundary as wrapped Java objects, and GetSession wraps the local
 * reference it gets back and takes ownership of it.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class LoggingSessionManager {
		/// <summary>
		/// The method ID is resolved from class_ref with the JNI signature (J)V, which means one
		/// long argument and a void return; the lookup runs only while the field is still
		/// IntPtr.Zero, so later calls reuse the cached value.
		/// </summary>
		[Register ("clearSession", "(J)V", "GetClearSession_JHandler")]
		public virtual unsafe void ClearSession (long p0)
		{
			if (id_clearSession_J == IntPtr.Zero)
				id_clearSession_J = JNIEnv.GetMethodID (class_ref, "clearSession", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass makes GetType differ from ThresholdType. Calling nonvirtually on
			// ThresholdClass then runs the Java implementation directly, instead of the Java-side
			// override that routes back into the managed override and could recurse. The method ID
			// for that branch is looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearSession_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSession", "(J)V"), __args);
		}

		[Register ("setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V", "GetSetActiveSession_Lcom_twitter_sdk_android_core_Session_Handler")]
		public virtual unsafe void SetActiveSession (global::Bindings.TwitterSdk.Core.Session p0)
		{
			if (id_setActiveSession_Lcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
				id_setActiveSession_Lcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setActiveSession_Lcom_twitter_sdk_android_core_Session_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V"), __args);
		}

		[Register ("getSession", "(J)Ljava/lang/Object;", "GetGetSession_JHandler")]
		public virtual unsafe global::Java.Lang.Object GetSession (long p0)
		{
			if (id_getSession_J == IntPtr.Zero)
				id_getSession_J = JNIEnv.GetMethodID (class_ref, "getSession", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by the JNI call to the wrapper,
			// which releases it, so no DeleteLocalRef is needed here.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSession_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSession", "(J)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setSession", "(JLjava/lang/Object;)V", "GetSetSession_JLjava_lang_Object_Handler")]
		public virtual unsafe void SetSession (long p0, global::Java.Lang.Object p1)
		{
			if (id_setSession_JLjava_lang_Object_ == IntPtr.Zero)
				id_setSession_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSession", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSession_JLjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSession", "(JLjava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// This has the same Java name as the setSession above, but the signature
		/// (JLcom/twitter/sdk/android/core/Session;)V selects the overload taking a Session, and it
		/// caches its ID in its own field.
		/// </summary>
		[Register ("setSession", "(JLcom/twitter/sdk/android/core/Session;)V", "GetSetSession_JLcom_twitter_sdk_android_core_Session_Handler")]
		public virtual unsafe void SetSession (long p0, global::Bindings.TwitterSdk.Core.Session p1)
		{
			if (id_setSession_JLcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
				id_setSession_JLcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "setSession", "(JLcom/twitter/sdk/android/core/Session;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSession_JLcom_twitter_sdk_android_core_Session_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSession", "(JLcom/twitter/sdk/android/core/Session;)V"), __args);
		}
	}
}
