/*
 * Reaches a Java holder class whose static getScribeClient returns a DefaultScribeClient, exposed
 * here as the static ScribeClient property. The class can also be built through its no-argument
 * Java constructor, with the same handle and subclass checks as the other wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {
	[Register ("com/twitter/sdk/android/core/internal/scribe/TwitterCoreScribeClientHolder", DoNotGenerateAcw=true)]
	public class TwitterCoreScribeClientHolder : Java.Lang.Object {

		static IntPtr id_ctor;
		static IntPtr id_getScribeClient;
		static IntPtr id_initialize_Lcom_twitter_sdk_android_core_TwitterCore_Lcom_twitter_sdk_android_core_SessionManager_Lcom_twitter_sdk_android_core_GuestSessionProvider_Lio_fabric_sdk_android_services_common_IdManager_;
		protected TwitterCoreScribeClientHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public TwitterCoreScribeClientHolder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java peer already exists, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Subclasses get an instance of their own registered Java type; the exact class
				// uses the cached <init> method ID.
				if (GetType () != typeof (TwitterCoreScribeClientHolder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/TwitterCoreScribeClientHolder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterCoreScribeClientHolder); }
		}

		public static global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient ScribeClient {
			[global::Android.Runtime.Register ("getScribeClient", "()Lcom/twitter/sdk/android/core/internal/scribe/DefaultScribeClient;", "GetGetScribeClientHandler")]
			get {
				// The method ID is cached on first read; GetStaticMethodID is needed because
				// getScribeClient is static on the Java class.
				if (id_getScribeClient == IntPtr.Zero)
					id_getScribeClient = JNIEnv.GetStaticMethodID (class_ref, "getScribeClient", "()Lcom/twitter/sdk/android/core/internal/scribe/DefaultScribeClient;");
				try {
					// A static call has no virtual dispatch, so no exact-type check is needed. The
					// wrapper takes the returned local reference, and a null result gives null.
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.DefaultScribeClient> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScribeClient), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
