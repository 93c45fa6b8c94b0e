/*
 * Gives C# code read and write access to the fields of a Java Tweet object, plus its getId method,
 * through JNI calls on the wrapped instance's Handle. Each field-backed property finds the Java
 * field ID on first use and caches it in its own static, then reads or writes the field directly
 * on the Java object. Object-typed getters hand the returned local reference to a managed wrapper
 * or string. Object-typed setters build a temporary local reference and delete it in a finally
 * block once the field is written. Id works differently: it calls the Java getId method, and
 * n_GetId is the path Java uses to reach a managed override of Id. All lookups resolve against
 * class_ref, which finds and caches the Java class the first time it is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/Tweet", DoNotGenerateAcw=true)]
	public class Tweet : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.Models.IIdentifiable {

		/// <summary>
		/// Cached JNI field ID for card, shared by all Tweet instances. IntPtr.Zero means it has
		/// not been looked up yet. A JNI field ID stays valid while the class is loaded, so one
		/// lookup serves every later read and write.
		/// </summary>
		static IntPtr id_card_Lcom_twitter_sdk_android_core_models_Card_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='card']"
		[Register ("card")]
		public global::Bindings.TwitterSdk.Core.Models.Card Card {
			get {
				// The lookup happens on first access, not in a static constructor. If two threads
				// race here, both resolve and store the same ID, so the cache stays correct.
				if (id_card_Lcom_twitter_sdk_android_core_models_Card_ == IntPtr.Zero)
					id_card_Lcom_twitter_sdk_android_core_models_Card_ = JNIEnv.GetFieldID (class_ref, "card", "Lcom/twitter/sdk/android/core/models/Card;");
				// GetObjectField returns a new local reference to the Java Card, or IntPtr.Zero
				// when the Java field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_card_Lcom_twitter_sdk_android_core_models_Card_);
				// TransferLocalRef gives the local reference to the wrapper machinery, which
				// releases it, so this getter leaks nothing. A zero handle comes back as a C#
				// null.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Card> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The setter repeats the lazy lookup because a property may be written before it
				// is ever read.
				if (id_card_Lcom_twitter_sdk_android_core_models_Card_ == IntPtr.Zero)
					id_card_Lcom_twitter_sdk_android_core_models_Card_ = JNIEnv.GetFieldID (class_ref, "card", "Lcom/twitter/sdk/android/core/models/Card;");
				// ToLocalJniHandle turns the managed wrapper into a fresh local reference. A null
				// value becomes IntPtr.Zero, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field keeps the Card reachable by itself, so the
					// temporary local reference is no longer needed after this call.
					JNIEnv.SetField (Handle, id_card_Lcom_twitter_sdk_android_core_models_Card_, native_value);
				} finally {
					// The finally block releases the local reference even if SetField throws.
					// Without it, repeated sets in a long native frame would use up the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for coordinates. It follows the same lazy lookup and ownership pattern
		/// as Card.
		/// </summary>
		static IntPtr id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='coordinates']"
		[Register ("coordinates")]
		public global::Bindings.TwitterSdk.Core.Models.Coordinates Coordinates {
			get {
				if (id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ == IntPtr.Zero)
					id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ = JNIEnv.GetFieldID (class_ref, "coordinates", "Lcom/twitter/sdk/android/core/models/Coordinates;");
				// The raw handle stays valid only until the next line takes ownership of it, so it
				// must not be stored or reused.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Coordinates> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ == IntPtr.Zero)
					id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ = JNIEnv.GetFieldID (class_ref, "coordinates", "Lcom/twitter/sdk/android/core/models/Coordinates;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_coordinates_Lcom_twitter_sdk_android_core_models_Coordinates_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for createdAt, a java.lang.String field. The getter converts the value
		/// to a managed string.
		/// </summary>
		static IntPtr id_createdAt_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='createdAt']"
		[Register ("createdAt")]
		public string CreatedAt {
			get {
				if (id_createdAt_Ljava_lang_String_ == IntPtr.Zero)
					id_createdAt_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "createdAt", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_createdAt_Ljava_lang_String_);
				// GetString produces a .NET string from the Java string and consumes the local
				// reference. A null Java field yields null, so callers must handle a missing
				// value.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_createdAt_Ljava_lang_String_ == IntPtr.Zero)
					id_createdAt_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "createdAt", "Ljava/lang/String;");
				// NewString creates a new Java string as a local reference. The finally block
				// below must delete it whatever SetField does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_createdAt_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for currentUserRetweet. Its Java type is plain Object, so the JNI
		/// signature is Ljava/lang/Object;.
		/// </summary>
		static IntPtr id_currentUserRetweet_Ljava_lang_Object_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='currentUserRetweet']"
		[Register ("currentUserRetweet")]
		public global::Java.Lang.Object CurrentUserRetweet {
			get {
				if (id_currentUserRetweet_Ljava_lang_Object_ == IntPtr.Zero)
					id_currentUserRetweet_Ljava_lang_Object_ = JNIEnv.GetFieldID (class_ref, "currentUserRetweet", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_currentUserRetweet_Ljava_lang_Object_);
				// The value comes back wrapped only as Java.Lang.Object, because the field's
				// declared type carries no more detail. Code that needs a specific binding type
				// has to cast the Java object, for example with JavaCast, after checking it is not
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_currentUserRetweet_Ljava_lang_Object_ == IntPtr.Zero)
					id_currentUserRetweet_Ljava_lang_Object_ = JNIEnv.GetFieldID (class_ref, "currentUserRetweet", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_currentUserRetweet_Ljava_lang_Object_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for displayTextRange, declared in Java as java.util.List.
		/// </summary>
		static IntPtr id_displayTextRange_Ljava_util_List_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='displayTextRange']"
		[Register ("displayTextRange")]
		public IList DisplayTextRange {
			get {
				if (id_displayTextRange_Ljava_util_List_ == IntPtr.Zero)
					id_displayTextRange_Ljava_util_List_ = JNIEnv.GetFieldID (class_ref, "displayTextRange", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_displayTextRange_Ljava_util_List_);
				// JavaList.FromJniHandle wraps the Java list as a non-generic IList and takes
				// ownership of the local reference. Its elements are Java objects, not C#
				// primitives.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_displayTextRange_Ljava_util_List_ == IntPtr.Zero)
					id_displayTextRange_Ljava_util_List_ = JNIEnv.GetFieldID (class_ref, "displayTextRange", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle gives a local reference to a Java list built from the
				// managed IList. It is deleted after the write, like the object-typed setters
				// above.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_displayTextRange_Ljava_util_List_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for entities. The name and type signature strings passed to GetFieldID
		/// must match the Java field exactly, or the lookup fails at run time even though the C#
		/// compiles.
		/// </summary>
		static IntPtr id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='entities']"
		[Register ("entities")]
		public global::Bindings.TwitterSdk.Core.Models.TweetEntities Entities {
			get {
				if (id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == IntPtr.Zero)
					id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNIEnv.GetFieldID (class_ref, "entities", "Lcom/twitter/sdk/android/core/models/TweetEntities;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_);
				// Returns a TweetEntities wrapper, or null when the Java field is unset.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetEntities> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == IntPtr.Zero)
					id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNIEnv.GetFieldID (class_ref, "entities", "Lcom/twitter/sdk/android/core/models/TweetEntities;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_entities_Lcom_twitter_sdk_android_core_models_TweetEntities_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for extendedEtities. It uses the same TweetEntities type signature as
		/// entities, but a separate Java field.
		/// </summary>
		static IntPtr id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='extendedEtities']"
		[Register ("extendedEtities")]
		public global::Bindings.TwitterSdk.Core.Models.TweetEntities ExtendedEtities {
			get {
				if (id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == IntPtr.Zero)
					id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNIEnv.GetFieldID (class_ref, "extendedEtities", "Lcom/twitter/sdk/android/core/models/TweetEntities;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_);
				// Same ownership rule as Entities: the wrapper takes over the local reference from
				// GetObjectField.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetEntities> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == IntPtr.Zero)
					id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNIEnv.GetFieldID (class_ref, "extendedEtities", "Lcom/twitter/sdk/android/core/models/TweetEntities;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_extendedEtities_Lcom_twitter_sdk_android_core_models_TweetEntities_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for favoriteCount. Its Java type is the boxed Integer, not the primitive
		/// int.
		/// </summary>
		static IntPtr id_favoriteCount_Ljava_lang_Integer_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='favoriteCount']"
		[Register ("favoriteCount")]
		public global::Java.Lang.Integer FavoriteCount {
			get {
				if (id_favoriteCount_Ljava_lang_Integer_ == IntPtr.Zero)
					id_favoriteCount_Ljava_lang_Integer_ = JNIEnv.GetFieldID (class_ref, "favoriteCount", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_favoriteCount_Ljava_lang_Integer_);
				// Because the field is a boxed Integer, this returns null when Java holds null.
				// RetweetCount, an int field, can never be null. Callers should null-check before
				// reading IntValue().
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_favoriteCount_Ljava_lang_Integer_ == IntPtr.Zero)
					id_favoriteCount_Ljava_lang_Integer_ = JNIEnv.GetFieldID (class_ref, "favoriteCount", "Ljava/lang/Integer;");
				// A null Java.Lang.Integer becomes IntPtr.Zero here and clears the Java field to
				// null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_favoriteCount_Ljava_lang_Integer_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for favorited. Z is the JNI signature for a Java boolean.
		/// </summary>
		static IntPtr id_favorited_Z;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='favorited']"
		[Register ("favorited")]
		public bool Favorited {
			get {
				if (id_favorited_Z == IntPtr.Zero)
					id_favorited_Z = JNIEnv.GetFieldID (class_ref, "favorited", "Z");
				// Primitive fields come back by value. No local reference is created, so no
				// cleanup is needed.
				return JNIEnv.GetBooleanField (Handle, id_favorited_Z);
			} set {
				if (id_favorited_Z == IntPtr.Zero)
					id_favorited_Z = JNIEnv.GetFieldID (class_ref, "favorited", "Z");
				// The bool overload of SetField writes the primitive directly. That is why this
				// setter has no try/finally, unlike the object-typed ones.
				JNIEnv.SetField (Handle, id_favorited_Z, value);
			}
		}

		/// <summary>
		/// Cached field ID for filterLevel, a String field.
		/// </summary>
		static IntPtr id_filterLevel_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='filterLevel']"
		[Register ("filterLevel")]
		public string FilterLevel {
			get {
				if (id_filterLevel_Ljava_lang_String_ == IntPtr.Zero)
					id_filterLevel_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "filterLevel", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_filterLevel_Ljava_lang_String_);
				// A null Java string yields a null C# string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_filterLevel_Ljava_lang_String_ == IntPtr.Zero)
					id_filterLevel_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "filterLevel", "Ljava/lang/String;");
				// A null value becomes a zero handle and stores Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_filterLevel_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java field id. J is the JNI signature for a Java long.
		/// </summary>
		static IntPtr id_id_J;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='id']"
		[Register ("id")]
		public long IdValue {
			get {
				if (id_id_J == IntPtr.Zero)
					id_id_J = JNIEnv.GetFieldID (class_ref, "id", "J");
				// IdValue reads the raw field. Id, further down, calls the Java getId method
				// instead, so a Java subclass that overrides getId can make the two return
				// different values.
				return JNIEnv.GetLongField (Handle, id_id_J);
			} set {
				if (id_id_J == IntPtr.Zero)
					id_id_J = JNIEnv.GetFieldID (class_ref, "id", "J");
				// Writes the long field directly. Nothing here checks the value against InvalidId.
				JNIEnv.SetField (Handle, id_id_J, value);
			}
		}

		/// <summary>
		/// Cached field ID for idStr, the String counterpart of the numeric id field.
		/// </summary>
		static IntPtr id_idStr_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='idStr']"
		[Register ("idStr")]
		public string IdStr {
			get {
				if (id_idStr_Ljava_lang_String_ == IntPtr.Zero)
					id_idStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_idStr_Ljava_lang_String_);
				// Returns the Java string as a managed string, or null when the field is null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_idStr_Ljava_lang_String_ == IntPtr.Zero)
					id_idStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_idStr_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for inReplyToScreenName.
		/// </summary>
		static IntPtr id_inReplyToScreenName_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='inReplyToScreenName']"
		[Register ("inReplyToScreenName")]
		public string InReplyToScreenName {
			get {
				if (id_inReplyToScreenName_Ljava_lang_String_ == IntPtr.Zero)
					id_inReplyToScreenName_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "inReplyToScreenName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_inReplyToScreenName_Ljava_lang_String_);
				// A null Java field yields a null C# string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_inReplyToScreenName_Ljava_lang_String_ == IntPtr.Zero)
					id_inReplyToScreenName_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "inReplyToScreenName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_inReplyToScreenName_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for inReplyToStatusId, a primitive long. Unlike the String form below,
		/// it cannot express absence as null.
		/// </summary>
		static IntPtr id_inReplyToStatusId_J;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='inReplyToStatusId']"
		[Register ("inReplyToStatusId")]
		public long InReplyToStatusId {
			get {
				if (id_inReplyToStatusId_J == IntPtr.Zero)
					id_inReplyToStatusId_J = JNIEnv.GetFieldID (class_ref, "inReplyToStatusId", "J");
				// Read by value through GetLongField. No JNI reference is involved.
				return JNIEnv.GetLongField (Handle, id_inReplyToStatusId_J);
			} set {
				if (id_inReplyToStatusId_J == IntPtr.Zero)
					id_inReplyToStatusId_J = JNIEnv.GetFieldID (class_ref, "inReplyToStatusId", "J");
				JNIEnv.SetField (Handle, id_inReplyToStatusId_J, value);
			}
		}

		/// <summary>
		/// Cached field ID for inReplyToStatusIdStr.
		/// </summary>
		static IntPtr id_inReplyToStatusIdStr_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='inReplyToStatusIdStr']"
		[Register ("inReplyToStatusIdStr")]
		public string InReplyToStatusIdStr {
			get {
				if (id_inReplyToStatusIdStr_Ljava_lang_String_ == IntPtr.Zero)
					id_inReplyToStatusIdStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "inReplyToStatusIdStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_inReplyToStatusIdStr_Ljava_lang_String_);
				// Null when the Java field is null. The numeric InReplyToStatusId has no such
				// state.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_inReplyToStatusIdStr_Ljava_lang_String_ == IntPtr.Zero)
					id_inReplyToStatusIdStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "inReplyToStatusIdStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_inReplyToStatusIdStr_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for inReplyToUserId, a primitive long.
		/// </summary>
		static IntPtr id_inReplyToUserId_J;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='inReplyToUserId']"
		[Register ("inReplyToUserId")]
		public long InReplyToUserId {
			get {
				if (id_inReplyToUserId_J == IntPtr.Zero)
					id_inReplyToUserId_J = JNIEnv.GetFieldID (class_ref, "inReplyToUserId", "J");
				return JNIEnv.GetLongField (Handle, id_inReplyToUserId_J);
			} set {
				if (id_inReplyToUserId_J == IntPtr.Zero)
					id_inReplyToUserId_J = JNIEnv.GetFieldID (class_ref, "inReplyToUserId", "J");
				// Writes the long directly. No temporary reference needs releasing.
				JNIEnv.SetField (Handle, id_inReplyToUserId_J, value);
			}
		}

		/// <summary>
		/// Cached field ID for inReplyToUserIdStr.
		/// </summary>
		static IntPtr id_inReplyToUserIdStr_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='inReplyToUserIdStr']"
		[Register ("inReplyToUserIdStr")]
		public string InReplyToUserIdStr {
			get {
				if (id_inReplyToUserIdStr_Ljava_lang_String_ == IntPtr.Zero)
					id_inReplyToUserIdStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "inReplyToUserIdStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_inReplyToUserIdStr_Ljava_lang_String_);
				// A null Java field yields a null C# string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_inReplyToUserIdStr_Ljava_lang_String_ == IntPtr.Zero)
					id_inReplyToUserIdStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "inReplyToUserIdStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_inReplyToUserIdStr_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for lang.
		/// </summary>
		static IntPtr id_lang_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='lang']"
		[Register ("lang")]
		public string Lang {
			get {
				if (id_lang_Ljava_lang_String_ == IntPtr.Zero)
					id_lang_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "lang", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_lang_Ljava_lang_String_);
				// The local reference returned just above is released inside GetString.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_lang_Ljava_lang_String_ == IntPtr.Zero)
					id_lang_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "lang", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_lang_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for place, typed as the bound Place class.
		/// </summary>
		static IntPtr id_place_Lcom_twitter_sdk_android_core_models_Place_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='place']"
		[Register ("place")]
		public global::Bindings.TwitterSdk.Core.Models.Place Place {
			get {
				if (id_place_Lcom_twitter_sdk_android_core_models_Place_ == IntPtr.Zero)
					id_place_Lcom_twitter_sdk_android_core_models_Place_ = JNIEnv.GetFieldID (class_ref, "place", "Lcom/twitter/sdk/android/core/models/Place;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_place_Lcom_twitter_sdk_android_core_models_Place_);
				// Returns a Place wrapper, or null when the Java field is unset.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Place> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_place_Lcom_twitter_sdk_android_core_models_Place_ == IntPtr.Zero)
					id_place_Lcom_twitter_sdk_android_core_models_Place_ = JNIEnv.GetFieldID (class_ref, "place", "Lcom/twitter/sdk/android/core/models/Place;");
				// The wrapper's Java object is stored by reference. Later changes to that Java
				// Place are visible through this field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_place_Lcom_twitter_sdk_android_core_models_Place_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for possiblySensitive, a Java boolean.
		/// </summary>
		static IntPtr id_possiblySensitive_Z;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='possiblySensitive']"
		[Register ("possiblySensitive")]
		public bool PossiblySensitive {
			get {
				if (id_possiblySensitive_Z == IntPtr.Zero)
					id_possiblySensitive_Z = JNIEnv.GetFieldID (class_ref, "possiblySensitive", "Z");
				// A primitive boolean has no null state, so an unset Java field reads as false
				// here.
				return JNIEnv.GetBooleanField (Handle, id_possiblySensitive_Z);
			} set {
				if (id_possiblySensitive_Z == IntPtr.Zero)
					id_possiblySensitive_Z = JNIEnv.GetFieldID (class_ref, "possiblySensitive", "Z");
				JNIEnv.SetField (Handle, id_possiblySensitive_Z, value);
			}
		}

		/// <summary>
		/// Cached field ID for quotedStatus. Its type is Tweet itself, so the getter returns
		/// another instance of this binding.
		/// </summary>
		static IntPtr id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='quotedStatus']"
		[Register ("quotedStatus")]
		public global::Bindings.TwitterSdk.Core.Models.Tweet QuotedStatus {
			get {
				if (id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
					id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetFieldID (class_ref, "quotedStatus", "Lcom/twitter/sdk/android/core/models/Tweet;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_);
				// Only the quoted Tweet's wrapper is produced here. Its own fields are read lazily
				// through its properties, so nested quotes are not walked eagerly.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
					id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetFieldID (class_ref, "quotedStatus", "Lcom/twitter/sdk/android/core/models/Tweet;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_quotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for quotedStatusId, a primitive long.
		/// </summary>
		static IntPtr id_quotedStatusId_J;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='quotedStatusId']"
		[Register ("quotedStatusId")]
		public long QuotedStatusId {
			get {
				if (id_quotedStatusId_J == IntPtr.Zero)
					id_quotedStatusId_J = JNIEnv.GetFieldID (class_ref, "quotedStatusId", "J");
				// Read by value. The companion QuotedStatusIdStr property holds the String form.
				return JNIEnv.GetLongField (Handle, id_quotedStatusId_J);
			} set {
				if (id_quotedStatusId_J == IntPtr.Zero)
					id_quotedStatusId_J = JNIEnv.GetFieldID (class_ref, "quotedStatusId", "J");
				JNIEnv.SetField (Handle, id_quotedStatusId_J, value);
			}
		}

		/// <summary>
		/// Cached field ID for quotedStatusIdStr.
		/// </summary>
		static IntPtr id_quotedStatusIdStr_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='quotedStatusIdStr']"
		[Register ("quotedStatusIdStr")]
		public string QuotedStatusIdStr {
			get {
				if (id_quotedStatusIdStr_Ljava_lang_String_ == IntPtr.Zero)
					id_quotedStatusIdStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "quotedStatusIdStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_quotedStatusIdStr_Ljava_lang_String_);
				// A null Java field yields a null C# string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_quotedStatusIdStr_Ljava_lang_String_ == IntPtr.Zero)
					id_quotedStatusIdStr_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "quotedStatusIdStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_quotedStatusIdStr_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_retweetCount_I;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='retweetCount']"
		[Register ("retweetCount")]
		public int RetweetCount {
			get {
				if (id_retweetCount_I == IntPtr.Zero)
					id_retweetCount_I = JNIEnv.GetFieldID (class_ref, "retweetCount", "I");
				// A primitive int has no null state, unlike FavoriteCount, so an unset Java field
				// reads as 0.
				return JNIEnv.GetIntField (Handle, id_retweetCount_I);
			} set {
				if (id_retweetCount_I == IntPtr.Zero)
					id_retweetCount_I = JNIEnv.GetFieldID (class_ref, "retweetCount", "I");
				JNIEnv.SetField (Handle, id_retweetCount_I, value);
			}
		}

		/// <summary>
		/// Cached field ID for retweeted, a Java boolean.
		/// </summary>
		static IntPtr id_retweeted_Z;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='retweeted']"
		[Register ("retweeted")]
		public bool Retweeted {
			get {
				if (id_retweeted_Z == IntPtr.Zero)
					id_retweeted_Z = JNIEnv.GetFieldID (class_ref, "retweeted", "Z");
				return JNIEnv.GetBooleanField (Handle, id_retweeted_Z);
			} set {
				if (id_retweeted_Z == IntPtr.Zero)
					id_retweeted_Z = JNIEnv.GetFieldID (class_ref, "retweeted", "Z");
				JNIEnv.SetField (Handle, id_retweeted_Z, value);
			}
		}

		/// <summary>
		/// Cached field ID for retweetedStatus, another Tweet-typed field.
		/// </summary>
		static IntPtr id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='retweetedStatus']"
		[Register ("retweetedStatus")]
		public global::Bindings.TwitterSdk.Core.Models.Tweet RetweetedStatus {
			get {
				if (id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
					id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetFieldID (class_ref, "retweetedStatus", "Lcom/twitter/sdk/android/core/models/Tweet;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_);
				// Returns a Tweet wrapper for the nested Java object, or null.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
					id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetFieldID (class_ref, "retweetedStatus", "Lcom/twitter/sdk/android/core/models/Tweet;");
				// Stores a reference to the given Tweet's Java object. It does not copy that
				// Tweet's fields.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_retweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for scopes, declared as plain java.lang.Object.
		/// </summary>
		static IntPtr id_scopes_Ljava_lang_Object_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='scopes']"
		[Register ("scopes")]
		public global::Java.Lang.Object Scopes {
			get {
				if (id_scopes_Ljava_lang_Object_ == IntPtr.Zero)
					id_scopes_Ljava_lang_Object_ = JNIEnv.GetFieldID (class_ref, "scopes", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_scopes_Ljava_lang_Object_);
				// Like CurrentUserRetweet, the result is typed only as Java.Lang.Object and needs
				// a cast for more specific use.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_scopes_Ljava_lang_Object_ == IntPtr.Zero)
					id_scopes_Ljava_lang_Object_ = JNIEnv.GetFieldID (class_ref, "scopes", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_scopes_Ljava_lang_Object_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for source.
		/// </summary>
		static IntPtr id_source_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='source']"
		[Register ("source")]
		public string Source {
			get {
				if (id_source_Ljava_lang_String_ == IntPtr.Zero)
					id_source_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "source", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_source_Ljava_lang_String_);
				// A null Java field yields a null C# string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_source_Ljava_lang_String_ == IntPtr.Zero)
					id_source_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "source", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_source_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for text.
		/// </summary>
		static IntPtr id_text_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='text']"
		[Register ("text")]
		public string Text {
			get {
				if (id_text_Ljava_lang_String_ == IntPtr.Zero)
					id_text_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_text_Ljava_lang_String_);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_text_Ljava_lang_String_ == IntPtr.Zero)
					id_text_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "text", "Ljava/lang/String;");
				// The Java string created here becomes reachable from the field, so deleting the
				// local reference in finally does not lose the stored text.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_text_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for truncated, a Java boolean.
		/// </summary>
		static IntPtr id_truncated_Z;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='truncated']"
		[Register ("truncated")]
		public bool Truncated {
			get {
				if (id_truncated_Z == IntPtr.Zero)
					id_truncated_Z = JNIEnv.GetFieldID (class_ref, "truncated", "Z");
				return JNIEnv.GetBooleanField (Handle, id_truncated_Z);
			} set {
				if (id_truncated_Z == IntPtr.Zero)
					id_truncated_Z = JNIEnv.GetFieldID (class_ref, "truncated", "Z");
				JNIEnv.SetField (Handle, id_truncated_Z, value);
			}
		}

		/// <summary>
		/// Cached field ID for user, typed as the bound User class.
		/// </summary>
		static IntPtr id_user_Lcom_twitter_sdk_android_core_models_User_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='user']"
		[Register ("user")]
		public global::Bindings.TwitterSdk.Core.Models.User User {
			get {
				if (id_user_Lcom_twitter_sdk_android_core_models_User_ == IntPtr.Zero)
					id_user_Lcom_twitter_sdk_android_core_models_User_ = JNIEnv.GetFieldID (class_ref, "user", "Lcom/twitter/sdk/android/core/models/User;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_user_Lcom_twitter_sdk_android_core_models_User_);
				// Returns a User wrapper, or null when the Java field is unset.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.User> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_user_Lcom_twitter_sdk_android_core_models_User_ == IntPtr.Zero)
					id_user_Lcom_twitter_sdk_android_core_models_User_ = JNIEnv.GetFieldID (class_ref, "user", "Lcom/twitter/sdk/android/core/models/User;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_user_Lcom_twitter_sdk_android_core_models_User_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for withheldCopyright, a Java boolean.
		/// </summary>
		static IntPtr id_withheldCopyright_Z;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='withheldCopyright']"
		[Register ("withheldCopyright")]
		public bool WithheldCopyright {
			get {
				if (id_withheldCopyright_Z == IntPtr.Zero)
					id_withheldCopyright_Z = JNIEnv.GetFieldID (class_ref, "withheldCopyright", "Z");
				return JNIEnv.GetBooleanField (Handle, id_withheldCopyright_Z);
			} set {
				if (id_withheldCopyright_Z == IntPtr.Zero)
					id_withheldCopyright_Z = JNIEnv.GetFieldID (class_ref, "withheldCopyright", "Z");
				JNIEnv.SetField (Handle, id_withheldCopyright_Z, value);
			}
		}

		/// <summary>
		/// Cached field ID for withheldInCountries, a java.util.List field.
		/// </summary>
		static IntPtr id_withheldInCountries_Ljava_util_List_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='withheldInCountries']"
		[Register ("withheldInCountries")]
		public IList WithheldInCountries {
			get {
				if (id_withheldInCountries_Ljava_util_List_ == IntPtr.Zero)
					id_withheldInCountries_Ljava_util_List_ = JNIEnv.GetFieldID (class_ref, "withheldInCountries", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_withheldInCountries_Ljava_util_List_);
				// Wraps the Java list as a non-generic IList, or returns null when the field is
				// null.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_withheldInCountries_Ljava_util_List_ == IntPtr.Zero)
					id_withheldInCountries_Ljava_util_List_ = JNIEnv.GetFieldID (class_ref, "withheldInCountries", "Ljava/util/List;");
				// Turns the managed IList into a Java list local reference for the write. The
				// reference is released in finally.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_withheldInCountries_Ljava_util_List_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for withheldScope.
		/// </summary>
		static IntPtr id_withheldScope_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='withheldScope']"
		[Register ("withheldScope")]
		public string WithheldScope {
			get {
				if (id_withheldScope_Ljava_lang_String_ == IntPtr.Zero)
					id_withheldScope_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "withheldScope", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_withheldScope_Ljava_lang_String_);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_withheldScope_Ljava_lang_String_ == IntPtr.Zero)
					id_withheldScope_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "withheldScope", "Ljava/lang/String;");
				// A null value becomes a zero handle and clears the Java field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_withheldScope_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the delegate Java calls into for getId. Keeping it in a static field keeps it
		/// reachable, so the garbage collector cannot collect it while native code still holds its
		/// function pointer.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Id. The runtime calls it when it
		/// registers native methods for a managed subclass that overrides Id.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point Java calls for getId on an object whose managed peer overrides Id. jnienv is
		/// the JNI environment and native__this is the Java this.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame, so the
			// managed side must not release it.
			global::Bindings.TwitterSdk.Core.Models.Tweet __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here runs the managed override of Id. Its result goes back to Java
			// as the long return value.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getId with signature ()J, meaning no arguments and a long result.
		/// </summary>
		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe long Id {
			// Links this getter to the Java method getId. When a managed subclass overrides Id,
			// Java calls to getId reach it through GetGetIdHandler and n_GetId.
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				// Lazy lookup, like the field IDs. It is used only on the exact-Tweet path below.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				try {
					// On an exact Tweet, a normal virtual Java call is made. On a managed
					// subclass, the call is non-virtual against the Java Tweet class, so an
					// override that calls base.Id runs the Java implementation instead of coming
					// back through n_GetId to itself forever.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Tweet']/field[@name='INVALID_ID']"
		[Register ("INVALID_ID")]
		public const long InvalidId = -1;

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. Zero until first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class resolves against this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass finds the class on first use and stores it in java_class_handle. Later
				// reads reuse that stored handle instead of searching again.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Tweet", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Gives the base object the Java class that a non-virtual call dispatches to. The Id
		/// getter uses it when the managed type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Id to tell a plain Tweet from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Tweet); }
		}

		/// <summary>
		/// Wraps an existing Java Tweet reference. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Tweet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
