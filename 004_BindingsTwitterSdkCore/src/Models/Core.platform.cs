/*
 * Wraps Java model objects so C# code can read and write their fields over JNI. These are tweet
 * entities, a collection with its content maps and metadata, a position pair, and a timeline item
 * holding a tweet id. Each wrapper resolves its Java class once through a static class handle, and
 * each property looks up a Java field ID on first use and caches it in a static field. Getters
 * turn the returned local reference into an IList, IDictionary, string, Long or another wrapper
 * that takes over that reference. Setters build a temporary local reference, store it and delete
 * it in a finally block. Metadata is the only type with a public constructor; every other type is
 * built from an existing Java handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bindings.TwitterSdk.Core.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetEntities']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TweetEntities", DoNotGenerateAcw=true)]
	public class TweetEntities : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java TweetEntities class. It stays zero until class_ref is first
		/// read, and every instance shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass look the class up only while the handle
		/// is still zero and return the stored reference afterwards. Every field-ID lookup in this
		/// class starts from this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TweetEntities", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
		/// class and which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TweetEntities); }
		}

		/// <summary>
		/// Wraps an existing Java TweetEntities reference. The transfer value tells the base
		/// whether to take over that reference, as with TransferLocalRef, or leave it with the
		/// caller, as with DoNotTransfer. The constructor is protected, so C# code obtains
		/// instances from the runtime or through subclasses, not with new.
		/// </summary>
		protected TweetEntities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_Ljava_util_List_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetEntities']/field[@name='hashtags']"
		[Register ("hashtags")]
		public global::System.Collections.IList Hashtags {
			get {
				// A field ID stays usable while the class is loaded, so it is looked up on the
				// first get or set and kept in the static id_hashtags, where zero means not yet
				// looked up. The name hashtags and the descriptor Ljava/util/List; must match the
				// Java field exactly, or GetFieldID fails.
				if (id_hashtags == IntPtr.Zero)
					id_hashtags = JNIEnv.GetFieldID (class_ref, "hashtags", "Ljava/util/List;");
				// GetObjectField returns a new local reference to the list held in the field, or
				// IntPtr.Zero when the field is null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_hashtags);
				// TransferLocalRef hands that local reference to FromJniHandle, which becomes
				// responsible for releasing it, so the getter needs no DeleteLocalRef.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter checks the same cache, so whichever accessor runs first performs the
				// lookup.
				if (id_hashtags == IntPtr.Zero)
					id_hashtags = JNIEnv.GetFieldID (class_ref, "hashtags", "Ljava/util/List;");
				// ToLocalJniHandle turns the managed IList into a local reference to a Java list
				// that SetField can store.
				IntPtr __ptr = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// Once SetField returns, the Java field holds its own reference to the list,
					// so the local reference is no longer needed.
					JNIEnv.SetField (Handle, id_hashtags, __ptr);
				} finally {
					// Deleting in finally frees the local reference even when SetField throws.
					// Without this step, each set would leave an entry in the thread's local
					// reference table until control returns to Java.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		/// <summary>
		/// Cached field ID for hashtags, shared by all TweetEntities instances and filled in by
		/// either accessor.
		/// </summary>
		static IntPtr id_hashtags;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetEntities']/field[@name='media']"
		[Register ("media")]
		public global::System.Collections.IList Media {
			// Follows the same steps as Hashtags (cache the field ID, read the field, wrap the
			// list), but against the media field.
			get {
				if (id_media == IntPtr.Zero)
					id_media = JNIEnv.GetFieldID (class_ref, "media", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_media);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_media == IntPtr.Zero)
					id_media = JNIEnv.GetFieldID (class_ref, "media", "Ljava/util/List;");
				// As in the Hashtags setter, this local reference is released in finally after the
				// store, whether or not SetField succeeds.
				IntPtr __ptr = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_media, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr id_media;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetEntities']/field[@name='symbols']"
		[Register ("symbols")]
		public global::System.Collections.IList Symbols {
			// The non-generic IList gives the elements of the Java list back as untyped objects,
			// so callers must cast each item themselves.
			get {
				if (id_symbols == IntPtr.Zero)
					id_symbols = JNIEnv.GetFieldID (class_ref, "symbols", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_symbols);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_symbols == IntPtr.Zero)
					id_symbols = JNIEnv.GetFieldID (class_ref, "symbols", "Ljava/util/List;");
				IntPtr __ptr = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_symbols, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr id_symbols;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetEntities']/field[@name='urls']"
		[Register ("urls")]
		public global::System.Collections.IList Urls {
			// Reads the urls list field through the same lazily cached field ID and JavaList
			// wrapping used by the other list properties.
			get {
				if (id_urls == IntPtr.Zero)
					id_urls = JNIEnv.GetFieldID (class_ref, "urls", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_urls);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_urls == IntPtr.Zero)
					id_urls = JNIEnv.GetFieldID (class_ref, "urls", "Ljava/util/List;");
				IntPtr __ptr = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_urls, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr id_urls;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetEntities']/field[@name='userMentions']"
		[Register ("userMentions")]
		public global::System.Collections.IList UserMentions {
			// The field name userMentions is in camel case, and GetFieldID needs it spelled
			// exactly that way, not in the property's Pascal case.
			get {
				if (id_userMentions == IntPtr.Zero)
					id_userMentions = JNIEnv.GetFieldID (class_ref, "userMentions", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_userMentions);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_userMentions == IntPtr.Zero)
					id_userMentions = JNIEnv.GetFieldID (class_ref, "userMentions", "Ljava/util/List;");
				IntPtr __ptr = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_userMentions, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr id_userMentions;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TwitterCollection", DoNotGenerateAcw=true)]
	public class TwitterCollection : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java TwitterCollection class. Each nested class keeps its own
		/// handle under its own $-separated JNI name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TwitterCollection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterCollection); }
		}

		/// <summary>
		/// Wraps an existing Java TwitterCollection reference. The constructor is protected, so the
		/// type cannot be created from C# with new.
		/// </summary>
		protected TwitterCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_models_TwitterCollection_Content_Lcom_twitter_sdk_android_core_models_TwitterCollection_Metadata_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection']/field[@name='contents']"
		[Register ("contents")]
		public global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Content Contents {
			// Contents holds a single object, not a collection, so the getter wraps the reference
			// with GetObject<Content>. That call maps the Java object to a Content wrapper and
			// takes ownership of the local reference.
			get {
				if (id_contents == IntPtr.Zero)
					id_contents = JNIEnv.GetFieldID (class_ref, "contents", "Lcom/twitter/sdk/android/core/models/TwitterCollection$Content;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_contents);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Content> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_contents == IntPtr.Zero)
					id_contents = JNIEnv.GetFieldID (class_ref, "contents", "Lcom/twitter/sdk/android/core/models/TwitterCollection$Content;");
				// JNIEnv.ToLocalJniHandle makes a new local reference to the Java object behind
				// the Content wrapper. SetField stores it, and the finally block deletes it.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_contents, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr id_contents;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection']/field[@name='metadata']"
		[Register ("metadata")]
		public global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Metadata MetadataValue {
			// C# does not allow a member of TwitterCollection to share its name with the nested
			// class Metadata, so the property for the metadata field is called MetadataValue.
			get {
				if (id_metadata == IntPtr.Zero)
					id_metadata = JNIEnv.GetFieldID (class_ref, "metadata", "Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_metadata);
				// GetObject<Metadata> wraps the field's object as a Metadata instance and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Metadata> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_metadata == IntPtr.Zero)
					id_metadata = JNIEnv.GetFieldID (class_ref, "metadata", "Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_metadata, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr id_metadata;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Content']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TwitterCollection$Content", DoNotGenerateAcw=true)]
		public sealed class Content : global::Java.Lang.Object {

			/// <summary>
			/// Global reference to TwitterCollection$Content, resolved on first use and then reused
			/// by both map properties.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TwitterCollection$Content", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Content); }
			}

			/// <summary>
			/// The constructor is internal, so only code in this assembly and the runtime can wrap
			/// Java Content objects.
			/// </summary>
			internal Content (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_util_Map_Ljava_util_Map_;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Content']/field[@name='tweetMap']"
			[Register ("tweetMap")]
			public global::System.Collections.IDictionary TweetMap {
				// Maps get the same treatment as lists, with JavaDictionary in place of JavaList.
				// Keys and values come back untyped through the non-generic IDictionary.
				get {
					if (id_tweetMap == IntPtr.Zero)
						id_tweetMap = JNIEnv.GetFieldID (class_ref, "tweetMap", "Ljava/util/Map;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_tweetMap);
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_tweetMap == IntPtr.Zero)
						id_tweetMap = JNIEnv.GetFieldID (class_ref, "tweetMap", "Ljava/util/Map;");
					// JavaDictionary.ToLocalJniHandle turns the managed IDictionary into a local
					// reference to a Java map before the store.
					IntPtr __ptr = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_tweetMap, __ptr);
					} finally {
						JNIEnv.DeleteLocalRef (__ptr);
					}
				}
			}
			static IntPtr id_tweetMap;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Content']/field[@name='userMap']"
			[Register ("userMap")]
			public global::System.Collections.IDictionary UserMap {
				// Reads the userMap field with the same cached-ID and JavaDictionary steps as
				// TweetMap.
				get {
					if (id_userMap == IntPtr.Zero)
						id_userMap = JNIEnv.GetFieldID (class_ref, "userMap", "Ljava/util/Map;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_userMap);
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_userMap == IntPtr.Zero)
						id_userMap = JNIEnv.GetFieldID (class_ref, "userMap", "Ljava/util/Map;");
					IntPtr __ptr = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_userMap, __ptr);
					} finally {
						JNIEnv.DeleteLocalRef (__ptr);
					}
				}
			}
			static IntPtr id_userMap;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TwitterCollection$Metadata", DoNotGenerateAcw=true)]
		public sealed class Metadata : global::Java.Lang.Object {

			/// <summary>
			/// Global reference to TwitterCollection$Metadata, used by its constructor and by all
			/// four of its field properties.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TwitterCollection$Metadata", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Metadata); }
			}

			/// <summary>
			/// This constructor wraps an existing Java Metadata; the public constructor further
			/// down creates a new one.
			/// </summary>
			internal Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata.Position']"
			[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position", DoNotGenerateAcw=true)]
			public sealed class Position : global::Java.Lang.Object {

				/// <summary>
				/// The JNI name has two $ separators because Position is nested two levels deep:
				/// Position inside Metadata inside TwitterCollection.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Position); }
				}

				/// <summary>
				/// The constructor is internal, so C# callers obtain a Position only from a field
				/// such as PositionValue.
				/// </summary>
				internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_ctor_Ljava_lang_Long_Ljava_lang_Long_;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata.Position']/field[@name='maxPosition']"
				[Register ("maxPosition")]
				public global::Java.Lang.Long MaxPosition {
					// Both position fields are java.lang.Long objects, not primitive longs. A null
					// field therefore comes back as null instead of a number, and
					// GetObject<Java.Lang.Long> does the wrapping.
					get {
						if (id_maxPosition == IntPtr.Zero)
							id_maxPosition = JNIEnv.GetFieldID (class_ref, "maxPosition", "Ljava/lang/Long;");
						IntPtr __ret = JNIEnv.GetObjectField (Handle, id_maxPosition);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (id_maxPosition == IntPtr.Zero)
							id_maxPosition = JNIEnv.GetFieldID (class_ref, "maxPosition", "Ljava/lang/Long;");
						// JNIEnv.ToLocalJniHandle makes a local reference from the Long wrapper's
						// handle, and the finally block deletes it after the store.
						IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, id_maxPosition, __ptr);
						} finally {
							JNIEnv.DeleteLocalRef (__ptr);
						}
					}
				}
				static IntPtr id_maxPosition;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata.Position']/field[@name='minPosition']"
				[Register ("minPosition")]
				public global::Java.Lang.Long MinPosition {
					// Reads minPosition through its own cached field ID, separate from the ID used
					// for maxPosition.
					get {
						if (id_minPosition == IntPtr.Zero)
							id_minPosition = JNIEnv.GetFieldID (class_ref, "minPosition", "Ljava/lang/Long;");
						IntPtr __ret = JNIEnv.GetObjectField (Handle, id_minPosition);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (id_minPosition == IntPtr.Zero)
							id_minPosition = JNIEnv.GetFieldID (class_ref, "minPosition", "Ljava/lang/Long;");
						IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, id_minPosition, __ptr);
						} finally {
							JNIEnv.DeleteLocalRef (__ptr);
						}
					}
				}
				static IntPtr id_minPosition;
			}

			static IntPtr id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_models_TwitterCollection_Metadata_Position_Ljava_util_List_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata']/constructor[@name='TwitterCollection.Metadata' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.twitter.sdk.android.core.models.TwitterCollection.Metadata.Position'] and parameter[3][@type='java.util.List']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position;Ljava/util/List;)V", "")]
			public unsafe Metadata (string timelineId, global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Metadata.Position position, global::System.Collections.IList timelineItems) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This JNI signature describes the three-argument Java constructor (String,
				// Position, List) returning void. Both paths below use it, and it must match the
				// Java declaration exactly.
				const string __id = "(Ljava/lang/String;Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position;Ljava/util/List;)V";
				// Both converted arguments become local references before the try block, so the
				// finally block can release them on every exit path. The position argument needs
				// no conversion, because JValue carries the wrapper's own handle.
				IntPtr native_timelineId = JNIEnv.NewString (timelineId);
				IntPtr native_timelineItems = global::Android.Runtime.JavaList.ToLocalJniHandle (timelineItems);
				try {
					// Only when the runtime type is exactly Metadata does control reach the
					// cached-constructor path below. The other branch creates the instance from
					// the type and the signature string instead.
					if (GetType () != typeof (Metadata)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue (native_timelineId), new JValue (position), new JValue (native_timelineItems)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue (native_timelineId), new JValue (position), new JValue (native_timelineItems));
						// Returning from inside the try block still runs the finally block, so
						// both local references are deleted on this path too.
						return;
					}

					// The constructor's method ID is looked up once, using the name <init> and the
					// signature above, and kept in the static field.
					if (id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_models_TwitterCollection_Metadata_Position_Ljava_util_List_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_models_TwitterCollection_Metadata_Position_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
					// Creation is split into two calls. StartCreateInstance yields the new Java
					// object's reference, SetHandle binds it to this wrapper, with
					// TransferLocalRef giving the wrapper ownership, and FinishCreateInstance then
					// runs the Java constructor with the same three arguments.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_models_TwitterCollection_Metadata_Position_Ljava_util_List_, new JValue (native_timelineId), new JValue (position), new JValue (native_timelineItems)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_models_TwitterCollection_Metadata_Position_Ljava_util_List_, new JValue (native_timelineId), new JValue (position), new JValue (native_timelineItems));
				} finally {
					// The constructor call has finished by now, so the temporary references to the
					// timelineId string and the item list can be released.
					JNIEnv.DeleteLocalRef (native_timelineId);
					JNIEnv.DeleteLocalRef (native_timelineItems);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata']/field[@name='position']"
			[Register ("position")]
			public global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Metadata.Position PositionValue {
				// The property is named PositionValue because a member named Position would clash
				// with the nested class Position.
				get {
					if (id_position == IntPtr.Zero)
						id_position = JNIEnv.GetFieldID (class_ref, "position", "Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_position);
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TwitterCollection.Metadata.Position> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_position == IntPtr.Zero)
						id_position = JNIEnv.GetFieldID (class_ref, "position", "Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_position, __ptr);
					} finally {
						JNIEnv.DeleteLocalRef (__ptr);
					}
				}
			}
			static IntPtr id_position;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata']/field[@name='timelineId']"
			[Register ("timelineId")]
			public string TimelineId {
				// With TransferLocalRef, GetString copies the java.lang.String into a managed
				// string and releases the local reference.
				get {
					if (id_timelineId == IntPtr.Zero)
						id_timelineId = JNIEnv.GetFieldID (class_ref, "timelineId", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_timelineId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_timelineId == IntPtr.Zero)
						id_timelineId = JNIEnv.GetFieldID (class_ref, "timelineId", "Ljava/lang/String;");
					// NewString creates a Java string from the managed value as a local reference.
					// The finally block deletes it once the field holds the string.
					IntPtr __ptr = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, id_timelineId, __ptr);
					} finally {
						JNIEnv.DeleteLocalRef (__ptr);
					}
				}
			}
			static IntPtr id_timelineId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.Metadata']/field[@name='timelineItems']"
			[Register ("timelineItems")]
			public global::System.Collections.IList TimelineItems {
				// The timelineItems list is passed to the constructor as its third argument and
				// can also be read and replaced here through JavaList.
				get {
					if (id_timelineItems == IntPtr.Zero)
						id_timelineItems = JNIEnv.GetFieldID (class_ref, "timelineItems", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_timelineItems);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_timelineItems == IntPtr.Zero)
						id_timelineItems = JNIEnv.GetFieldID (class_ref, "timelineItems", "Ljava/util/List;");
					IntPtr __ptr = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_timelineItems, __ptr);
					} finally {
						JNIEnv.DeleteLocalRef (__ptr);
					}
				}
			}
			static IntPtr id_timelineItems;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.TimelineItem']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TwitterCollection$TimelineItem", DoNotGenerateAcw=true)]
		public class TimelineItem : global::Java.Lang.Object {

			/// <summary>
			/// Global reference to TwitterCollection$TimelineItem, kept separate from the handle of
			/// its nested TweetItem class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TwitterCollection$TimelineItem", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TimelineItem); }
			}

			/// <summary>
			/// TimelineItem is not sealed and has a protected constructor, unlike the sealed
			/// TweetItem it contains.
			/// </summary>
			protected TimelineItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.TimelineItem.TweetItem']"
			[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TwitterCollection$TimelineItem$TweetItem", DoNotGenerateAcw=true)]
			public sealed class TweetItem : global::Java.Lang.Object {

				/// <summary>
				/// Global reference to TwitterCollection$TimelineItem$TweetItem, two levels below
				/// TwitterCollection.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TwitterCollection$TimelineItem$TweetItem", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (TweetItem); }
				}

				internal TweetItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_ctor_Ljava_lang_Long_;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.TimelineItem.TweetItem']/field[@name='id']"
				[Register ("id")]
				public global::Java.Lang.Long Id {
					// The Java field is named id, so its cached ID field is called id_id. Like the
					// position fields, it is a boxed java.lang.Long that can be null.
					get {
						if (id_id == IntPtr.Zero)
							id_id = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Long;");
						IntPtr __ret = JNIEnv.GetObjectField (Handle, id_id);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (id_id == IntPtr.Zero)
							id_id = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Long;");
						// The local reference made from the Long value lives only until SetField
						// has stored it.
						IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, id_id, __ptr);
						} finally {
							JNIEnv.DeleteLocalRef (__ptr);
						}
					}
				}
				static IntPtr id_id;
			}

			static IntPtr id_ctor_Lcom_twitter_sdk_android_core_models_TwitterCollection_TimelineItem_TweetItem_;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TwitterCollection.TimelineItem']/field[@name='tweetItem']"
			[Register ("tweetItem")]
			public global::Bindings.TwitterSdk.Core.Models.TwitterCollection.TimelineItem.TweetItem TweetItemValue {
				// The property is named TweetItemValue because a member named TweetItem would
				// clash with the nested class TweetItem.
				get {
					if (id_tweetItem == IntPtr.Zero)
						id_tweetItem = JNIEnv.GetFieldID (class_ref, "tweetItem", "Lcom/twitter/sdk/android/core/models/TwitterCollection$TimelineItem$TweetItem;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_tweetItem);
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TwitterCollection.TimelineItem.TweetItem> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_tweetItem == IntPtr.Zero)
						id_tweetItem = JNIEnv.GetFieldID (class_ref, "tweetItem", "Lcom/twitter/sdk/android/core/models/TwitterCollection$TimelineItem$TweetItem;");
					// The local reference to the TweetItem's Java object is freed in finally once
					// the tweetItem field holds its own reference.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_tweetItem, __ptr);
					} finally {
						JNIEnv.DeleteLocalRef (__ptr);
					}
				}
			}
			static IntPtr id_tweetItem;
		}
	}
}
