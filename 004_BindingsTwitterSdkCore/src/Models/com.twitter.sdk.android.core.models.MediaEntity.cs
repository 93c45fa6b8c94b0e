/*
 * Exposes the fields of a Java media entity object to C# as read-write properties, each of which
 * reads or writes the Java field directly through JNI instead of holding a managed copy. Every
 * accessor first resolves and caches a JNI field ID against class_ref, which in turn resolves and
 * caches the Java class handle, so the first access triggers both lookups and later accesses reuse
 * them. Strings cross the boundary as Java strings, and nested objects cross as managed peers
 * wrapping Java references. Each temporary local reference a setter creates is deleted after the
 * write. The nested Sizes type holds four Size objects, and MediaEntity reaches them through
 * SizesValue.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Models
{
	/// <summary>
	/// Binds the Java class named in the attribute to this managed type; DoNotGenerateAcw means no
	/// Java callable wrapper is generated, so the existing Java class is used as is and this type
	/// only wraps instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/MediaEntity", DoNotGenerateAcw=true)]
	public class MediaEntity : UrlEntity
	{
		/// <summary>
		/// Per-field JNI field IDs, shared by all instances and filled in on first use by the
		/// matching property; zero means not yet looked up.
		/// </summary>
		static IntPtr altText_jfieldId;
		static IntPtr id_jfieldId;
		static IntPtr idStr_jfieldId;
		static IntPtr mediaUrl_jfieldId;
		static IntPtr mediaUrlHttps_jfieldId;
		static IntPtr sizes_jfieldId;
		static IntPtr sourceStatusId_jfieldId;
		static IntPtr sourceStatusIdStr_jfieldId;
		static IntPtr type_jfieldId;
		static IntPtr videoInfo_jfieldId;
		/// <summary>
		/// Holds the Java class handle that class_ref passes by reference to JNIEnv.FindClass, so
		/// the class lookup happens once and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; transfer tells the base class
		/// whether it takes over the given JNI reference or must leave it alone.
		/// </summary>
		protected MediaEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads and writes the Java altText field itself, so a value set here is seen by Java code
		/// holding the same object and the reverse; the other string properties below follow the
		/// same steps.
		/// </summary>
		[global::Android.Runtime.Register ("altText")]
		public string AltText {
			get {
				// Lazy lookup: a field ID stays valid while the class is loaded, so it is resolved
				// once and shared by the getter and the setter.
				if (altText_jfieldId == IntPtr.Zero)
					altText_jfieldId = JNIEnv.GetFieldID (class_ref, "altText", "Ljava/lang/String;");
				// GetObjectField returns a new local reference; TransferLocalRef lets GetString
				// convert it to a managed string and release it, so repeated reads do not fill the
				// local reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, altText_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (altText_jfieldId == IntPtr.Zero)
					altText_jfieldId = JNIEnv.GetFieldID (class_ref, "altText", "Ljava/lang/String;");
				// NewString makes a Java copy of the managed string as a local reference that this
				// setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, altText_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference from NewString is
					// always released; the Java field keeps its own reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("id")]
		public long Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
				return JNIEnv.GetLongField (Handle, id_jfieldId);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
				// A primitive long (JNI descriptor J) is passed by value, so nothing is allocated
				// and the finally block has nothing to release.
				try {
					JNIEnv.SetField (Handle, id_jfieldId, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("idStr")]
		public string IdStr {
			get {
				if (idStr_jfieldId == IntPtr.Zero)
					idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, idStr_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idStr_jfieldId == IntPtr.Zero)
					idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, idStr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mediaUrl")]
		public string MediaUrl {
			get {
				if (mediaUrl_jfieldId == IntPtr.Zero)
					mediaUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mediaUrl_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaUrl_jfieldId == IntPtr.Zero)
					mediaUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mediaUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mediaUrlHttps")]
		public string MediaUrlHttps {
			get {
				if (mediaUrlHttps_jfieldId == IntPtr.Zero)
					mediaUrlHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaUrlHttps", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mediaUrlHttps_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaUrlHttps_jfieldId == IntPtr.Zero)
					mediaUrlHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaUrlHttps", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mediaUrlHttps_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Named SizesValue because the nested type already takes the name Sizes; it wraps the Java
		/// sizes field, which holds a MediaEntity$Sizes object.
		/// </summary>
		[global::Android.Runtime.Register ("sizes")]
		public MediaEntity.Sizes SizesValue {
			get {
				if (sizes_jfieldId == IntPtr.Zero)
					sizes_jfieldId = JNIEnv.GetFieldID (class_ref, "sizes", "Lcom/twitter/sdk/android/core/models/MediaEntity$Sizes;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sizes_jfieldId);
				// GetObject takes ownership of the local reference and returns the managed peer
				// for that Java object, creating a Sizes wrapper through its protected constructor
				// when none exists yet.
				return global::Java.Lang.Object.GetObject<MediaEntity.Sizes> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sizes_jfieldId == IntPtr.Zero)
					sizes_jfieldId = JNIEnv.GetFieldID (class_ref, "sizes", "Lcom/twitter/sdk/android/core/models/MediaEntity$Sizes;");
				// ToLocalJniHandle gives a new local reference to the Java object behind the
				// managed value; the finally block deletes it once SetField has stored the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sizes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("sourceStatusId")]
		public long SourceStatusId {
			get {
				if (sourceStatusId_jfieldId == IntPtr.Zero)
					sourceStatusId_jfieldId = JNIEnv.GetFieldID (class_ref, "sourceStatusId", "J");
				return JNIEnv.GetLongField (Handle, sourceStatusId_jfieldId);
			}
			set {
				if (sourceStatusId_jfieldId == IntPtr.Zero)
					sourceStatusId_jfieldId = JNIEnv.GetFieldID (class_ref, "sourceStatusId", "J");
				try {
					JNIEnv.SetField (Handle, sourceStatusId_jfieldId, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("sourceStatusIdStr")]
		public string SourceStatusIdStr {
			get {
				if (sourceStatusIdStr_jfieldId == IntPtr.Zero)
					sourceStatusIdStr_jfieldId = JNIEnv.GetFieldID (class_ref, "sourceStatusIdStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sourceStatusIdStr_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sourceStatusIdStr_jfieldId == IntPtr.Zero)
					sourceStatusIdStr_jfieldId = JNIEnv.GetFieldID (class_ref, "sourceStatusIdStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sourceStatusIdStr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("type")]
		public string Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, type_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, type_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The property and its type share the name VideoInfo; inside the accessors,
		/// GetObject&lt;VideoInfo&gt; takes it as the type.
		/// </summary>
		[global::Android.Runtime.Register ("videoInfo")]
		public VideoInfo VideoInfo {
			get {
				if (videoInfo_jfieldId == IntPtr.Zero)
					videoInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "videoInfo", "Lcom/twitter/sdk/android/core/models/VideoInfo;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, videoInfo_jfieldId);
				return global::Java.Lang.Object.GetObject<VideoInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (videoInfo_jfieldId == IntPtr.Zero)
					videoInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "videoInfo", "Lcom/twitter/sdk/android/core/models/VideoInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, videoInfo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNIEnv.FindClass returns the handle already in java_class_handle when it is set, and
		/// otherwise looks the class up by its JNI name and stores it there; every field lookup in
		/// MediaEntity goes through this.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/MediaEntity", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType to tell whether an
		/// instance is exactly this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaEntity); }
		}

		/// <summary>
		/// Wraps the Java nested class MediaEntity$Size, with int fields w and h and a string field
		/// resize; it keeps its own field ID and class handle caches, apart from those of
		/// MediaEntity.
		/// </summary>
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/MediaEntity$Size", DoNotGenerateAcw=true)]
		public class Size : global::Java.Lang.Object, global::Java.IO.ISerializable
		{
			/// <summary>
			/// These IDs are looked up against Size.class_ref, because field IDs belong to the
			/// class that declares the field and those of MediaEntity cannot stand in for them.
			/// </summary>
			static IntPtr h_jfieldId;
			static IntPtr resize_jfieldId;
			static IntPtr w_jfieldId;
			internal static IntPtr java_class_handle;

			protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Primitive int field with JNI descriptor I, read with GetIntField; as with long
			/// fields, the setter has no local reference to clean up.
			/// </summary>
			[global::Android.Runtime.Register ("h")]
			public int H {
				get {
					if (h_jfieldId == IntPtr.Zero)
						h_jfieldId = JNIEnv.GetFieldID (class_ref, "h", "I");
					return JNIEnv.GetIntField (Handle, h_jfieldId);
				}
				set {
					if (h_jfieldId == IntPtr.Zero)
						h_jfieldId = JNIEnv.GetFieldID (class_ref, "h", "I");
					try {
						JNIEnv.SetField (Handle, h_jfieldId, value);
					} finally {
					}
				}
			}

			[global::Android.Runtime.Register ("resize")]
			public string Resize {
				get {
					if (resize_jfieldId == IntPtr.Zero)
						resize_jfieldId = JNIEnv.GetFieldID (class_ref, "resize", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, resize_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (resize_jfieldId == IntPtr.Zero)
						resize_jfieldId = JNIEnv.GetFieldID (class_ref, "resize", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, resize_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("w")]
			public int W {
				get {
					if (w_jfieldId == IntPtr.Zero)
						w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "I");
					return JNIEnv.GetIntField (Handle, w_jfieldId);
				}
				set {
					if (w_jfieldId == IntPtr.Zero)
						w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "I");
					try {
						JNIEnv.SetField (Handle, w_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// MediaEntity$Size is the JNI name of the nested Java class, with a dollar sign
			/// between the outer and inner class names.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/MediaEntity$Size", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaEntity.Size); }
			}
		}

		/// <summary>
		/// Wraps MediaEntity$Sizes, which groups four Size objects under the fields large, medium,
		/// small and thumb; each accessor follows the object-field pattern of SizesValue.
		/// </summary>
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/MediaEntity$Sizes", DoNotGenerateAcw=true)]
		public class Sizes : global::Java.Lang.Object, global::Java.IO.ISerializable
		{
			static IntPtr large_jfieldId;
			static IntPtr medium_jfieldId;
			static IntPtr small_jfieldId;
			static IntPtr thumb_jfieldId;
			internal static IntPtr java_class_handle;

			protected Sizes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Writing stores a reference to the given Size's Java object, so this field and the
			/// caller share one Java object; a later change through either one shows in both.
			/// </summary>
			[global::Android.Runtime.Register ("large")]
			public MediaEntity.Size Large {
				get {
					if (large_jfieldId == IntPtr.Zero)
						large_jfieldId = JNIEnv.GetFieldID (class_ref, "large", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, large_jfieldId);
					return global::Java.Lang.Object.GetObject<MediaEntity.Size> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (large_jfieldId == IntPtr.Zero)
						large_jfieldId = JNIEnv.GetFieldID (class_ref, "large", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, large_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("medium")]
			public MediaEntity.Size Medium {
				get {
					if (medium_jfieldId == IntPtr.Zero)
						medium_jfieldId = JNIEnv.GetFieldID (class_ref, "medium", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, medium_jfieldId);
					return global::Java.Lang.Object.GetObject<MediaEntity.Size> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (medium_jfieldId == IntPtr.Zero)
						medium_jfieldId = JNIEnv.GetFieldID (class_ref, "medium", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, medium_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("small")]
			public MediaEntity.Size Small {
				get {
					if (small_jfieldId == IntPtr.Zero)
						small_jfieldId = JNIEnv.GetFieldID (class_ref, "small", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, small_jfieldId);
					return global::Java.Lang.Object.GetObject<MediaEntity.Size> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (small_jfieldId == IntPtr.Zero)
						small_jfieldId = JNIEnv.GetFieldID (class_ref, "small", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, small_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("thumb")]
			public MediaEntity.Size Thumb {
				get {
					if (thumb_jfieldId == IntPtr.Zero)
						thumb_jfieldId = JNIEnv.GetFieldID (class_ref, "thumb", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, thumb_jfieldId);
					return global::Java.Lang.Object.GetObject<MediaEntity.Size> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (thumb_jfieldId == IntPtr.Zero)
						thumb_jfieldId = JNIEnv.GetFieldID (class_ref, "thumb", "Lcom/twitter/sdk/android/core/models/MediaEntity$Size;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, thumb_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/MediaEntity$Sizes", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaEntity.Sizes); }
			}
		}
	}
}
