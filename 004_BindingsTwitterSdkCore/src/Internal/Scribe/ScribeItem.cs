/*
 * Exposes a Java scribe item class and its nested Builder, CardEvent and MediaDetails classes to
 * managed code by forwarding properties and methods through JNI. Properties read and write the
 * Java object's fields directly, and each caches its field ID in a static on first use. Builder
 * methods call the Java methods: plain instances get a virtual call, while managed subclasses get
 * a nonvirtual one. Each static n_* function is the path back from Java into a managed override,
 * reached through a delegate that its Get*Handler creates once and then reuses. Class references,
 * field IDs and method IDs are static and shared by all instances of their type.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	/// <summary>
	/// The Register attribute ties this type to the named Java class. DoNotGenerateAcw=true stops a
	/// Java callable wrapper from being created for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/ScribeItem", DoNotGenerateAcw=true)]
	public class ScribeItem : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Reads and writes the Java field itself rather than calling a Java getter or setter, so
		/// the Java object sees a change at once. The Value suffix is required: C# does not allow a
		/// property in this class to share its name with the nested CardEvent type.
		/// </summary>
		[global::Android.Runtime.Register ("cardEvent")]
		public global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.CardEvent CardEventValue {
			get {
				// The field ID is looked up once and kept in a static shared by all instances,
				// where zero means not yet resolved. The signature string must match the Java
				// field's declared type exactly, or the lookup fails.
				if (cardEvent_jfieldId == IntPtr.Zero)
					cardEvent_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "cardEvent", "Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef on the
				// next line hands that reference to the returned wrapper, which is why this getter
				// never deletes it.
				IntPtr __v = Android.Runtime.JNIEnv.GetObjectField (Handle, cardEvent_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.CardEvent> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cardEvent_jfieldId == IntPtr.Zero)
					cardEvent_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "cardEvent", "Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent;");
				// ToLocalJniHandle makes a temporary local reference to the value's Java peer,
				// which is zero for null. The finally block deletes it even if SetField throws.
				// The Java field keeps its own reference, so deleting the local one does not clear
				// the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, cardEvent_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The string is copied into a new java.lang.String on every set and converted back into a
		/// new managed string on every get, so no string object is shared between the two sides.
		/// </summary>
		[global::Android.Runtime.Register ("description")]
		public string Description {
			get {
				if (description_jfieldId == IntPtr.Zero)
					description_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
				IntPtr __v = Android.Runtime.JNIEnv.GetObjectField (Handle, description_jfieldId);
				// GetString builds the managed string and, because of TransferLocalRef, also
				// releases the local reference returned by GetObjectField.
				return Android.Runtime.JNIEnv.GetString (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (description_jfieldId == IntPtr.Zero)
					description_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
				// NewString allocates a Java string holding a copy of value. The finally block
				// frees this temporary reference once the field refers to the string.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, description_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java field is a boxed java.lang.Long, not a primitive long. It can therefore be null
		/// and comes back as a Java.Lang.Long wrapper rather than a C# long. Builder.SetId, by
		/// contrast, takes a plain long.
		/// </summary>
		[global::Android.Runtime.Register ("id")]
		public global::Java.Lang.Long Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Long;");
				IntPtr __v = Android.Runtime.JNIEnv.GetObjectField (Handle, id_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Long;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, id_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is a boxed java.lang.Integer field, so an unset item type reads as null.
		/// TypeMessage, TypeTweet and TypeUser are plain ints, so compare them against the unboxed
		/// value, not the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("itemType")]
		public global::Java.Lang.Integer ItemType {
			get {
				if (itemType_jfieldId == IntPtr.Zero)
					itemType_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "itemType", "Ljava/lang/Integer;");
				IntPtr __v = Android.Runtime.JNIEnv.GetObjectField (Handle, itemType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (itemType_jfieldId == IntPtr.Zero)
					itemType_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "itemType", "Ljava/lang/Integer;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, itemType_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same access pattern as CardEventValue: a lazily cached field ID, a local
		/// reference handed to the wrapper on get, and a temporary reference deleted after set. The
		/// suffix again avoids a clash with the nested MediaDetails type name.
		/// </summary>
		[global::Android.Runtime.Register ("mediaDetails")]
		public global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.MediaDetails MediaDetailsValue {
			get {
				if (mediaDetails_jfieldId == IntPtr.Zero)
					mediaDetails_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "mediaDetails", "Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails;");
				IntPtr __v = Android.Runtime.JNIEnv.GetObjectField (Handle, mediaDetails_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.MediaDetails> (__v, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaDetails_jfieldId == IntPtr.Zero)
					mediaDetails_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "mediaDetails", "Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, mediaDetails_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, such as the results of the
		/// GetObject calls in the getters and in Builder.Build. The transfer argument says whether
		/// the new wrapper takes ownership of javaReference.
		/// </summary>
		protected ScribeItem(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the class reference once FindClass has resolved it. The new modifier hides the
		/// base Java.Lang.Object member, so this type caches its own class rather than sharing the
		/// base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves the class on first use and stores it in java_class_handle; later calls
				// return the cached handle. Every field lookup in this class goes through this
				// property.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type where this binding
		/// stops. The runtime uses them to tell an exact instance of this type from an instance of
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeItem); }
		}

		static IntPtr id_fromMediaEntity_JLcom_twitter_sdk_android_core_models_MediaEntity_;
		static IntPtr id_fromMessage_Ljava_lang_String_;
		static IntPtr id_fromTweet_Lcom_twitter_sdk_android_core_models_Tweet_;
		static IntPtr id_fromTweetCard_JLcom_twitter_sdk_android_core_models_Card_;
		static IntPtr id_fromUser_Lcom_twitter_sdk_android_core_models_User_;
		/// <summary>
		/// Field ID caches for the properties above. Each starts at zero, is filled by the first
		/// get or set of its property, and is then shared by every instance.
		/// </summary>
		static IntPtr cardEvent_jfieldId;
		static IntPtr description_jfieldId;
		static IntPtr id_jfieldId;
		static IntPtr itemType_jfieldId;
		static IntPtr mediaDetails_jfieldId;
		/// <summary>
		/// This and the two constants below are compile-time copies of the Java constants with the
		/// same registered names. Callers compiled against them embed the numbers, for example
		/// TypeUser as 3, so the values must stay equal to the Java ones. Builder.SetItemType takes
		/// such an int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_MESSAGE")]
		public const int TypeMessage = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("TYPE_TWEET")]
		public const int TypeTweet = (int) 0;

		[global::Android.Runtime.RegisterAttribute ("TYPE_USER")]
		public const int TypeUser = (int) 3;

		/// <summary>
		/// Each setter returns the Java method's Builder result, so calls can be chained before
		/// Build produces the ScribeItem. A managed setter name adds a Set prefix to the Java
		/// method it calls; for example, SetDescription calls description.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Method ID of the no-argument Java constructor. It is resolved the first time a plain
			/// Builder is created directly.
			/// </summary>
			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java instance is already attached to this wrapper.
				// Creating another would leave two Java objects, so the constructor does nothing.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation has two steps. SetHandle links this wrapper to the newly allocated
					// Java object before FinishCreateInstance runs its constructor, so any call
					// into managed code from that constructor finds this instance. For a managed
					// subclass, the object is created from the subclass's own Java class, found
					// through GetType().
					if (GetType () != typeof (Builder)) {
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// For a plain Builder, the same two-step creation uses the builder class
					// itself and the cached constructor ID.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Holds the delegate once it is created. The runtime can then register n_Build as the
			/// native body of build for Java objects whose managed type overrides Build. The
			/// Register attribute on Build names GetBuildHandler as the way to obtain it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build on an object whose managed class overrides Build.
			/// native__this is wrapped with DoNotTransfer because that reference belongs to the
			/// Java caller. The managed result goes back as a new local reference for Java to take.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeItem.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem;", "GetBuildHandler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem Build ()
			{
				// The method ID for the virtual call is cached. The nonvirtual branch below looks
				// the method up on ThresholdClass on each call instead.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem;");
				try {
					// An exact Builder gets a normal virtual call. A managed subclass gets a
					// nonvirtual call to the Java implementation. A virtual call would be
					// dispatched to the subclass's Java override, then through n_Build into the
					// managed override, and would recurse when that override calls base.Build.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Wires a callback for the Java method cardEvent the same way as cb_build, with one
			/// extra argument.
			/// </summary>
			static Delegate cb_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_;
#pragma warning disable 0169
			static Delegate GetSetCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_Handler ()
			{
				if (cb_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_ == null)
					cb_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_);
				return cb_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_;
			}

			/// <summary>
			/// Both the builder and the card event references are borrowed from the Java caller, so
			/// both are wrapped with DoNotTransfer. A zero native_cardEvent reaches the managed
			/// override as null.
			/// </summary>
			static IntPtr n_SetCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardEvent)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.CardEvent cardEvent = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.CardEvent> (native_cardEvent, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCardEvent (cardEvent));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_;
			/// <summary>
			/// The Java method is named cardEvent and returns the builder. new JValue(cardEvent)
			/// passes the object's existing Java handle, so this method creates and frees no extra
			/// reference.
			/// </summary>
			[global::Android.Runtime.Register ("cardEvent", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;", "GetSetCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder SetCardEvent (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.CardEvent cardEvent)
			{
				if (id_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_ == IntPtr.Zero)
					id_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_ = JNIEnv.GetMethodID (class_ref, "cardEvent", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCardEvent_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_CardEvent_, new JValue (cardEvent)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cardEvent", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;"), new JValue (cardEvent)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDescription_Ljava_lang_String_Handler ()
			{
				if (cb_setDescription_Ljava_lang_String_ == null)
					cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
				return cb_setDescription_Ljava_lang_String_;
			}

			/// <summary>
			/// The string argument is borrowed from the Java caller. It is copied into a managed
			/// string with DoNotTransfer, leaving the reference for Java to release.
			/// </summary>
			static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDescription (description));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDescription_Ljava_lang_String_;
			[global::Android.Runtime.Register ("description", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;", "GetSetDescription_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder SetDescription (string description)
			{
				if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
					id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "description", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;");
				// A string has no Java peer, unlike the object arguments of the other setters. A
				// temporary Java copy is therefore made before the call and deleted in the finally
				// block, whether or not the call throws.
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDescription_Ljava_lang_String_, new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "description", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;"), new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_description);
				}
			}

			static Delegate cb_setId_J;
#pragma warning disable 0169
			static Delegate GetSetId_JHandler ()
			{
				if (cb_setId_J == null)
					cb_setId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetId_J);
				return cb_setId_J;
			}

			/// <summary>
			/// The id arrives as a primitive long, so it is passed to SetId without conversion or
			/// reference handling.
			/// </summary>
			static IntPtr n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetId (id));
			}
#pragma warning restore 0169

			static IntPtr id_setId_J;
			/// <summary>
			/// The Java method id takes a primitive long (J), while the built item's Id field is a
			/// boxed Long. JValue carries the number directly, with no boxing on the Java side of
			/// this call.
			/// </summary>
			[global::Android.Runtime.Register ("id", "(J)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;", "GetSetId_JHandler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder SetId (long id)
			{
				if (id_setId_J == IntPtr.Zero)
					id_setId_J = JNIEnv.GetMethodID (class_ref, "id", "(J)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setId_J, new JValue (id)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "id", "(J)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;"), new JValue (id)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setItemType_I;
#pragma warning disable 0169
			static Delegate GetSetItemType_IHandler ()
			{
				if (cb_setItemType_I == null)
					cb_setItemType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetItemType_I);
				return cb_setItemType_I;
			}

			static IntPtr n_SetItemType_I (IntPtr jnienv, IntPtr native__this, int itemType)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetItemType (itemType));
			}
#pragma warning restore 0169

			static IntPtr id_setItemType_I;
			/// <summary>
			/// The Java method itemType takes an int (I). Passing TypeUser, for example, sends 3.
			/// </summary>
			[global::Android.Runtime.Register ("itemType", "(I)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;", "GetSetItemType_IHandler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder SetItemType (int itemType)
			{
				if (id_setItemType_I == IntPtr.Zero)
					id_setItemType_I = JNIEnv.GetMethodID (class_ref, "itemType", "(I)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setItemType_I, new JValue (itemType)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "itemType", "(I)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;"), new JValue (itemType)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_;
#pragma warning disable 0169
			static Delegate GetSetMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_Handler ()
			{
				if (cb_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_ == null)
					cb_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_);
				return cb_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_;
			}

			static IntPtr n_SetMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaDetails)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The media details argument is wrapped the same way as cardEvent, with
				// DoNotTransfer, so a zero reference becomes null.
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.MediaDetails mediaDetails = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.MediaDetails> (native_mediaDetails, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMediaDetails (mediaDetails));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_;
			/// <summary>
			/// Works like SetCardEvent: the wrapper's existing handle goes through JValue, and the
			/// Java method's Builder result is wrapped with TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("mediaDetails", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;", "GetSetMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder SetMediaDetails (global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.MediaDetails mediaDetails)
			{
				if (id_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_ == IntPtr.Zero)
					id_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_ = JNIEnv.GetMethodID (class_ref, "mediaDetails", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMediaDetails_Lcom_twitter_sdk_android_core_internal_scribe_ScribeItem_MediaDetails_, new JValue (mediaDetails)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeItem.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mediaDetails", "(Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails;)Lcom/twitter/sdk/android/core/internal/scribe/ScribeItem$Builder;"), new JValue (mediaDetails)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		} // Builder
		/// <summary>
		/// Only the protected wrapping constructor is declared, so managed code gets instances from
		/// Java, for example through ScribeItem.CardEventValue.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent", DoNotGenerateAcw=true)]
		public class CardEvent : global::Java.Lang.Object, global::Java.IO.ISerializable {
			protected CardEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeItem$CardEvent", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CardEvent); }
			}

			static IntPtr id_ctor_I;
		} // CardEvent
		/// <summary>
		/// Unlike ScribeItem, this class keeps only primitive fields, so none of its properties
		/// create or free JNI references.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails", DoNotGenerateAcw=true)]
		public class MediaDetails : global::Java.Lang.Object, global::Java.IO.ISerializable {
			/// <summary>
			/// This and the four int constants below are compile-time copies of the Java constants
			/// with the same registered names. Callers embed these values.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GIF_TYPE")]
		public const string GifType = (string) "animated_gif";

		[global::Android.Runtime.RegisterAttribute ("TYPE_AMPLIFY")]
		public const int TypeAmplify = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("TYPE_ANIMATED_GIF")]
		public const int TypeAnimatedGif = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("TYPE_CONSUMER")]
		public const int TypeConsumer = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("TYPE_VINE")]
		public const int TypeVine = (int) 4;

			/// <summary>
			/// Field ID caches for ContentId, MediaType and PublisherId. Each is resolved by the
			/// first get or set of its property.
			/// </summary>
			static IntPtr contentId_jfieldId;
			static IntPtr mediaType_jfieldId;
			static IntPtr publisherId_jfieldId;

			/// <summary>
			/// A primitive long field (J): GetLongField returns the number itself, and the setter
			/// passes value straight to SetField. A field never assigned on the Java side reads as
			/// 0, not null.
			/// </summary>
			[global::Android.Runtime.Register ("contentId")]
			public long ContentId {
				get {
					if (contentId_jfieldId == IntPtr.Zero)
						contentId_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "contentId", "J");
					return global::Android.Runtime.JNIEnv.GetLongField (Handle, contentId_jfieldId);
				}
				set {
					if (contentId_jfieldId == IntPtr.Zero)
						contentId_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "contentId", "J");
					try {
						global::Android.Runtime.JNIEnv.SetField (Handle, contentId_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// A primitive int field (I), read with GetIntField. It has the same lazy field ID and
			/// no reference handling.
			/// </summary>
			[global::Android.Runtime.Register ("mediaType")]
			public int MediaType {
				get {
					if (mediaType_jfieldId == IntPtr.Zero)
						mediaType_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "mediaType", "I");
					return global::Android.Runtime.JNIEnv.GetIntField (Handle, mediaType_jfieldId);
				}
				set {
					if (mediaType_jfieldId == IntPtr.Zero)
						mediaType_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "mediaType", "I");
					try {
						global::Android.Runtime.JNIEnv.SetField (Handle, mediaType_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// A primitive long field that works the same way as ContentId.
			/// </summary>
			[global::Android.Runtime.Register ("publisherId")]
			public long PublisherId {
				get {
					if (publisherId_jfieldId == IntPtr.Zero)
						publisherId_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "publisherId", "J");
					return global::Android.Runtime.JNIEnv.GetLongField (Handle, publisherId_jfieldId);
				}
				set {
					if (publisherId_jfieldId == IntPtr.Zero)
						publisherId_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "publisherId", "J");
					try {
						global::Android.Runtime.JNIEnv.SetField (Handle, publisherId_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership
			/// of it.
			/// </summary>
			protected MediaDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// This type's own cached class reference, hiding the one in the base class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeItem$MediaDetails", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaDetails); }
			}

			static IntPtr id_ctor_JIJ;
		} // MediaDetails
	}
}
