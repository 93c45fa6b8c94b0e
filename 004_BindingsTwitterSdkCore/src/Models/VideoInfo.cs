/*
 * Binds the Java VideoInfo class and its nested Variant class, both Serializable, as C# wrappers
 * whose properties map one-to-one onto Java fields through JNI. VideoInfo exposes aspectRatio and
 * variants as IList and durationMillis as a long. Variant exposes bitrate as a long and
 * contentType and url as strings. Each accessor resolves its field ID on first use through its own
 * class's class_ref and caches it in a static declared at the end of that class. Reference values
 * are wrapped or released around each JNI call so no local reference outlives the accessor.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {
// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']"
[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/VideoInfo", DoNotGenerateAcw=true)]
public class VideoInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

	static IntPtr id_ctor_Ljava_util_List_JLjava_util_List_;

	protected VideoInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/field[@name='aspectRatio']"
	[Register ("aspectRatio")]
	public System.Collections.IList AspectRatio {
		get {
			if (aspectRatio_jfieldId == IntPtr.Zero)
				aspectRatio_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectRatio", "Ljava/util/List;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, aspectRatio_jfieldId);
			// The list handle becomes an IList through TransferLocalRef, so the conversion, not
			// this getter, owns the local reference.
			return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (aspectRatio_jfieldId == IntPtr.Zero)
				aspectRatio_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectRatio", "Ljava/util/List;");
			// The IList value is turned into a local Java list reference. The finally deletes it
			// after SetField, whether or not the store succeeds.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, aspectRatio_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/field[@name='durationMillis']"
	[Register ("durationMillis")]
	public long DurationMillis {
		get {
			// J is the JNI descriptor for a Java long, so the field is looked up with that type
			// and read with GetLongField.
			if (durationMillis_jfieldId == IntPtr.Zero)
				durationMillis_jfieldId = JNIEnv.GetFieldID (class_ref, "durationMillis", "J");
			return JNIEnv.GetLongField (Handle, durationMillis_jfieldId);
		}
		set {
			if (durationMillis_jfieldId == IntPtr.Zero)
				durationMillis_jfieldId = JNIEnv.GetFieldID (class_ref, "durationMillis", "J");
			// A long passes to JNI by value, so no local reference is created and there is nothing
			// to release.
			try {
				JNIEnv.SetField (Handle, durationMillis_jfieldId, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/field[@name='variants']"
	[Register ("variants")]
	public System.Collections.IList Variants {
		get {
			if (variants_jfieldId == IntPtr.Zero)
				variants_jfieldId = JNIEnv.GetFieldID (class_ref, "variants", "Ljava/util/List;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, variants_jfieldId);
			// Variants comes back as a non-generic IList, and this getter does not cast its
			// elements to Variant.
			return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (variants_jfieldId == IntPtr.Zero)
				variants_jfieldId = JNIEnv.GetFieldID (class_ref, "variants", "Ljava/util/List;");
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, variants_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// Finds the VideoInfo Java class by its JNI name and keeps the handle in
			// java_class_handle for reuse.
			return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/VideoInfo", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tie this wrapper to the VideoInfo Java class and the
	/// VideoInfo C# type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (VideoInfo); }
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/class[@name='Variant']"
	[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/VideoInfo$Variant", DoNotGenerateAcw=true)]
	public class Variant : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static IntPtr id_ctor_JLjava_lang_String_Ljava_lang_String_;

		protected Variant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/class[@name='Variant']/field[@name='bitrate']"
		[Register ("bitrate")]
		public long Bitrate {
			get {
				if (bitrate_jfieldId == IntPtr.Zero)
					bitrate_jfieldId = JNIEnv.GetFieldID (class_ref, "bitrate", "J");
				// The bitrate field is read as a Java long using the J descriptor resolved above.
				return JNIEnv.GetLongField (Handle, bitrate_jfieldId);
			}
			set {
				if (bitrate_jfieldId == IntPtr.Zero)
					bitrate_jfieldId = JNIEnv.GetFieldID (class_ref, "bitrate", "J");
				try {
					JNIEnv.SetField (Handle, bitrate_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/class[@name='Variant']/field[@name='contentType']"
		[Register ("contentType")]
		public string ContentType {
			get {
				if (contentType_jfieldId == IntPtr.Zero)
					contentType_jfieldId = JNIEnv.GetFieldID (class_ref, "contentType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, contentType_jfieldId);
				// Converts the contentType Java string to a C# string, taking over the local
				// reference from GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (contentType_jfieldId == IntPtr.Zero)
					contentType_jfieldId = JNIEnv.GetFieldID (class_ref, "contentType", "Ljava/lang/String;");
				// NewString creates a Java string from value. Its local reference is deleted in
				// finally once the field holds the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, contentType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='VideoInfo']/class[@name='Variant']/field[@name='url']"
		[Register ("url")]
		public string Url {
			get {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, url_jfieldId);
				// Reads url from the Variant object, not from VideoInfo, since the field ID was
				// resolved against the nested class.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, url_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// VideoInfo$Variant is the JNI name of the nested class, so Variant's field IDs
				// are looked up there rather than on VideoInfo.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/VideoInfo$Variant", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Variant); }
		}
		/// <summary>
		/// Field IDs for Variant's fields. Each stays zero until its property is first read or
		/// written.
		/// </summary>
		static IntPtr bitrate_jfieldId;
		static IntPtr contentType_jfieldId;
		static IntPtr url_jfieldId;
	}

	/// <summary>
	/// Field IDs for VideoInfo's own fields, filled lazily by the accessors above.
	/// </summary>
	static IntPtr aspectRatio_jfieldId;
	static IntPtr durationMillis_jfieldId;
	static IntPtr variants_jfieldId;
}
}
