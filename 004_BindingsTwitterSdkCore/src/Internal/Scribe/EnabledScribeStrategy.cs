/*
 * Binds the Java EnabledScribeStrategy so its getFilesSender result can be read from C# and
 * overridden by managed subclasses. Reading FilesSender calls the Java method through JNI. In the
 * other direction, n_GetFilesSender lets Java call back into the managed property and turns its
 * result into a local JNI reference. The JNI method ID and the callback delegate are each looked
 * up once and cached in static fields.
 */
using System;
using Android.Runtime;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal.Scribe;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/EnabledScribeStrategy", DoNotGenerateAcw=true)]
	partial class EnabledScribeStrategy : global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Same cached lookup as DefaultScribeClient.class_ref, for this Java class.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/EnabledScribeStrategy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EnabledScribeStrategy); }
		}

		protected EnabledScribeStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_concurrent_ScheduledExecutorService_Lcom_twitter_sdk_android_core_internal_scribe_ScribeFilesManager_Lcom_twitter_sdk_android_core_internal_scribe_ScribeConfig_Lcom_twitter_sdk_android_core_internal_scribe_ScribeFilesSender_;
		static Delegate cb_getFilesSender;
#pragma warning disable 0169
		static Delegate GetGetFilesSenderHandler ()
		{
			if (cb_getFilesSender == null)
				cb_getFilesSender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilesSender);
			return cb_getFilesSender;
		}

		static IntPtr n_GetFilesSender (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.EnabledScribeStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EnabledScribeStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and gives Java a new local reference to the result, which
			// the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.FilesSender);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static IntPtr id_getFilesSender;
#pragma warning restore 0169
		public override unsafe global::Bindings.FabricSdk.Services.Events.IFilesSender FilesSender {
			// Metadata.xml XPath method reference: path="//class[@name='EnabledScribeStrategy']/method[@name='getFilesSender' and count(parameter)=0]"
			[Register ("getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;", "GetGetFilesSenderHandler")]
			get {
				// The method ID is resolved once against class_ref and reused on every later read.
				if (id_getFilesSender == IntPtr.Zero)
					id_getFilesSender = JNIEnv.GetMethodID (class_ref, "getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;");
				try {

					// When the object is exactly this type, a virtual call lets Java pick the
					// implementation. For a managed subclass the call is made non-virtually on
					// ThresholdClass, so Java's own getFilesSender runs instead of routing back
					// into the subclass override and recursing. TransferLocalRef makes the wrapper
					// take over the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IFilesSender> (JNIEnv.CallObjectMethod  (Handle, id_getFilesSender), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IFilesSender> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
