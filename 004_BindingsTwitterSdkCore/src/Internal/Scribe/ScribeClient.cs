/*
 * Binds a Java scribe client class so managed code can wrap its instances, and so Java calls to
 * its scribe and scribeAndFlush methods can be routed into managed overrides. The class reference
 * is looked up once and cached. Each routed method has a lazily created delegate and a static n_
 * entry point. That entry point finds the managed peer, wraps the event argument, and passes the
 * long owner ID and the boolean result straight through.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeClient']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeClient", DoNotGenerateAcw=true)]
	public partial class ScribeClient : global::Java.Lang.Object {
		/// <summary>
		/// Cached class handle for ScribeClient, filled on the first class_ref read. It hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref { 
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeClient", ref java_class_handle);
			} 
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeClient); }
		}

		/// <summary>
		/// Wraps an existing Java ScribeClient reference; transfer decides whether this wrapper
		/// owns it.
		/// </summary>
		protected ScribeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeClient']/constructor[@name='ScribeClient']"
		static IntPtr id_ctor_Lio_fabric_sdk_android_Kit_Ljava_util_concurrent_ScheduledExecutorService_Lcom_twitter_sdk_android_core_internal_scribe_ScribeConfig_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_Transform_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_SessionManager_Lcom_twitter_sdk_android_core_GuestSessionProvider_Ljavax_net_ssl_SSLSocketFactory_Lio_fabric_sdk_android_services_common_IdManager_;

		/// <summary>
		/// Cached callback delegate for scribe(ScribeEvent, long). The Func type's long and bool
		/// match the J parameter and boolean return of that Java method.
		/// </summary>
		static Delegate cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J;
#pragma warning disable 0169
		static Delegate GetScribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_JHandler ()
		{
			if (cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J == null)
				cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J);
			return cb_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J;
		}

		/// <summary>
		/// The receiver and the event are both wrapped with DoNotTransfer, since their references
		/// belong to the Java caller. ownerId needs no conversion, as a JNI long maps directly to a
		/// C# long.
		/// </summary>
		static bool n_Scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam, long ownerId)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeClient __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent eventParam = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Scribe (eventParam, ownerId);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_scribe_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J;

		static Delegate cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate caching as the scribe handler, for scribeAndFlush with identical parameter
		/// and return types.
		/// </summary>
		static Delegate GetScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_JHandler ()
		{
			if (cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J == null)
				cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_ScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J);
			return cb_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J;
		}

		/// <summary>
		/// Forwards to the managed ScribeAndFlush and returns its bool result to Java unchanged.
		/// </summary>
		static bool n_ScribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam, long ownerId)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeClient __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent eventParam = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ScribeAndFlush (eventParam, ownerId);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_scribeAndFlush_Lcom_twitter_sdk_android_core_internal_scribe_ScribeEvent_J;
	}
}
