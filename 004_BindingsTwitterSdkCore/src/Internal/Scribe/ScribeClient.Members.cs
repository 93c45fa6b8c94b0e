/*
 * Forwards two Java methods that take a scribe event and an owner id and return a Java boolean;
 * the two differ only in which Java method is called. Each caches its method ID lazily and chooses
 * virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. What the
 * boolean means is decided on the Java side.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class ScribeClient {

		/// <summary>
		/// The Z at the end of the signature marks a Java boolean result, and J marks the long
		/// owner id.
		/// </summary>
		[Register ("scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z", "GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_JHandler")]
		public virtual unsafe bool Scribe (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent eventParam, long ownerId)
		{
			if (id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J == IntPtr.Zero)
				id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J = JNIEnv.GetMethodID (class_ref, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (eventParam);
				// The id goes across as a Java long, so the full 64-bit range, for example
				// 1234567890123, passes without narrowing.
				__args [1] = new JValue (ownerId);

				// CallBooleanMethod returns the Java result directly as a bool, and neither
				// argument needs a reference released, which is why the finally block is empty.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same arguments and return type as Scribe but binds a separate Java method with
		/// its own cached ID.
		/// </summary>
		[Register ("scribeAndFlush", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z", "GetScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_JHandler")]
		public virtual unsafe bool ScribeAndFlush (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent eventParam, long ownerId)
		{
			if (id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J == IntPtr.Zero)
				id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J = JNIEnv.GetMethodID (class_ref, "scribeAndFlush", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (eventParam);
				__args [1] = new JValue (ownerId);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeAndFlush", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z"), __args);
			} finally {
			}
		}
	}
}
