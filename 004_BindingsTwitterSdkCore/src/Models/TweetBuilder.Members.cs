/*
 * Exposes the Java TweetBuilder's fluent setters and its copy method to managed code. Each
 * forwards one argument to the Java method of the same name and wraps the TweetBuilder that Java
 * returns. Every method follows the same sequence. First it looks up and caches the method ID on
 * first use. Then it converts the argument to a JNI value: Java strings and lists become local
 * references that are deleted in finally, while primitives and wrapped Java objects go in
 * directly. Finally it calls virtually for the exact bound type, or nonvirtually on ThresholdClass
 * for a managed subclass. Results pass to GetObject with TransferLocalRef, so calls can be
 * chained.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {

	partial class TweetBuilder {

		/// <summary>
		/// Hands a Tweet to Java's copy and returns the builder that Java gives back. What gets
		/// copied is decided inside the Java method, not here.
		/// </summary>
		[Register ("copy", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetCopy_Lcom_twitter_sdk_android_core_models_Tweet_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder Copy (global::Bindings.TwitterSdk.Core.Models.Tweet tweet)
		{
			// The first call pays for GetMethodID on class_ref. Every later exact-type call reuses
			// the cached ID.
			if (id_copy_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
				id_copy_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue stores the Tweet wrapper's Java handle. No local reference is created, so
				// nothing has to be freed afterwards.
				__args [0] = new JValue (tweet);

				// A managed subclass takes the else branch, so that the Java base copy runs
				// instead of re-entering its own override. That branch looks up the ID on
				// ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_copy_Lcom_twitter_sdk_android_core_models_Tweet_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds setCard, whose JNI signature takes a Card and returns a TweetBuilder. The Card
		/// wrapper's Java handle is passed straight through without creating a new reference.
		/// </summary>
		[Register ("setCard", "(Lcom/twitter/sdk/android/core/models/Card;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetCard_Lcom_twitter_sdk_android_core_models_Card_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetCard (global::Bindings.TwitterSdk.Core.Models.Card card)
		{
			// The ID has a field of its own, so setCard is resolved by name and signature once and
			// then reused.
			if (id_setCard_Lcom_twitter_sdk_android_core_models_Card_ == IntPtr.Zero)
				id_setCard_Lcom_twitter_sdk_android_core_models_Card_ = JNIEnv.GetMethodID (class_ref, "setCard", "(Lcom/twitter/sdk/android/core/models/Card;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (card);

				// If Java returns the same builder object, GetObject resolves the handle to the
				// managed wrapper already registered for it rather than creating a second one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setCard_Lcom_twitter_sdk_android_core_models_Card_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCard", "(Lcom/twitter/sdk/android/core/models/Card;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Forwards a Coordinates wrapper. Like the other object-typed setters, it needs no cleanup
		/// in finally, because it creates no JNI reference of its own.
		/// </summary>
		[Register ("setCoordinates", "(Lcom/twitter/sdk/android/core/models/Coordinates;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetCoordinates (global::Bindings.TwitterSdk.Core.Models.Coordinates coordinates)
		{
			if (id_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ == IntPtr.Zero)
				id_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ = JNIEnv.GetMethodID (class_ref, "setCoordinates", "(Lcom/twitter/sdk/android/core/models/Coordinates;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (coordinates);

				// When the object is exactly TweetBuilder, the virtual call lets Java dispatch
				// normally. Otherwise the nonvirtual branch targets ThresholdClass's
				// setCoordinates directly.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoordinates", "(Lcom/twitter/sdk/android/core/models/Coordinates;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// createdAt goes over unchanged as a Java String. This method applies no format checks or
		/// parsing to it.
		/// </summary>
		[Register ("setCreatedAt", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetCreatedAt_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetCreatedAt (string createdAt)
		{
			if (id_setCreatedAt_Ljava_lang_String_ == IntPtr.Zero)
				id_setCreatedAt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// NewString allocates a local reference before the try, so the finally block can
			// always delete it.
			IntPtr native_createdAt = JNIEnv.NewString (createdAt);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_createdAt);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setCreatedAt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The deletion runs after the Java call has produced its result, so the returned
				// builder is already wrapped when the String is released.
				JNIEnv.DeleteLocalRef (native_createdAt);
			}
		}

		/// <summary>
		/// The JNI signature takes java.lang.Object, so any Java.Lang.Object wrapper is accepted
		/// here and no managed type check is made.
		/// </summary>
		[Register ("setCurrentUserRetweet", "(Ljava/lang/Object;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetCurrentUserRetweet_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetCurrentUserRetweet (global::Java.Lang.Object currentUserRetweet)
		{
			if (id_setCurrentUserRetweet_Ljava_lang_Object_ == IntPtr.Zero)
				id_setCurrentUserRetweet_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setCurrentUserRetweet", "(Ljava/lang/Object;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java.Lang.Object stores its handle, so the Java method
				// sees the original object, whatever its class.
				__args [0] = new JValue (currentUserRetweet);

				// The builder handle returned by Java is transferred to GetObject, which deletes
				// the local reference once the wrapper exists.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setCurrentUserRetweet_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentUserRetweet", "(Ljava/lang/Object;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Takes an IList of Java Integers for the Java List parameter. For example, a list holding
		/// 0 and 140 arrives as a java.util.List of two Integers.
		/// </summary>
		[Register ("setDisplayTextRange", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetDisplayTextRange_Ljava_util_List_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetDisplayTextRange (global::System.Collections.Generic.IList<global::Java.Lang.Integer> displayTextRange)
		{
			if (id_setDisplayTextRange_Ljava_util_List_ == IntPtr.Zero)
				id_setDisplayTextRange_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDisplayTextRange", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// ToLocalJniHandle turns the managed list into a local JNI handle for a
			// java.util.List. The handle is released in finally, just like a string argument.
			IntPtr native_displayTextRange = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (displayTextRange);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_displayTextRange);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setDisplayTextRange_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayTextRange", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freeing the list reference even when the Java call throws keeps the local
				// reference table from growing across repeated calls.
				JNIEnv.DeleteLocalRef (native_displayTextRange);
			}
		}

		/// <summary>
		/// Passes a TweetEntities wrapper to setEntities. SetExtendedEntities below takes the same
		/// argument type but calls a different Java method.
		/// </summary>
		[Register ("setEntities", "(Lcom/twitter/sdk/android/core/models/TweetEntities;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetEntities (global::Bindings.TwitterSdk.Core.Models.TweetEntities entities)
		{
			// The lookup is keyed on the name plus the full signature, so the TweetEntities
			// parameter type is part of what must match the Java class.
			if (id_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == IntPtr.Zero)
				id_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNIEnv.GetMethodID (class_ref, "setEntities", "(Lcom/twitter/sdk/android/core/models/TweetEntities;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (entities);

				// The exact-type check comes first. A managed subclass goes through
				// CallNonvirtualObjectMethod, so its override is not re-entered from Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEntities", "(Lcom/twitter/sdk/android/core/models/TweetEntities;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same marshalling as SetEntities. Only the Java method name and its cached ID
		/// differ.
		/// </summary>
		[Register ("setExtendedEntities", "(Lcom/twitter/sdk/android/core/models/TweetEntities;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetExtendedEntities (global::Bindings.TwitterSdk.Core.Models.TweetEntities extendedEtities)
		{
			// A separate ID field keeps the setEntities and setExtendedEntities lookups apart,
			// since both share one signature.
			if (id_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == IntPtr.Zero)
				id_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNIEnv.GetMethodID (class_ref, "setExtendedEntities", "(Lcom/twitter/sdk/android/core/models/TweetEntities;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot holds the TweetEntities handle. Because no local reference is created,
				// there is nothing to delete after the call.
				__args [0] = new JValue (extendedEtities);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtendedEntities", "(Lcom/twitter/sdk/android/core/models/TweetEntities;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The parameter is a boxed java.lang.Integer, passed as an object handle. This differs
		/// from SetRetweetCount, whose int goes over as a primitive jint.
		/// </summary>
		[Register ("setFavoriteCount", "(Ljava/lang/Integer;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetFavoriteCount_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetFavoriteCount (global::Java.Lang.Integer favoriteCount)
		{
			if (id_setFavoriteCount_Ljava_lang_Integer_ == IntPtr.Zero)
				id_setFavoriteCount_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setFavoriteCount", "(Ljava/lang/Integer;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue stores the Integer object's handle, so Java receives an Integer
				// object rather than a raw number.
				__args [0] = new JValue (favoriteCount);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setFavoriteCount_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFavoriteCount", "(Ljava/lang/Integer;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// (Z) is a JNI boolean. JValue(bool) maps true and false to the jboolean values that Java
		/// expects.
		/// </summary>
		[Register ("setFavorited", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetFavorited_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetFavorited (bool favorited)
		{
			if (id_setFavorited_Z == IntPtr.Zero)
				id_setFavorited_Z = JNIEnv.GetMethodID (class_ref, "setFavorited", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (favorited);

				// Either branch returns the TweetBuilder that Java hands back, wrapped by
				// GetObject. A bool argument needs no cleanup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setFavorited_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFavorited", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// filterLevel is sent as a Java String. No set of allowed values is checked on the managed
		/// side.
		/// </summary>
		[Register ("setFilterLevel", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetFilterLevel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetFilterLevel (string filterLevel)
		{
			if (id_setFilterLevel_Ljava_lang_String_ == IntPtr.Zero)
				id_setFilterLevel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilterLevel", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			IntPtr native_filterLevel = JNIEnv.NewString (filterLevel);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filterLevel);

				// Dispatch happens inside the try, so the finally block still deletes the String
				// if the ThresholdClass lookup or the call itself throws.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setFilterLevel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilterLevel", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the filterLevel String after the call, on both the normal path and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_filterLevel);
			}
		}

		/// <summary>
		/// (J) is a 64-bit jlong, so the full long passes through. For example, 1099511627776
		/// (2^40), which is too large for an int, arrives unchanged.
		/// </summary>
		[Register ("setId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetId_JHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetId (long id)
		{
			// The first use resolves setId with the (J) signature. A Java overload that takes
			// another type would not match this ID.
			if (id_setId_J == IntPtr.Zero)
				id_setId_J = JNIEnv.GetMethodID (class_ref, "setId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (id);

				// The ThresholdType check compares the exact runtime type, so even a subclass that
				// overrides nothing else takes the nonvirtual branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setId_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sets the string form separately from SetId. Neither method reads or adjusts the other's
		/// value here.
		/// </summary>
		[Register ("setIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetIdStr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetIdStr (string idStr)
		{
			if (id_setIdStr_Ljava_lang_String_ == IntPtr.Zero)
				id_setIdStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// The local String reference is created before the try, so the finally block owns its
			// cleanup.
			IntPtr native_idStr = JNIEnv.NewString (idStr);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_idStr);

				// The builder returned for the string form is wrapped exactly as in SetId.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setIdStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_idStr);
			}
		}

		/// <summary>
		/// Forwards the screen name as a Java String. Unlike UserUtils.FormatScreenNameFormatted,
		/// nothing formats it on the way.
		/// </summary>
		[Register ("setInReplyToScreenName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetInReplyToScreenName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetInReplyToScreenName (string inReplyToScreenName)
		{
			if (id_setInReplyToScreenName_Ljava_lang_String_ == IntPtr.Zero)
				id_setInReplyToScreenName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInReplyToScreenName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// NewString makes a Java String local reference from the managed text. The finally
			// block below releases it.
			IntPtr native_inReplyToScreenName = JNIEnv.NewString (inReplyToScreenName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_inReplyToScreenName);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setInReplyToScreenName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInReplyToScreenName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inReplyToScreenName);
			}
		}

		/// <summary>
		/// A long argument with the (J) signature. The value goes into a jlong slot, with no JNI
		/// reference to release.
		/// </summary>
		[Register ("setInReplyToStatusId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetInReplyToStatusId_JHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetInReplyToStatusId (long inReplyToStatusId)
		{
			if (id_setInReplyToStatusId_J == IntPtr.Zero)
				id_setInReplyToStatusId_J = JNIEnv.GetMethodID (class_ref, "setInReplyToStatusId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (inReplyToStatusId);

				// For example, a status ID of 5000000000 exceeds the int range but fits the jlong
				// slot, so it reaches Java unchanged.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setInReplyToStatusId_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInReplyToStatusId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The string counterpart of SetInReplyToStatusId. It needs NewString and DeleteLocalRef,
		/// where the long version needs neither.
		/// </summary>
		[Register ("setInReplyToStatusIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetInReplyToStatusIdStr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetInReplyToStatusIdStr (string inReplyToStatusIdStr)
		{
			if (id_setInReplyToStatusIdStr_Ljava_lang_String_ == IntPtr.Zero)
				id_setInReplyToStatusIdStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInReplyToStatusIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// The String is created before the try, so its handle is in scope for DeleteLocalRef
			// in the finally block.
			IntPtr native_inReplyToStatusIdStr = JNIEnv.NewString (inReplyToStatusIdStr);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_inReplyToStatusIdStr);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setInReplyToStatusIdStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInReplyToStatusIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inReplyToStatusIdStr);
			}
		}

		/// <summary>
		/// Uses the same jlong marshalling as SetInReplyToStatusId, bound to setInReplyToUserId
		/// through its own cached ID.
		/// </summary>
		[Register ("setInReplyToUserId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetInReplyToUserId_JHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetInReplyToUserId (long inReplyToUserId)
		{
			if (id_setInReplyToUserId_J == IntPtr.Zero)
				id_setInReplyToUserId_J = JNIEnv.GetMethodID (class_ref, "setInReplyToUserId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (inReplyToUserId);

				// A long creates no reference, so handing the returned builder to GetObject is the
				// only JNI ownership step here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setInReplyToUserId_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInReplyToUserId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The string form of the user ID. A Java String local reference is made before the call
		/// and freed after it.
		/// </summary>
		[Register ("setInReplyToUserIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetInReplyToUserIdStr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetInReplyToUserIdStr (string inReplyToUserIdStr)
		{
			if (id_setInReplyToUserIdStr_Ljava_lang_String_ == IntPtr.Zero)
				id_setInReplyToUserIdStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInReplyToUserIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			IntPtr native_inReplyToUserIdStr = JNIEnv.NewString (inReplyToUserIdStr);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_inReplyToUserIdStr);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setInReplyToUserIdStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInReplyToUserIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted after the call returns or throws. Skipping it would keep the String
				// referenced until the native frame ends.
				JNIEnv.DeleteLocalRef (native_inReplyToUserIdStr);
			}
		}

		/// <summary>
		/// lang goes over as a Java String, with no validation on the managed side.
		/// </summary>
		[Register ("setLang", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetLang_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetLang (string lang)
		{
			if (id_setLang_Ljava_lang_String_ == IntPtr.Zero)
				id_setLang_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLang", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// NewString converts the managed UTF-16 string into a Java String local reference.
			IntPtr native_lang = JNIEnv.NewString (lang);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_lang);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setLang_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLang", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_lang);
			}
		}

		/// <summary>
		/// Passes a Place wrapper, the type bound in Place.cs. Its Java handle fills the single
		/// argument slot.
		/// </summary>
		[Register ("setPlace", "(Lcom/twitter/sdk/android/core/models/Place;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetPlace_Lcom_twitter_sdk_android_core_models_Place_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetPlace (global::Bindings.TwitterSdk.Core.Models.Place place)
		{
			if (id_setPlace_Lcom_twitter_sdk_android_core_models_Place_ == IntPtr.Zero)
				id_setPlace_Lcom_twitter_sdk_android_core_models_Place_ = JNIEnv.GetMethodID (class_ref, "setPlace", "(Lcom/twitter/sdk/android/core/models/Place;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (place);

				// The result handle is transferred to GetObject, which frees the local reference
				// after wrapping it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setPlace_Lcom_twitter_sdk_android_core_models_Place_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlace", "(Lcom/twitter/sdk/android/core/models/Place;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A boolean flag marshalled as a jboolean under the (Z) signature. No reference is
		/// created, so no cleanup is needed.
		/// </summary>
		[Register ("setPossiblySensitive", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetPossiblySensitive_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetPossiblySensitive (bool possiblySensitive)
		{
			if (id_setPossiblySensitive_Z == IntPtr.Zero)
				id_setPossiblySensitive_Z = JNIEnv.GetMethodID (class_ref, "setPossiblySensitive", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// For example, passing true here makes Java's setPossiblySensitive(boolean)
				// receive true.
				__args [0] = new JValue (possiblySensitive);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setPossiblySensitive_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPossiblySensitive", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Takes a Tweet object, the same parameter type as Copy and SetRetweetedStatus, but calls
		/// setQuotedStatus.
		/// </summary>
		[Register ("setQuotedStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetQuotedStatus (global::Bindings.TwitterSdk.Core.Models.Tweet quotedStatus)
		{
			if (id_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
				id_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetMethodID (class_ref, "setQuotedStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (quotedStatus);

				// A managed subclass reaches Java's base setQuotedStatus through the nonvirtual
				// branch, which is looked up on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuotedStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The long ID path, with the (J) signature. There is no cleanup in finally, because a
		/// primitive argument creates no JNI reference.
		/// </summary>
		[Register ("setQuotedStatusId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetQuotedStatusId_JHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetQuotedStatusId (long quotedStatusId)
		{
			if (id_setQuotedStatusId_J == IntPtr.Zero)
				id_setQuotedStatusId_J = JNIEnv.GetMethodID (class_ref, "setQuotedStatusId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// A long fills the slot as a jlong, so values above 2147483647 need no narrowing.
				__args [0] = new JValue (quotedStatusId);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setQuotedStatusId_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuotedStatusId", "(J)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The string ID path for the quoted status. The local String is deleted in finally.
		/// </summary>
		[Register ("setQuotedStatusIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetQuotedStatusIdStr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetQuotedStatusIdStr (string quotedStatusIdStr)
		{
			if (id_setQuotedStatusIdStr_Ljava_lang_String_ == IntPtr.Zero)
				id_setQuotedStatusIdStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQuotedStatusIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			IntPtr native_quotedStatusIdStr = JNIEnv.NewString (quotedStatusIdStr);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_quotedStatusIdStr);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setQuotedStatusIdStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuotedStatusIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the String even if the Java setter throws, because the finally block
				// always runs.
				JNIEnv.DeleteLocalRef (native_quotedStatusIdStr);
			}
		}

		/// <summary>
		/// (I) is a 32-bit jint. For example, SetRetweetCount(5) places 5 in the argument slot, and
		/// Java's setRetweetCount(int) receives 5.
		/// </summary>
		[Register ("setRetweetCount", "(I)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetRetweetCount_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetRetweetCount (int retweetCount)
		{
			// Resolved with (I), so counts beyond 2147483647 cannot be expressed through this
			// method.
			if (id_setRetweetCount_I == IntPtr.Zero)
				id_setRetweetCount_I = JNIEnv.GetMethodID (class_ref, "setRetweetCount", "(I)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (retweetCount);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setRetweetCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRetweetCount", "(I)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A boolean (Z) setter. The stack-allocated slot disappears on return, so nothing is left
		/// to free.
		/// </summary>
		[Register ("setRetweeted", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetRetweeted_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetRetweeted (bool retweeted)
		{
			if (id_setRetweeted_Z == IntPtr.Zero)
				id_setRetweeted_Z = JNIEnv.GetMethodID (class_ref, "setRetweeted", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (retweeted);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setRetweeted_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRetweeted", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes another Tweet wrapper. The JValue carries only its handle, so ownership of that
		/// wrapper does not change.
		/// </summary>
		[Register ("setRetweetedStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetRetweetedStatus (global::Bindings.TwitterSdk.Core.Models.Tweet retweetedStatus)
		{
			if (id_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
				id_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetMethodID (class_ref, "setRetweetedStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (retweetedStatus);

				// The returned builder comes back as a new local reference, which GetObject owns
				// from this point on.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRetweetedStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Like SetCurrentUserRetweet, the Java parameter is java.lang.Object, so any wrapped Java
		/// object can be passed.
		/// </summary>
		[Register ("setScopes", "(Ljava/lang/Object;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetScopes_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetScopes (global::Java.Lang.Object scopes)
		{
			if (id_setScopes_Ljava_lang_Object_ == IntPtr.Zero)
				id_setScopes_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Object;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot receives the scopes object's handle as it is. Unlike the IList setters,
				// no conversion to a Java collection happens here.
				__args [0] = new JValue (scopes);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScopes", "(Ljava/lang/Object;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Takes a Java String argument that is created before the try and deleted in finally.
		/// </summary>
		[Register ("setSource", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetSource_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetSource (string source)
		{
			if (id_setSource_Ljava_lang_String_ == IntPtr.Zero)
				id_setSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSource", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// source becomes a Java String local reference, and its handle is kept for deletion in
			// the finally block.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_source);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setSource_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSource", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		/// <summary>
		/// text is converted with NewString, so the Java side receives a new String object. The
		/// local reference to it is released after the call.
		/// </summary>
		[Register ("setText", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetText (string text)
		{
			if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
				id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_text);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// A boolean (Z) setter that follows the same jboolean path as SetFavorited.
		/// </summary>
		[Register ("setTruncated", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetTruncated_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetTruncated (bool truncated)
		{
			if (id_setTruncated_Z == IntPtr.Zero)
				id_setTruncated_Z = JNIEnv.GetMethodID (class_ref, "setTruncated", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (truncated);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setTruncated_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTruncated", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes a User wrapper's handle. GetObject owns the returned builder handle.
		/// </summary>
		[Register ("setUser", "(Lcom/twitter/sdk/android/core/models/User;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetUser_Lcom_twitter_sdk_android_core_models_User_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetUser (global::Bindings.TwitterSdk.Core.Models.User user)
		{
			if (id_setUser_Lcom_twitter_sdk_android_core_models_User_ == IntPtr.Zero)
				id_setUser_Lcom_twitter_sdk_android_core_models_User_ = JNIEnv.GetMethodID (class_ref, "setUser", "(Lcom/twitter/sdk/android/core/models/User;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The User wrapper's handle fills the only argument slot.
				__args [0] = new JValue (user);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setUser_Lcom_twitter_sdk_android_core_models_User_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUser", "(Lcom/twitter/sdk/android/core/models/User;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A boolean (Z) flag. Dispatch follows the same exact-type rule as every other setter in
		/// this class.
		/// </summary>
		[Register ("setWithheldCopyright", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetWithheldCopyright_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetWithheldCopyright (bool withheldCopyright)
		{
			if (id_setWithheldCopyright_Z == IntPtr.Zero)
				id_setWithheldCopyright_Z = JNIEnv.GetMethodID (class_ref, "setWithheldCopyright", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (withheldCopyright);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setWithheldCopyright_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWithheldCopyright", "(Z)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Takes an IList of managed strings for the java.util.List parameter. For example, a list
		/// of two strings becomes a Java List of two Strings.
		/// </summary>
		[Register ("setWithheldInCountries", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetWithheldInCountries_Ljava_util_List_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetWithheldInCountries (global::System.Collections.Generic.IList<string> withheldInCountries)
		{
			if (id_setWithheldInCountries_Ljava_util_List_ == IntPtr.Zero)
				id_setWithheldInCountries_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setWithheldInCountries", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			// ToLocalJniHandle produces a local java.util.List reference, which the finally block
			// deletes.
			IntPtr native_withheldInCountries = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (withheldInCountries);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_withheldInCountries);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setWithheldInCountries_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWithheldInCountries", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even on an exception, so the list reference does not linger for the
				// rest of the native frame.
				JNIEnv.DeleteLocalRef (native_withheldInCountries);
			}
		}

		/// <summary>
		/// withheldScope is sent as a Java String, and its local reference is freed in finally,
		/// like the other string setters here.
		/// </summary>
		[Register ("setWithheldScope", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;", "GetSetWithheldScope_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.TweetBuilder SetWithheldScope (string withheldScope)
		{
			if (id_setWithheldScope_Ljava_lang_String_ == IntPtr.Zero)
				id_setWithheldScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWithheldScope", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;");
			IntPtr native_withheldScope = JNIEnv.NewString (withheldScope);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_withheldScope);

				// The result is handled as in the other setters: GetObject owns the local builder
				// reference that Java returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallObjectMethod (Handle, id_setWithheldScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWithheldScope", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/TweetBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_withheldScope);
			}
		}
	}
}
