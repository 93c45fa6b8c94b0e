/*
 * Exposes four overloads of the Java scribe method, chosen by the managed argument types: a
 * namespace with a string, a namespace with a list of scribe items, an array of namespaces, or a
 * single scribe event. Each overload caches its JNI method ID on first use, converts its arguments
 * into JNI values, and calls Java with a dispatch that depends on whether a managed subclass is
 * involved. Any local reference it creates for an argument is deleted in a finally block, so the
 * reference is freed even when the Java call throws.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class DefaultScribeClient {

		/// <summary>
		/// Register maps this overload to the Java name and JNI signature. The connector name lets
		/// the runtime route calls from Java to a managed override.
		/// </summary>
		[Register ("scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/lang/String;)V", "GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_Handler")]
		public virtual unsafe void Scribe (global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace p0, string p1)
		{
			if (id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_ == IntPtr.Zero)
				id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/lang/String;)V");
			// The string is copied into a new Java string local reference before the try, so the
			// finally can always delete it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				// A virtual call is used only when the runtime type equals ThresholdType. A
				// managed subclass gets the nonvirtual call, so its override calling base reaches
				// Java rather than itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/util/List;)V", "GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_Handler")]
		public virtual unsafe void Scribe (global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace p0, global::System.Collections.Generic.IList<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem> p1)
		{
			if (id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_ == IntPtr.Zero)
				id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/util/List;)V");
			// ToLocalJniHandle builds a Java list from the managed IList of items and returns a
			// local reference that the finally block deletes.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The Java method takes an array of namespaces, marked by the leading [ in the signature.
		/// </summary>
		[Register ("scribe", "([Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;)V", "GetScribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Handler")]
		public virtual unsafe void Scribe (global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace[] p0)
		{
			if (id_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_ == IntPtr.Zero)
				id_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_ = JNIEnv.GetMethodID (class_ref, "scribe", "([Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;)V");
			// NewArray creates a Java array holding the managed elements, for example three
			// namespaces become a Java array of length 3.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribe", "([Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;)V"), __args);
			} finally {
				// After the call, CopyArray writes the Java array's elements back into p0, so any
				// change Java made is visible to the caller, and then the local reference is
				// dropped. When p0 is null, neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V", "GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Handler")]
		public virtual unsafe void Scribe (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent p0)
		{
			if (id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ == IntPtr.Zero)
				id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ = JNIEnv.GetMethodID (class_ref, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The event is passed by its existing Java handle, so no local reference is
				// created and the finally block has nothing to release.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribe", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;)V"), __args);
			} finally {
			}
		}
	}
}
