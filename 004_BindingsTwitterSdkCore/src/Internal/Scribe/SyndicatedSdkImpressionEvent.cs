/*
 * Exposes a Java impression event class, built on ScribeEvent, together with its nested
 * ExternalIds class to managed code. Each property reads or writes a Java field directly through
 * JNI. The field ID is resolved on first use into a static shared by all instances. Object fields
 * return wrappers that take over the local reference from the read. Values set into them go
 * through temporary references that are deleted once the field holds them.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='SyndicatedSdkImpressionEvent']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/SyndicatedSdkImpressionEvent", DoNotGenerateAcw=true)]
	public class SyndicatedSdkImpressionEvent : ScribeEvent {

		/// <summary>
		/// A compile-time copy of the Java constant of the same registered name; callers embed this
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("CLIENT_NAME")]
		public const string ClientName = (string) "android";

		/// <summary>
		/// A primitive long field (J), so it reads as 0 rather than null when never assigned. No
		/// JNI reference is created in either direction.
		/// </summary>
		[global::Android.Runtime.Register ("deviceIdCreatedAt")]
		public long DeviceIdCreatedAt {
			get {
				if (deviceIdCreatedAt_jfieldId == IntPtr.Zero)
					deviceIdCreatedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceIdCreatedAt", "J");
				return JNIEnv.GetLongField (Handle, deviceIdCreatedAt_jfieldId);
			}
			set {
				if (deviceIdCreatedAt_jfieldId == IntPtr.Zero)
					deviceIdCreatedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceIdCreatedAt", "J");
				try {
					JNIEnv.SetField (Handle, deviceIdCreatedAt_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// An object field: the get hands its local reference to the returned wrapper, and the set
		/// deletes its temporary reference in finally. The Value suffix is needed because the
		/// nested ExternalIds type already uses that name.
		/// </summary>
		[global::Android.Runtime.Register ("externalIds")]
		public global::Bindings.TwitterSdk.Core.Internal.Scribe.SyndicatedSdkImpressionEvent.ExternalIds ExternalIdsValue {
			get {
				if (externalIds_jfieldId == IntPtr.Zero)
					externalIds_jfieldId = JNIEnv.GetFieldID (class_ref, "externalIds", "Lcom/twitter/sdk/android/core/internal/scribe/SyndicatedSdkImpressionEvent$ExternalIds;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, externalIds_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.SyndicatedSdkImpressionEvent.ExternalIds> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (externalIds_jfieldId == IntPtr.Zero)
					externalIds_jfieldId = JNIEnv.GetFieldID (class_ref, "externalIds", "Lcom/twitter/sdk/android/core/internal/scribe/SyndicatedSdkImpressionEvent$ExternalIds;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, externalIds_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("language")]
		public string Language {
			get {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				IntPtr __v = JNIEnv.GetObjectField (Handle, language_jfieldId);
				// TransferLocalRef lets GetString release the local reference from GetObjectField
				// after copying the string.
				return JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				// The managed string is copied into a new Java string, whose temporary reference
				// is freed after SetField even if it throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, language_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. No public constructor is declared here, so managed
		/// code gets these events from Java.
		/// </summary>
		protected SyndicatedSdkImpressionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Uses its own cached class reference, and every field lookup in this class goes through
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/SyndicatedSdkImpressionEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SyndicatedSdkImpressionEvent); }
		}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_JLjava_lang_String_Ljava_lang_String_;
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_JLjava_lang_String_Ljava_lang_String_Ljava_util_List_;
		static IntPtr deviceIdCreatedAt_jfieldId;
		static IntPtr externalIds_jfieldId;
		static IntPtr language_jfieldId;
		/// <summary>
		/// Exposes a single Java string field. Instances come from ExternalIdsValue, since only the
		/// protected wrapping constructor is declared.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/SyndicatedSdkImpressionEvent$ExternalIds", DoNotGenerateAcw=true)]
		public class ExternalIds : global::Java.Lang.Object {

			/// <summary>
			/// Follows the same string pattern as Language: a new Java string is made on each set
			/// and a managed copy on each get.
			/// </summary>
			[global::Android.Runtime.Register ("adId")]
			public string AdId {
				get {
					if (adId_jfieldId == IntPtr.Zero)
						adId_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "adId", "Ljava/lang/String;");
					IntPtr __v = global::Android.Runtime.JNIEnv.GetObjectField (Handle, adId_jfieldId);
					return global::Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (adId_jfieldId == IntPtr.Zero)
						adId_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "adId", "Ljava/lang/String;");
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						global::Android.Runtime.JNIEnv.SetField (Handle, adId_jfieldId, native_value);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			protected ExternalIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/SyndicatedSdkImpressionEvent$ExternalIds", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExternalIds); }
			}

			static IntPtr id_ctor_Lcom_twitter_sdk_android_core_internal_scribe_SyndicatedSdkImpressionEvent_Ljava_lang_String_;
			static IntPtr adId_jfieldId;
		} // ExternalIds
	}
}
