/*
 * Exposes the fields of a Java ScribeConfig object as read/write C# properties by reading and
 * writing them through JNI on the wrapped Handle. Each property looks up its JNI field ID on first
 * use against class_ref and keeps it in a static, so later reads and writes from any instance skip
 * the lookup. String properties convert between Java and .NET strings and release the temporary
 * local references they create. Bool and int properties use the typed field calls directly. The
 * only constructor wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeConfig", DoNotGenerateAcw=true)]
	public class ScribeConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for baseUrl, shared by all instances because a field ID belongs to
		/// the class, not to an object; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr baseUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='baseUrl']"
		[Register ("baseUrl")]
		public string BaseUrl {
			get {
				// The ID is resolved lazily on the first get or set. The getter and setter share
				// the same cached value, so whichever runs first pays for the lookup.
				if (baseUrl_jfieldId == IntPtr.Zero)
					baseUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "baseUrl", "Ljava/lang/String;");
				// GetObjectField returns a fresh JNI local reference to the Java string currently
				// stored in the field.
				IntPtr __dest = JNIEnv.GetObjectField (Handle, baseUrl_jfieldId);
				// TransferLocalRef gives that local reference to GetString, which converts it and
				// releases it. Without this, each read would leave one local reference behind in
				// the current JNI frame.
				return JNIEnv.GetString (__dest, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (baseUrl_jfieldId == IntPtr.Zero)
					baseUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "baseUrl", "Ljava/lang/String;");
				// Creates a Java string from the .NET value as a local reference that this setter
				// owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetField stores the reference in the Java object's field, so the Java object
					// keeps its own hold on the string.
					JNIEnv.SetField (Handle, baseUrl_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the temporary local reference is always
					// released; the field's copy is unaffected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='BASE_URL']"
		[Register ("BASE_URL")]
		public const string DefaultBaseUrl = (string) "https://api.twitter.com";

		static IntPtr id_ctor_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_II;
		/// <summary>
		/// Holds the Java class reference that FindClass resolves; zero until the first access of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill it on the first call and
				// return the cached handle on later calls. Every field-ID lookup in this class
				// starts here.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper stands for. ScribeFilesManager
		/// compares the same pair of properties to decide between virtual and non-virtual JNI
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeConfig); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='isEnabled']"
		[Register ("isEnabled")]
		public bool IsEnabled {
			get {
				// "Z" is the JNI type signature for a Java boolean; it must match the Java field's
				// type or the lookup fails.
				if (isEnabled_jfieldId == IntPtr.Zero)
					isEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "isEnabled", "Z");
				// A primitive read, so no local reference is created or freed, unlike the string
				// properties.
				return JNIEnv.GetBooleanField (Handle, isEnabled_jfieldId);
			}
			set {
				if (isEnabled_jfieldId == IntPtr.Zero)
					isEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "isEnabled", "Z");
				JNIEnv.SetField (Handle, isEnabled_jfieldId, value);
			}
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected ScribeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Per-field ID caches, filled lazily by their property accessors just like
		/// baseUrl_jfieldId.
		/// </summary>
		static IntPtr isEnabled_jfieldId;
		static IntPtr maxFilesToKeep_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='DEFAULT_MAX_FILES_TO_KEEP']"
		[Register ("DEFAULT_MAX_FILES_TO_KEEP")]
		public const int DefaultMaxFilesToKeep = (int) 100;

		static IntPtr pathType_jfieldId;
		static IntPtr pathVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='maxFilesToKeep']"
		[Register ("maxFilesToKeep")]
		public int MaxFilesToKeep {
			get {
				// "I" is the JNI signature for a Java int.
				if (maxFilesToKeep_jfieldId == IntPtr.Zero)
					maxFilesToKeep_jfieldId = JNIEnv.GetFieldID (class_ref, "maxFilesToKeep", "I");
				return JNIEnv.GetIntField (Handle, maxFilesToKeep_jfieldId);
			}
			set {
				if (maxFilesToKeep_jfieldId == IntPtr.Zero)
					maxFilesToKeep_jfieldId = JNIEnv.GetFieldID (class_ref, "maxFilesToKeep", "I");
				JNIEnv.SetField (Handle, maxFilesToKeep_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='pathType']"
		[Register ("pathType")]
		public string PathType {
			get {
				if (pathType_jfieldId == IntPtr.Zero)
					pathType_jfieldId = JNIEnv.GetFieldID (class_ref, "pathType", "Ljava/lang/String;");
				IntPtr __dest = JNIEnv.GetObjectField (Handle, pathType_jfieldId);
				return JNIEnv.GetString (__dest, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pathType_jfieldId == IntPtr.Zero)
					pathType_jfieldId = JNIEnv.GetFieldID (class_ref, "pathType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, pathType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='pathVersion']"
		[Register ("pathVersion")]
		public string PathVersion {
			get {
				if (pathVersion_jfieldId == IntPtr.Zero)
					pathVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "pathVersion", "Ljava/lang/String;");
				IntPtr __dest = JNIEnv.GetObjectField (Handle, pathVersion_jfieldId);
				return JNIEnv.GetString (__dest, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pathVersion_jfieldId == IntPtr.Zero)
					pathVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "pathVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, pathVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for sendIntervalSeconds, filled on first access of SendIntervalSeconds.
		/// </summary>
		static IntPtr sendIntervalSeconds_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='DEFAULT_SEND_INTERVAL_SECONDS']"
		[Register ("DEFAULT_SEND_INTERVAL_SECONDS")]
		public const int DefaultSendIntervalSeconds = (int) 600;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='sendIntervalSeconds']"
		[Register ("sendIntervalSeconds")]
		public int SendIntervalSeconds {
			get {
				if (sendIntervalSeconds_jfieldId == IntPtr.Zero)
					sendIntervalSeconds_jfieldId = JNIEnv.GetFieldID (class_ref, "sendIntervalSeconds", "I");
				// Returns the stored int as is; no unit conversion or range check happens here.
				return JNIEnv.GetIntField (Handle, sendIntervalSeconds_jfieldId);
			}
			set {
				if (sendIntervalSeconds_jfieldId == IntPtr.Zero)
					sendIntervalSeconds_jfieldId = JNIEnv.GetFieldID (class_ref, "sendIntervalSeconds", "I");
				JNIEnv.SetField (Handle, sendIntervalSeconds_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for sequence, filled on first access of Sequence.
		/// </summary>
		static IntPtr sequence_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='sequence']"
		[Register ("sequence")]
		public string Sequence {
			get {
				if (sequence_jfieldId == IntPtr.Zero)
					sequence_jfieldId = JNIEnv.GetFieldID (class_ref, "sequence", "Ljava/lang/String;");
				IntPtr __dest = JNIEnv.GetObjectField (Handle, sequence_jfieldId);
				// Same ownership handling as BaseUrl: the local reference goes to GetString and is
				// released there.
				return JNIEnv.GetString (__dest, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sequence_jfieldId == IntPtr.Zero)
					sequence_jfieldId = JNIEnv.GetFieldID (class_ref, "sequence", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sequence_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for userAgent, filled on first access of UserAgent.
		/// </summary>
		static IntPtr userAgent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeConfig']/field[@name='userAgent']"
		[Register ("userAgent")]
		public string UserAgent {
			get {
				if (userAgent_jfieldId == IntPtr.Zero)
					userAgent_jfieldId = JNIEnv.GetFieldID (class_ref, "userAgent", "Ljava/lang/String;");
				IntPtr __dest = JNIEnv.GetObjectField (Handle, userAgent_jfieldId);
				return JNIEnv.GetString (__dest, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userAgent_jfieldId == IntPtr.Zero)
					userAgent_jfieldId = JNIEnv.GetFieldID (class_ref, "userAgent", "Ljava/lang/String;");
				// The local reference created here is deleted in the finally block below after it
				// is stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, userAgent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
