/*
 * Exposes a Java scribe event handler, a subclass of the events handler, to managed code through
 * JNI. The Java class handle is cached on first use, and ThresholdClass and ThresholdType tell the
 * base class when a managed subclass is involved. DisabledEventsStrategy calls the Java getter,
 * choosing a virtual or a nonvirtual call by the runtime type. Static n_ callbacks let Java invoke
 * the managed getter and the Scribe and ScribeAndFlush methods, each through a delegate built once
 * and cached.
 */
using Android.Runtime;
using Bindings.FabricSdk.Services.Events;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using System;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	[global::Android.Runtime.Register("com/twitter/sdk/android/core/internal/scribe/ScribeHandler", DoNotGenerateAcw = true)]
	internal partial class ScribeHandler : EventsHandler
	{
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/twitter/sdk/android/core/internal/scribe/ScribeHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(ScribeHandler); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. The transfer value decides
		/// whether the wrapper owns the given reference.
		/// </summary>
		protected ScribeHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate for Java's getDisabledEventsStrategy once and keeps it in
		/// cb_getDisabledEventsStrategy for later requests.
		/// </summary>
		static Delegate GetGetDisabledEventsStrategyHandler()
		{
			if (cb_getDisabledEventsStrategy == null)
				cb_getDisabledEventsStrategy = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDisabledEventsStrategy);
			return cb_getDisabledEventsStrategy;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java this and returns its DisabledEventsStrategy as
		/// a new local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetDisabledEventsStrategy(IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeHandler __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.DisabledEventsStrategy);
		}
#pragma warning restore 0169

		static Delegate cb_getDisabledEventsStrategy;

		protected virtual IEventsStrategy DisabledEventsStrategy
		{
			[global::Android.Runtime.Register("getDisabledEventsStrategy", "()Lio/fabric/sdk/android/services/events/EventsStrategy;", "GetGetDisabledEventsStrategyHandler")]
			get
			{
				// The method ID is looked up once and cached in the static field; only the virtual
				// call path below uses this cached ID.
				if (id_getDisabledEventsStrategy == IntPtr.Zero)
					id_getDisabledEventsStrategy = JNIEnv.GetMethodID(class_ref, "getDisabledEventsStrategy", "()Lio/fabric/sdk/android/services/events/EventsStrategy;");
				// On a plain ScribeHandler, GetType() equals ThresholdType, so a normal virtual
				// Java call runs. On a managed subclass whose override calls base, the types
				// differ, so the call goes nonvirtually to ThresholdClass and reaches the Java
				// implementation instead of looping back into the override. TransferLocalRef lets
				// the wrapper take and release the returned local reference.
				if (GetType() == ThresholdType)
					return global::Java.Lang.Object.GetObject<IEventsStrategy>(JNIEnv.CallObjectMethod(Handle, id_getDisabledEventsStrategy), JniHandleOwnership.TransferLocalRef);
				// This path looks up the method ID on every call instead of using the cached one.
				return global::Java.Lang.Object.GetObject<IEventsStrategy>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDisabledEventsStrategy", "()Lio/fabric/sdk/android/services/events/EventsStrategy;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
#pragma warning disable 0169
		static Delegate GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Handler()
		{
			if (cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ == null)
				cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_);
			return cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
		}

		/// <summary>
		/// Wraps the incoming ScribeEvent without owning its reference and passes it to Scribe.
		/// Nothing is returned to Java.
		/// </summary>
		static void n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeHandler __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Scribe(p0);
		}
#pragma warning restore 0169

		static Delegate cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
#pragma warning disable 0169
		static Delegate GetScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Handler()
		{
			if (cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ == null)
				cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_);
			return cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
		}

		/// <summary>
		/// Same conversion as n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_,
		/// but forwards the event to ScribeAndFlush.
		/// </summary>
		static void n_ScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeHandler __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScribeAndFlush(p0);
		}
#pragma warning restore 0169

		static IntPtr id_ctor_Landroid_content_Context_Lio_fabric_sdk_android_services_events_EventsStrategy_Lio_fabric_sdk_android_services_events_EventsFilesManager_Ljava_util_concurrent_ScheduledExecutorService_;
		/// <summary>
		/// Filled by the virtual call path of DisabledEventsStrategy, and zero until that getter
		/// first runs.
		/// </summary>
		static IntPtr id_getDisabledEventsStrategy;
		static IntPtr id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
		static IntPtr id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_;
	}
}
