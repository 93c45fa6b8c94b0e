/*
 * Binds the Java DefaultScribeClient class to a managed type so that Java calls to its four scribe
 * methods can reach managed code. Each overload has a static n_ callback and a Get…Handler method
 * that builds a delegate around that callback once and caches it in a static field. A callback
 * turns the raw JNI pointers into managed wrappers without taking ownership of them, then calls
 * the managed Scribe overload on the receiver's wrapper. class_ref and the Threshold properties
 * tell the base wrapper which Java class and managed type this binding stands for.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/DefaultScribeClient", DoNotGenerateAcw=true)]
	public partial class DefaultScribeClient : global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeClient {
		/// <summary>
		/// Holds the JNI class reference once the first read of class_ref fills it in; new hides
		/// the base class's field so this binding keeps its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is still zero and stores
				// the result there, so later reads reuse that reference.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/DefaultScribeClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base wrapper compares against this Java class and the type below to decide whether a
		/// call can dispatch virtually or must target this class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultScribeClient); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DefaultScribeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_fabric_sdk_android_Kit_Ljava_lang_String_Lcom_twitter_sdk_android_core_SessionManager_Lcom_twitter_sdk_android_core_GuestSessionProvider_Lio_fabric_sdk_android_services_common_IdManager_;
	
	
		static Delegate cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the entry delegate for scribe(EventNamespace, String) on the first call and
		/// returns the same cached instance afterwards.
		/// </summary>
		static Delegate GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_Handler ()
		{
			if (cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_ == null)
				cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_);
			return cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java receiver and both arguments as references that
		/// belong to the Java caller's frame.
		/// </summary>
		static void n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_namespaceParam, IntPtr native_eventInfo)
		{
			// DoNotTransfer because these references stay owned by the JNI call; the wrapper must
			// not release them.
			global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace> (native_namespaceParam, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a managed string for the managed overload.
			string p1 = JNIEnv.GetString (native_eventInfo, JniHandleOwnership.DoNotTransfer);
			// Hands the converted arguments to the managed Scribe overload on the receiver's
			// wrapper.
			__this.Scribe (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_;

		static Delegate cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as above, for the scribe(EventNamespace, List) entry point.
		/// </summary>
		static Delegate GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_Handler ()
		{
			if (cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_ == null)
				cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_);
			return cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_;
		}

		static void n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_namespaceParam, IntPtr native_items)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace> (native_namespaceParam, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle gives an IList of ScribeItem over the Java list, again leaving the
			// reference with the caller.
			global::System.Collections.Generic.IList<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem> p1 = global::Android.Runtime.JavaList<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.Scribe (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_util_List_;

		static Delegate cb_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_;
#pragma warning disable 0169
		/// <summary>
		/// Cached entry delegate for scribe(EventNamespace[]), whose callback takes one argument
		/// fewer than the two overloads above.
		/// </summary>
		static Delegate GetScribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Handler ()
		{
			if (cb_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_ == null)
				cb_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_);
			return cb_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_;
		}

		static void n_Scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_namespaces)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed EventNamespace array from the Java array's elements.
			global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace[] p0 = (global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace[]) JNIEnv.GetArray (native_namespaces, JniHandleOwnership.DoNotTransfer, typeof (global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace));
			__this.Scribe (p0);
			// After the managed call, the managed elements are written back into the Java array so
			// replacements made in managed code reach the Java caller; a null array skips the
			// copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_namespaces);
		}
#pragma warning restore 0169

		static IntPtr id_scribe_arrayLcom_twitter_sdk_android_core_internal_scribe_EventNamespace_;

		static Delegate cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
#pragma warning disable 0169
		static Delegate GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Handler ()
		{
			if (cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ == null)
				cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_);
			return cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
		}

		/// <summary>
		/// Entry point for scribe(ScribeEvent), which wraps the single event argument and forwards
		/// it like the other callbacks.
		/// </summary>
		static void n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			__this.Scribe (p0);
		}
#pragma warning restore 0169

		static IntPtr id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
	}
}
