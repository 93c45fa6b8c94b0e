/*
 * Wraps a Java scribe event subclass whose eventInfo, language and externalIds fields are read and
 * written directly over JNI. A nested ExternalIds object carries an adId string. Every property
 * caches its field ID on first use. String fields are converted between Java and managed strings
 * on each access, and externalIds is returned as a managed wrapper around the Java object it
 * points to. Nothing is held on the managed side, so each read reflects the current Java field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/SyndicationClientEvent", DoNotGenerateAcw=true)]
	public class SyndicationClientEvent : global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent {
		/// <summary>
		/// Field IDs shared by all instances and filled in on first property access.
		/// </summary>
		static IntPtr eventInfo_jfieldId;
		static IntPtr externalIds_jfieldId;
		static IntPtr language_jfieldId;

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_List_;
		/// <summary>
		/// The only constructor here wraps an existing Java reference; transfer decides whether the
		/// wrapper owns it.
		/// </summary>
		protected SyndicationClientEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Mirrors the Java CLIENT_NAME constant; as a C# const it is compiled into callers and
		/// never reads the Java field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CLIENT_NAME")]
		public const string ClientName = (string) "tfw";

		[global::Android.Runtime.RegisterAttribute ("eventInfo")]
		public string EventInfo {
			get {
				if (eventInfo_jfieldId == IntPtr.Zero)
					eventInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "eventInfo", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventInfo_jfieldId);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, frees the local reference from GetObjectField; a null field
				// gives null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (eventInfo_jfieldId == IntPtr.Zero)
					eventInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "eventInfo", "Ljava/lang/String;");
				// NewString creates a local Java string for value, and the finally block releases
				// it after SetField, since the field now holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, eventInfo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("externalIds")]
		public global::Bindings.TwitterSdk.Core.Internal.Scribe.SyndicationClientEvent.ExternalIds ExternalIdsValue {
			get {
				if (externalIds_jfieldId == IntPtr.Zero)
					externalIds_jfieldId = JNIEnv.GetFieldID (class_ref, "externalIds", "Lcom/twitter/sdk/android/core/internal/scribe/SyndicationClientEvent$ExternalIds;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, externalIds_jfieldId);
				// Wraps the Java ExternalIds object, with the wrapper taking ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.SyndicationClientEvent.ExternalIds> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (externalIds_jfieldId == IntPtr.Zero)
					externalIds_jfieldId = JNIEnv.GetFieldID (class_ref, "externalIds", "Lcom/twitter/sdk/android/core/internal/scribe/SyndicationClientEvent$ExternalIds;");
				// ToLocalJniHandle gives a local reference to the Java object behind value; it is
				// deleted after the store, as in the string setters.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, externalIds_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("language")]
		public string Language {
			get {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, language_jfieldId);
				// Same conversion as EventInfo: a fresh managed copy on every read.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, language_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached handle of the Java class, set by FindClass on the first use of class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/SyndicationClientEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SyndicationClientEvent); }
		}

		[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/SyndicationClientEvent$ExternalIds", DoNotGenerateAcw=true)]
		public class ExternalIds : global::Java.Lang.Object {
			static IntPtr adId_jfieldId;

			static IntPtr id_ctor_Lcom_twitter_sdk_android_core_internal_scribe_SyndicationClientEvent_Ljava_lang_String_;
			/// <summary>
			/// ExternalIds likewise only wraps Java references that are handed to managed code.
			/// </summary>
			protected ExternalIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute ("adId")]
			public string AdId {
				get {
					if (adId_jfieldId == IntPtr.Zero)
						adId_jfieldId = JNIEnv.GetFieldID (class_ref, "adId", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, adId_jfieldId);
					// Same string field pattern: the value is converted on each read, and the
					// temporary local reference is released after each write.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (adId_jfieldId == IntPtr.Zero)
						adId_jfieldId = JNIEnv.GetFieldID (class_ref, "adId", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, adId_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The nested Java class is found by its outer$inner binary name.
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/SyndicationClientEvent$ExternalIds", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExternalIds); }
			}
		}
	}
}
