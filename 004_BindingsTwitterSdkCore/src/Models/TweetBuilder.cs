/*
 * Wraps a native post-builder object so managed code can drive it, and lets native code call back
 * into managed subclasses that override its members. Calls go two ways. Managed calls, such as
 * Build, look up a JNI method ID once and invoke the native method through the object's Handle.
 * Native-to-managed callbacks each pair a static delegate-cache getter with a static n_ method.
 * The n_ method turns raw JNI handles back into managed objects, calls the managed virtual member,
 * and hands the result back as a fresh local reference. All instances share the class reference
 * and the cached IDs and delegates, which are filled lazily on first use.
 */
using System;

using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetBuilder']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/TweetBuilder", DoNotGenerateAcw=true)]
	public partial class TweetBuilder : global::Java.Lang.Object {


		/// <summary>
		/// Wraps a native object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected TweetBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the native no-argument constructor; it stays zero until the first direct
		/// construction of an exact TweetBuilder and is reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetBuilder']/constructor[@name='TweetBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TweetBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the native side created the object first and this managed
			// peer is only being attached to it; returning here keeps a second native instance
			// from being allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance must be created from the subclass's own
				// native wrapper type, so that native calls to overridden members reach its n_
				// callbacks; creating the base native class would bypass those overrides.
				if (GetType () != typeof (TweetBuilder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two. StartCreateInstance allocates the object,
					// SetHandle binds this peer to it, and only then does FinishCreateInstance run
					// the native constructor. Any callback made by that constructor can therefore
					// already find the managed peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The lookup is cached in a static field; if two threads race, both resolve the
				// same ID, so the duplicate lookup is harmless.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives this wrapper ownership of the local reference returned by
				// StartCreateInstance, so the runtime replaces it with its own long-lived
				// reference and releases the local one.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Backing slot for class_ref. FindClass fills it on first use and returns the stored value
		/// on every later access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the native class by its slash-separated JNI name; it is used for constructor
		/// and method-ID lookups and as the base class for non-virtual calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/TweetBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the class that marks where this binding's own methods live. Build compares against
		/// ThresholdType to decide whether a call must bypass virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Exact managed type of this binding; any instance whose GetType() differs from it is a
		/// subclass and gets non-virtual base calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TweetBuilder); }
		}


		/// <summary>
		/// Holds the marshalling delegate for native-to-managed build calls, created at most once
		/// and shared by all instances.
		/// </summary>
		static Delegate cb_build;
		/// <summary>
		/// Cached method ID of build for the direct virtual call path; zero until the first Build
		/// call.
		/// </summary>
		static IntPtr id_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='TweetBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/twitter/sdk/android/core/models/Tweet;", "GetBuildHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.Tweet Build ()
		{
			// The method ID is resolved once from class_ref with the exact JNI signature, meaning
			// no arguments and a Tweet result; a mismatched signature would fail the lookup at run
			// time.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/twitter/sdk/android/core/models/Tweet;");
			try {

				// An exact TweetBuilder uses a normal virtual call. A subclass that overrides
				// Build and calls base.Build() goes through the else branch, which calls the base
				// native build non-virtually. A virtual call there would be routed back to the
				// subclass's n_Build, then to the override, then to base.Build() again, and
				// recurse without end. The result's local reference is handed to GetObject with
				// TransferLocalRef, so the returned Tweet wrapper owns it, and a null native
				// result comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/twitter/sdk/android/core/models/Tweet;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Hands the runtime the delegate that binds native build calls to n_Build for managed
		/// subclasses; it is created on first request and then reused.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Build in the runtime's boundary handling, so
			// a managed exception inside the override is dealt with by the runtime rather than
			// unwinding raw through native frames.
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Entry point when native code calls build on an object whose managed peer overrides
		/// Build; jnienv and native__this are the JNI environment and the receiver.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the native caller for the
			// duration of the call; the lookup returns the existing managed peer bound to that
			// handle.
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Build, so the subclass override runs. ToLocalJniHandle returns a
			// new local reference that the native caller receives and owns, or IntPtr.Zero when
			// the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		/// <summary>
		/// Delegate cache for the native-to-managed copy callback, shared by all instances and
		/// filled on first request.
		/// </summary>
		static Delegate cb_copy_Lcom_twitter_sdk_android_core_models_Tweet_;
		static IntPtr id_copy_Lcom_twitter_sdk_android_core_models_Tweet_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the copy callback delegate once. Its shape is environment, receiver and one
		/// object handle in, and one object handle out, which matches
		/// n_Copy_Lcom_twitter_sdk_android_core_models_Tweet_.
		/// </summary>
		static Delegate GetCopy_Lcom_twitter_sdk_android_core_models_Tweet_Handler ()
		{
			if (cb_copy_Lcom_twitter_sdk_android_core_models_Tweet_ == null)
				cb_copy_Lcom_twitter_sdk_android_core_models_Tweet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Copy_Lcom_twitter_sdk_android_core_models_Tweet_);
			return cb_copy_Lcom_twitter_sdk_android_core_models_Tweet_;
		}

		/// <summary>
		/// Takes a Tweet handle from native code and passes its managed wrapper to the virtual Copy
		/// member; the value Copy returns goes back to the native caller as a new local reference.
		/// </summary>
		static IntPtr n_Copy_Lcom_twitter_sdk_android_core_models_Tweet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tweet)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays owned by the native caller, so it is wrapped with
			// DoNotTransfer; a zero handle gives a null tweet.
			global::Bindings.TwitterSdk.Core.Models.Tweet tweet = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (native_tweet, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Copy (tweet));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setCard_Lcom_twitter_sdk_android_core_models_Card_;
		static IntPtr id_setCard_Lcom_twitter_sdk_android_core_models_Card_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the card setter callback on first use and returns the same one
		/// on every later call.
		/// </summary>
		static Delegate GetSetCard_Lcom_twitter_sdk_android_core_models_Card_Handler ()
		{
			if (cb_setCard_Lcom_twitter_sdk_android_core_models_Card_ == null)
				cb_setCard_Lcom_twitter_sdk_android_core_models_Card_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCard_Lcom_twitter_sdk_android_core_models_Card_);
			return cb_setCard_Lcom_twitter_sdk_android_core_models_Card_;
		}

		/// <summary>
		/// Wraps the incoming Card handle without taking ownership, forwards it to the virtual
		/// SetCard, and returns that member's result as a fresh local reference, or zero if it
		/// returns null.
		/// </summary>
		static IntPtr n_SetCard_Lcom_twitter_sdk_android_core_models_Card_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.Card card = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Card> (native_card, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCard (card));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_;
		static IntPtr id_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy one-time delegate creation, here for the coordinates setter callback.
		/// </summary>
		static Delegate GetSetCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_Handler ()
		{
			if (cb_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ == null)
				cb_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_);
			return cb_setCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_;
		}

		/// <summary>
		/// The Coordinates argument is wrapped as its managed binding type before SetCoordinates
		/// runs; a null native argument reaches the override as null.
		/// </summary>
		static IntPtr n_SetCoordinates_Lcom_twitter_sdk_android_core_models_Coordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinates)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.Coordinates coordinates = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Coordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCoordinates (coordinates));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setCreatedAt_Ljava_lang_String_;
		static IntPtr id_setCreatedAt_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the creation-time string callback; the string arrives as
		/// a raw handle, so the delegate's third parameter is IntPtr, not string.
		/// </summary>
		static Delegate GetSetCreatedAt_Ljava_lang_String_Handler ()
		{
			if (cb_setCreatedAt_Ljava_lang_String_ == null)
				cb_setCreatedAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCreatedAt_Ljava_lang_String_);
			return cb_setCreatedAt_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString turns the native java.lang.String handle into a managed string without
		/// taking ownership of the reference; a zero handle gives null. The converted value is then
		/// passed to SetCreatedAt.
		/// </summary>
		static IntPtr n_SetCreatedAt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdAt)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string createdAt = JNIEnv.GetString (native_createdAt, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCreatedAt (createdAt));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentUserRetweet_Ljava_lang_Object_;
		static IntPtr id_setCurrentUserRetweet_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetCurrentUserRetweet_Ljava_lang_Object_Handler ()
		{
			if (cb_setCurrentUserRetweet_Ljava_lang_Object_ == null)
				cb_setCurrentUserRetweet_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCurrentUserRetweet_Ljava_lang_Object_);
			return cb_setCurrentUserRetweet_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is typed only as java.lang.Object, so it is wrapped as a plain
		/// Java.Lang.Object with no cast to a more specific model type before SetCurrentUserRetweet
		/// receives it.
		/// </summary>
		static IntPtr n_SetCurrentUserRetweet_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentUserRetweet)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object currentUserRetweet = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_currentUserRetweet, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentUserRetweet (currentUserRetweet));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayTextRange_Ljava_util_List_;
		static IntPtr id_setDisplayTextRange_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the display-range callback, whose list argument also
		/// arrives as a raw handle.
		/// </summary>
		static Delegate GetSetDisplayTextRange_Ljava_util_List_Handler ()
		{
			if (cb_setDisplayTextRange_Ljava_util_List_ == null)
				cb_setDisplayTextRange_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDisplayTextRange_Ljava_util_List_);
			return cb_setDisplayTextRange_Ljava_util_List_;
		}

		/// <summary>
		/// Presents the incoming java.util.List as IList&lt;Java.Lang.Integer&gt;. Elements stay
		/// boxed Integer objects, not ints, because the native list holds objects and may hold
		/// nulls.
		/// </summary>
		static IntPtr n_SetDisplayTextRange_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayTextRange)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle is given DoNotTransfer, so the managed list view does not take over
			// the caller's reference.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> displayTextRange = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_displayTextRange, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDisplayTextRange (displayTextRange));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_;
		static IntPtr id_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_;
#pragma warning disable 0169
		static Delegate GetSetEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_Handler ()
		{
			if (cb_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == null)
				cb_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_);
			return cb_setEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_;
		}

		/// <summary>
		/// Wraps the entities argument as the TweetEntities binding and forwards it to SetEntities;
		/// the override's return value is converted back with ToLocalJniHandle.
		/// </summary>
		static IntPtr n_SetEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.TweetEntities entities = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetEntities> (native_entities, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEntities (entities));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_;
		static IntPtr id_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_;
#pragma warning disable 0169
		static Delegate GetSetExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_Handler ()
		{
			if (cb_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ == null)
				cb_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_);
			return cb_setExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_;
		}

		/// <summary>
		/// Uses the same TweetEntities type as the entities setter but forwards to
		/// SetExtendedEntities; the parameter keeps the spelling extendedEtities.
		/// </summary>
		static IntPtr n_SetExtendedEntities_Lcom_twitter_sdk_android_core_models_TweetEntities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extendedEtities)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.TweetEntities extendedEtities = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetEntities> (native_extendedEtities, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExtendedEntities (extendedEtities));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setFavoriteCount_Ljava_lang_Integer_;
		static IntPtr id_setFavoriteCount_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetFavoriteCount_Ljava_lang_Integer_Handler ()
		{
			if (cb_setFavoriteCount_Ljava_lang_Integer_ == null)
				cb_setFavoriteCount_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFavoriteCount_Ljava_lang_Integer_);
			return cb_setFavoriteCount_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The count arrives as a boxed java.lang.Integer, not a primitive. A zero handle therefore
		/// reaches SetFavoriteCount as null rather than 0, unlike the retweet count, which is a
		/// plain int.
		/// </summary>
		static IntPtr n_SetFavoriteCount_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_favoriteCount)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer favoriteCount = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_favoriteCount, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFavoriteCount (favoriteCount));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setFavorited_Z;
		static IntPtr id_setFavorited_Z;
#pragma warning disable 0169
		/// <summary>
		/// The bool in the delegate type matches the JNI Z boolean parameter, so the value is
		/// passed by value and needs no wrapping.
		/// </summary>
		static Delegate GetSetFavorited_ZHandler ()
		{
			if (cb_setFavorited_Z == null)
				cb_setFavorited_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFavorited_Z);
			return cb_setFavorited_Z;
		}

		/// <summary>
		/// Primitive boolean callback: only the receiver needs a peer lookup before SetFavorited is
		/// called with the value as received.
		/// </summary>
		static IntPtr n_SetFavorited_Z (IntPtr jnienv, IntPtr native__this, bool favorited)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFavorited (favorited));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setFilterLevel_Ljava_lang_String_;
		static IntPtr id_setFilterLevel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilterLevel_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterLevel_Ljava_lang_String_ == null)
				cb_setFilterLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFilterLevel_Ljava_lang_String_);
			return cb_setFilterLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the filter-level string handle with GetString, where zero gives null, and
		/// forwards it to SetFilterLevel.
		/// </summary>
		static IntPtr n_SetFilterLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterLevel)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filterLevel = JNIEnv.GetString (native_filterLevel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFilterLevel (filterLevel));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setId_J;
		static IntPtr id_setId_J;
#pragma warning disable 0169
		/// <summary>
		/// The long in the delegate type matches the JNI J parameter, a 64-bit signed value, so
		/// identifiers keep their full range on both sides.
		/// </summary>
		static Delegate GetSetId_JHandler ()
		{
			if (cb_setId_J == null)
				cb_setId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetId_J);
			return cb_setId_J;
		}

		/// <summary>
		/// The numeric id is passed through to SetId as is; a Java long and a C# long are both
		/// 64-bit, so no truncation or overflow can occur at this boundary.
		/// </summary>
		static IntPtr n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetId (id));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setIdStr_Ljava_lang_String_;
		static IntPtr id_setIdStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdStr_Ljava_lang_String_Handler ()
		{
			if (cb_setIdStr_Ljava_lang_String_ == null)
				cb_setIdStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIdStr_Ljava_lang_String_);
			return cb_setIdStr_Ljava_lang_String_;
		}

		/// <summary>
		/// The string form of the identifier is converted separately from the numeric one; nothing
		/// here checks that the two agree.
		/// </summary>
		static IntPtr n_SetIdStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idStr)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string idStr = JNIEnv.GetString (native_idStr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIdStr (idStr));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setInReplyToScreenName_Ljava_lang_String_;
		static IntPtr id_setInReplyToScreenName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInReplyToScreenName_Ljava_lang_String_Handler ()
		{
			if (cb_setInReplyToScreenName_Ljava_lang_String_ == null)
				cb_setInReplyToScreenName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInReplyToScreenName_Ljava_lang_String_);
			return cb_setInReplyToScreenName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the screen-name handle to a managed string and calls SetInReplyToScreenName;
		/// its return value goes back to native code as a new local reference.
		/// </summary>
		static IntPtr n_SetInReplyToScreenName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inReplyToScreenName)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string inReplyToScreenName = JNIEnv.GetString (native_inReplyToScreenName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInReplyToScreenName (inReplyToScreenName));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setInReplyToStatusId_J;
		static IntPtr id_setInReplyToStatusId_J;
#pragma warning disable 0169
		static Delegate GetSetInReplyToStatusId_JHandler ()
		{
			if (cb_setInReplyToStatusId_J == null)
				cb_setInReplyToStatusId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetInReplyToStatusId_J);
			return cb_setInReplyToStatusId_J;
		}

		/// <summary>
		/// Forwards the 64-bit reply status id to SetInReplyToStatusId with no conversion; only the
		/// returned object needs a JNI handle.
		/// </summary>
		static IntPtr n_SetInReplyToStatusId_J (IntPtr jnienv, IntPtr native__this, long inReplyToStatusId)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInReplyToStatusId (inReplyToStatusId));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setInReplyToStatusIdStr_Ljava_lang_String_;
		static IntPtr id_setInReplyToStatusIdStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInReplyToStatusIdStr_Ljava_lang_String_Handler ()
		{
			if (cb_setInReplyToStatusIdStr_Ljava_lang_String_ == null)
				cb_setInReplyToStatusIdStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInReplyToStatusIdStr_Ljava_lang_String_);
			return cb_setInReplyToStatusIdStr_Ljava_lang_String_;
		}

		/// <summary>
		/// String counterpart of the reply status id. GetString converts it, and an absent value
		/// arrives as null.
		/// </summary>
		static IntPtr n_SetInReplyToStatusIdStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inReplyToStatusIdStr)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string inReplyToStatusIdStr = JNIEnv.GetString (native_inReplyToStatusIdStr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInReplyToStatusIdStr (inReplyToStatusIdStr));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setInReplyToUserId_J;
		static IntPtr id_setInReplyToUserId_J;
#pragma warning disable 0169
		static Delegate GetSetInReplyToUserId_JHandler ()
		{
			if (cb_setInReplyToUserId_J == null)
				cb_setInReplyToUserId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetInReplyToUserId_J);
			return cb_setInReplyToUserId_J;
		}

		/// <summary>
		/// Forwards the 64-bit reply user id to SetInReplyToUserId unchanged.
		/// </summary>
		static IntPtr n_SetInReplyToUserId_J (IntPtr jnienv, IntPtr native__this, long inReplyToUserId)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInReplyToUserId (inReplyToUserId));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setInReplyToUserIdStr_Ljava_lang_String_;
		static IntPtr id_setInReplyToUserIdStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInReplyToUserIdStr_Ljava_lang_String_Handler ()
		{
			if (cb_setInReplyToUserIdStr_Ljava_lang_String_ == null)
				cb_setInReplyToUserIdStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInReplyToUserIdStr_Ljava_lang_String_);
			return cb_setInReplyToUserIdStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string form of the reply user id and forwards it; this is independent of
		/// the numeric setter above.
		/// </summary>
		static IntPtr n_SetInReplyToUserIdStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inReplyToUserIdStr)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string inReplyToUserIdStr = JNIEnv.GetString (native_inReplyToUserIdStr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInReplyToUserIdStr (inReplyToUserIdStr));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setLang_Ljava_lang_String_;
		static IntPtr id_setLang_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLang_Ljava_lang_String_Handler ()
		{
			if (cb_setLang_Ljava_lang_String_ == null)
				cb_setLang_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLang_Ljava_lang_String_);
			return cb_setLang_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the language string handle and passes it to SetLang; a zero handle gives null.
		/// </summary>
		static IntPtr n_SetLang_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lang)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lang = JNIEnv.GetString (native_lang, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLang (lang));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setPlace_Lcom_twitter_sdk_android_core_models_Place_;
		static IntPtr id_setPlace_Lcom_twitter_sdk_android_core_models_Place_;
#pragma warning disable 0169
		static Delegate GetSetPlace_Lcom_twitter_sdk_android_core_models_Place_Handler ()
		{
			if (cb_setPlace_Lcom_twitter_sdk_android_core_models_Place_ == null)
				cb_setPlace_Lcom_twitter_sdk_android_core_models_Place_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlace_Lcom_twitter_sdk_android_core_models_Place_);
			return cb_setPlace_Lcom_twitter_sdk_android_core_models_Place_;
		}

		/// <summary>
		/// Wraps the Place argument as its model binding without taking ownership and forwards it
		/// to SetPlace.
		/// </summary>
		static IntPtr n_SetPlace_Lcom_twitter_sdk_android_core_models_Place_ (IntPtr jnienv, IntPtr native__this, IntPtr native_place)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.Place place = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Place> (native_place, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPlace (place));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setPossiblySensitive_Z;
		static IntPtr id_setPossiblySensitive_Z;
#pragma warning disable 0169
		static Delegate GetSetPossiblySensitive_ZHandler ()
		{
			if (cb_setPossiblySensitive_Z == null)
				cb_setPossiblySensitive_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPossiblySensitive_Z);
			return cb_setPossiblySensitive_Z;
		}

		/// <summary>
		/// Boolean callback: the flag reaches SetPossiblySensitive directly from the JNI boolean
		/// argument.
		/// </summary>
		static IntPtr n_SetPossiblySensitive_Z (IntPtr jnienv, IntPtr native__this, bool possiblySensitive)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPossiblySensitive (possiblySensitive));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
		static IntPtr id_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
#pragma warning disable 0169
		static Delegate GetSetQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_Handler ()
		{
			if (cb_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == null)
				cb_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_);
			return cb_setQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
		}

		/// <summary>
		/// The quoted status is itself a Tweet, so the argument goes through the same GetObject
		/// wrapping as Copy's parameter before SetQuotedStatus receives it.
		/// </summary>
		static IntPtr n_SetQuotedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quotedStatus)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.Tweet quotedStatus = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (native_quotedStatus, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetQuotedStatus (quotedStatus));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setQuotedStatusId_J;
		static IntPtr id_setQuotedStatusId_J;
#pragma warning disable 0169
		static Delegate GetSetQuotedStatusId_JHandler ()
		{
			if (cb_setQuotedStatusId_J == null)
				cb_setQuotedStatusId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetQuotedStatusId_J);
			return cb_setQuotedStatusId_J;
		}

		/// <summary>
		/// Forwards the 64-bit quoted status id to SetQuotedStatusId unchanged.
		/// </summary>
		static IntPtr n_SetQuotedStatusId_J (IntPtr jnienv, IntPtr native__this, long quotedStatusId)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetQuotedStatusId (quotedStatusId));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setQuotedStatusIdStr_Ljava_lang_String_;
		static IntPtr id_setQuotedStatusIdStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuotedStatusIdStr_Ljava_lang_String_Handler ()
		{
			if (cb_setQuotedStatusIdStr_Ljava_lang_String_ == null)
				cb_setQuotedStatusIdStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQuotedStatusIdStr_Ljava_lang_String_);
			return cb_setQuotedStatusIdStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string form of the quoted status id with GetString before forwarding it.
		/// </summary>
		static IntPtr n_SetQuotedStatusIdStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quotedStatusIdStr)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string quotedStatusIdStr = JNIEnv.GetString (native_quotedStatusIdStr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetQuotedStatusIdStr (quotedStatusIdStr));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setRetweetCount_I;
		static IntPtr id_setRetweetCount_I;
#pragma warning disable 0169
		static Delegate GetSetRetweetCount_IHandler ()
		{
			if (cb_setRetweetCount_I == null)
				cb_setRetweetCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRetweetCount_I);
			return cb_setRetweetCount_I;
		}

		/// <summary>
		/// The count is a primitive int here, so it can never be null, in contrast to the boxed
		/// favorite count; for example, a native 7 reaches SetRetweetCount as 7.
		/// </summary>
		static IntPtr n_SetRetweetCount_I (IntPtr jnienv, IntPtr native__this, int retweetCount)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRetweetCount (retweetCount));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setRetweeted_Z;
		static IntPtr id_setRetweeted_Z;
#pragma warning disable 0169
		static Delegate GetSetRetweeted_ZHandler ()
		{
			if (cb_setRetweeted_Z == null)
				cb_setRetweeted_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRetweeted_Z);
			return cb_setRetweeted_Z;
		}

		/// <summary>
		/// Boolean callback: forwards the flag to SetRetweeted and returns the result as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetRetweeted_Z (IntPtr jnienv, IntPtr native__this, bool retweeted)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRetweeted (retweeted));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
		static IntPtr id_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
#pragma warning disable 0169
		static Delegate GetSetRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_Handler ()
		{
			if (cb_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == null)
				cb_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_);
			return cb_setRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
		}

		/// <summary>
		/// Wraps the retweeted status, another Tweet, and passes it to SetRetweetedStatus; a null
		/// argument stays null.
		/// </summary>
		static IntPtr n_SetRetweetedStatus_Lcom_twitter_sdk_android_core_models_Tweet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_retweetedStatus)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.Tweet retweetedStatus = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (native_retweetedStatus, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRetweetedStatus (retweetedStatus));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setScopes_Ljava_lang_Object_;
		static IntPtr id_setScopes_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetScopes_Ljava_lang_Object_Handler ()
		{
			if (cb_setScopes_Ljava_lang_Object_ == null)
				cb_setScopes_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScopes_Ljava_lang_Object_);
			return cb_setScopes_Ljava_lang_Object_;
		}

		/// <summary>
		/// Like the current-user-retweet callback, the scopes argument is only a java.lang.Object
		/// and is passed on as the base wrapper type.
		/// </summary>
		static IntPtr n_SetScopes_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scopes)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object scopes = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_scopes, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetScopes (scopes));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setSource_Ljava_lang_String_;
		static IntPtr id_setSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSource_Ljava_lang_String_Handler ()
		{
			if (cb_setSource_Ljava_lang_String_ == null)
				cb_setSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSource_Ljava_lang_String_);
			return cb_setSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the source string handle and calls SetSource with it.
		/// </summary>
		static IntPtr n_SetSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSource (source));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setText_Ljava_lang_String_;
		static IntPtr id_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the text handle with GetString, where zero gives null, and forwards the managed
		/// string to SetText.
		/// </summary>
		static IntPtr n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetText (text));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setTruncated_Z;
		static IntPtr id_setTruncated_Z;
#pragma warning disable 0169
		static Delegate GetSetTruncated_ZHandler ()
		{
			if (cb_setTruncated_Z == null)
				cb_setTruncated_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetTruncated_Z);
			return cb_setTruncated_Z;
		}

		/// <summary>
		/// Boolean callback for SetTruncated; no conversion beyond the receiver lookup is needed.
		/// </summary>
		static IntPtr n_SetTruncated_Z (IntPtr jnienv, IntPtr native__this, bool truncated)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTruncated (truncated));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setUser_Lcom_twitter_sdk_android_core_models_User_;
		static IntPtr id_setUser_Lcom_twitter_sdk_android_core_models_User_;
#pragma warning disable 0169
		static Delegate GetSetUser_Lcom_twitter_sdk_android_core_models_User_Handler ()
		{
			if (cb_setUser_Lcom_twitter_sdk_android_core_models_User_ == null)
				cb_setUser_Lcom_twitter_sdk_android_core_models_User_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUser_Lcom_twitter_sdk_android_core_models_User_);
			return cb_setUser_Lcom_twitter_sdk_android_core_models_User_;
		}

		/// <summary>
		/// Wraps the User argument as its binding type and forwards it to SetUser.
		/// </summary>
		static IntPtr n_SetUser_Lcom_twitter_sdk_android_core_models_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Models.User user = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.User> (native_user, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUser (user));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setWithheldCopyright_Z;
		static IntPtr id_setWithheldCopyright_Z;
#pragma warning disable 0169
		static Delegate GetSetWithheldCopyright_ZHandler ()
		{
			if (cb_setWithheldCopyright_Z == null)
				cb_setWithheldCopyright_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetWithheldCopyright_Z);
			return cb_setWithheldCopyright_Z;
		}

		/// <summary>
		/// Boolean callback: forwards the flag to SetWithheldCopyright.
		/// </summary>
		static IntPtr n_SetWithheldCopyright_Z (IntPtr jnienv, IntPtr native__this, bool withheldCopyright)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWithheldCopyright (withheldCopyright));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setWithheldInCountries_Ljava_util_List_;
		static IntPtr id_setWithheldInCountries_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetWithheldInCountries_Ljava_util_List_Handler ()
		{
			if (cb_setWithheldInCountries_Ljava_util_List_ == null)
				cb_setWithheldInCountries_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWithheldInCountries_Ljava_util_List_);
			return cb_setWithheldInCountries_Ljava_util_List_;
		}

		/// <summary>
		/// Presents the native list as IList&lt;string&gt; through JavaList&lt;string&gt;, so its
		/// elements read as managed strings, and passes it to SetWithheldInCountries without taking
		/// ownership of the list reference.
		/// </summary>
		static IntPtr n_SetWithheldInCountries_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_withheldInCountries)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> withheldInCountries = global::Android.Runtime.JavaList<string>.FromJniHandle (native_withheldInCountries, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWithheldInCountries (withheldInCountries));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setWithheldScope_Ljava_lang_String_;
		static IntPtr id_setWithheldScope_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWithheldScope_Ljava_lang_String_Handler ()
		{
			if (cb_setWithheldScope_Ljava_lang_String_ == null)
				cb_setWithheldScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWithheldScope_Ljava_lang_String_);
			return cb_setWithheldScope_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the scope string handle and forwards it to SetWithheldScope; like every other
		/// callback here, it returns the setter's result to native code as a new local reference.
		/// </summary>
		static IntPtr n_SetWithheldScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_withheldScope)
		{
			global::Bindings.TwitterSdk.Core.Models.TweetBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.TweetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string withheldScope = JNIEnv.GetString (native_withheldScope, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWithheldScope (withheldScope));
			return __ret;
		}
#pragma warning restore 0169

	}
}
