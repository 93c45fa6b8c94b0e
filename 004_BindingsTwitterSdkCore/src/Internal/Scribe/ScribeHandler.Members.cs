/*
 * Forwards the Java scribe and scribeAndFlush methods, each taking a single scribe event and
 * returning nothing. Each method caches its JNI method ID on first use and chooses virtual or
 * nonvirtual dispatch so that managed subclasses can override it and still reach the Java
 * implementation through base.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class ScribeHandler {

		/// <summary>
		/// The V in the signature marks a void Java method, so any effect happens on the Java side
		/// with nothing returned to the caller.
		/// </summary>
		[Register ("scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V", "GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Handler")]
		public virtual unsafe void Scribe (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent p0)
		{
			if (id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ == IntPtr.Zero)
				id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ = JNIEnv.GetMethodID (class_ref, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The event goes across as its existing handle, so no local reference is made and
				// the finally block is empty.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Has the same shape as Scribe but binds scribeAndFlush, with its own cached method ID
		/// field, so the two lookups never share a field.
		/// </summary>
		[Register ("scribeAndFlush", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V", "GetScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Handler")]
		public virtual unsafe void ScribeAndFlush (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent p0)
		{
			if (id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ == IntPtr.Zero)
				id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ = JNIEnv.GetMethodID (class_ref, "scribeAndFlush", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeAndFlush", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V"), __args);
			} finally {
			}
		}
	}
}
