/*
 * Exposes the fields of the Java class com/twitter/sdk/android/core/models/User to .NET as
 * read-write properties, each of which reads or writes the Java object behind this instance's
 * Handle through JNI. Each property resolves its JNI field ID on first use and caches it in a
 * static slot. The lookup goes through class_ref, which in turn finds the Java class once and
 * keeps its handle in java_class_handle, so all instances share these cached IDs. String, object
 * and list properties convert between .NET and Java values and release the temporary local
 * references they create. Id is the exception: it calls the Java getId method, and GetGetIdHandler
 * with n_GetId let Java calls to getId reach a managed subclass's override.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/User", DoNotGenerateAcw=true)]
	public class User : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.Models.IIdentifiable, global::Java.IO.ISerializable
	{

		/// <summary>
		/// Cached JNI field ID for the Java boolean field contributorsEnabled. It stays IntPtr.Zero
		/// until either accessor first runs, then every instance reuses it because the slot is
		/// static.
		/// </summary>
		static IntPtr contributorsEnabled_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='contributorsEnabled' and count(parameter)=0]"
		[Register ("contributorsEnabled")]
		public bool ContributorsEnabled {
			// Reads the boolean straight from the Java object behind Handle; a JNI boolean maps
			// directly to bool, so no wrapper or reference cleanup is involved.
			get {
				// Zero means the ID has not been looked up yet. The "Z" signature has to match the
				// Java field's boolean type, or GetFieldID will not find the field.
				if (contributorsEnabled_jfieldId == IntPtr.Zero)
					contributorsEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "contributorsEnabled", "Z");
				return JNIEnv.GetBooleanField (this.Handle, contributorsEnabled_jfieldId);
			}
			// Stores value into the Java object's field, so later reads from Java code or from
			// this getter see the new value.
			set {
				if (contributorsEnabled_jfieldId == IntPtr.Zero)
					contributorsEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "contributorsEnabled", "Z");
				// The try/finally is empty because a primitive creates no local reference that
				// needs releasing afterwards.
				try {
					JNIEnv.SetField (Handle, contributorsEnabled_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for createdAt, a java.lang.String field; both accessors must use the same
		/// "Ljava/lang/String;" signature for the lookup to succeed.
		/// </summary>
		static IntPtr createdAt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='createdAt' and count(parameter)=0]"
		[Register ("createdAt")]
		public string CreatedAt {
			get {
				if (createdAt_jfieldId == IntPtr.Zero)
					createdAt_jfieldId = JNIEnv.GetFieldID (class_ref, "createdAt", "Ljava/lang/String;");
				// GetObjectField hands back a JNI local reference to the Java string object, not a
				// .NET value.
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, createdAt_jfieldId);
				string __rsval;
				// GetString copies the Java string into a .NET string. TransferLocalRef lets it
				// release the local reference from the line above, so repeated reads do not pile
				// up entries in the JNI local reference table.
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (createdAt_jfieldId == IntPtr.Zero)
					createdAt_jfieldId = JNIEnv.GetFieldID (class_ref, "createdAt", "Ljava/lang/String;");
				// NewString builds a fresh Java string from value and returns a local reference
				// that this setter owns and must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, createdAt_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even if SetField throws. The
					// Java field now holds its own reference, so the stored string stays reachable
					// after this delete.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field defaultProfile; it follows the same lazy-lookup and direct-read pattern as
		/// ContributorsEnabled.
		/// </summary>
		static IntPtr defaultProfile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='defaultProfile' and count(parameter)=0]"
		[Register ("defaultProfile")]
		public bool DefaultProfile {
			// Each get first checks the static ID, so only the first access on any instance pays
			// for the GetFieldID lookup.
			get {
				if (defaultProfile_jfieldId == IntPtr.Zero)
					defaultProfile_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultProfile", "Z");
				return JNIEnv.GetBooleanField (this.Handle, defaultProfile_jfieldId);
			}
			set {
				if (defaultProfile_jfieldId == IntPtr.Zero)
					defaultProfile_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultProfile", "Z");
				try {
					JNIEnv.SetField (Handle, defaultProfile_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean field defaultProfileImage; it is a separate Java field from defaultProfile, and
		/// nothing here links the two values.
		/// </summary>
		static IntPtr defaultProfileImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='defaultProfileImage' and count(parameter)=0]"
		[Register ("defaultProfileImage")]
		public bool DefaultProfileImage {
			get {
				if (defaultProfileImage_jfieldId == IntPtr.Zero)
					defaultProfileImage_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultProfileImage", "Z");
				return JNIEnv.GetBooleanField (this.Handle, defaultProfileImage_jfieldId);
			}
			set {
				if (defaultProfileImage_jfieldId == IntPtr.Zero)
					defaultProfileImage_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultProfileImage", "Z");
				try {
					JNIEnv.SetField (Handle, defaultProfileImage_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the string field description; its accessors copy text in and out the same
		/// way as CreatedAt.
		/// </summary>
		static IntPtr description_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='description' and count(parameter)=0]"
		[Register ("description")]
		public string Description {
			get {
				if (description_jfieldId == IntPtr.Zero)
					description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, description_jfieldId);
				string __rsval;
				// The returned string is a .NET copy, so later changes to the Java field are not
				// reflected in it.
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (description_jfieldId == IntPtr.Zero)
					description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, description_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field email; like the other string properties, reads give a .NET
		/// copy and writes replace the Java reference.
		/// </summary>
		static IntPtr email_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='email' and count(parameter)=0]"
		[Register ("email")]
		public string Email {
			get {
				if (email_jfieldId == IntPtr.Zero)
					email_jfieldId = JNIEnv.GetFieldID (class_ref, "email", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, email_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (email_jfieldId == IntPtr.Zero)
					email_jfieldId = JNIEnv.GetFieldID (class_ref, "email", "Ljava/lang/String;");
				// A new Java string is created on every set, even when value equals the current
				// field content.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, email_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for entities, whose signature names the Java class UserEntities rather than a
		/// primitive or String.
		/// </summary>
		static IntPtr entities_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='entities' and count(parameter)=0]"
		[Register ("entities")]
		public global::Bindings.TwitterSdk.Core.Models.UserEntities Entities {
			get {
				if (entities_jfieldId == IntPtr.Zero)
					entities_jfieldId = JNIEnv.GetFieldID (class_ref, "entities", "Lcom/twitter/sdk/android/core/models/UserEntities;");
				// The local reference returned here is passed on to GetObject below, which becomes
				// responsible for it.
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, entities_jfieldId);
				global::Bindings.TwitterSdk.Core.Models.UserEntities __rsval;
				// GetObject<UserEntities> gives back a managed wrapper for the Java object and
				// takes over the local reference because of TransferLocalRef.
				__rsval = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserEntities> (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (entities_jfieldId == IntPtr.Zero)
					entities_jfieldId = JNIEnv.GetFieldID (class_ref, "entities", "Lcom/twitter/sdk/android/core/models/UserEntities;");
				// ToLocalJniHandle yields a local reference to the Java object behind value. The
				// finally block releases that temporary reference once the field holds its own.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, entities_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for favouritesCount with signature "I". A Java int and a C# int are both 32-bit
		/// signed, so values from -2147483648 to 2147483647 round-trip unchanged.
		/// </summary>
		static IntPtr favouritesCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='favouritesCount' and count(parameter)=0]"
		[Register ("favouritesCount")]
		public int FavouritesCount {
			get {
				if (favouritesCount_jfieldId == IntPtr.Zero)
					favouritesCount_jfieldId = JNIEnv.GetFieldID (class_ref, "favouritesCount", "I");
				// GetIntField returns the primitive directly, so this getter has no reference to
				// release.
				return JNIEnv.GetIntField (this.Handle, favouritesCount_jfieldId);
			}
			set {
				if (favouritesCount_jfieldId == IntPtr.Zero)
					favouritesCount_jfieldId = JNIEnv.GetFieldID (class_ref, "favouritesCount", "I");
				try {
					JNIEnv.SetField (Handle, favouritesCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean field followRequestSent, read and written with the same "Z" pattern as the other
		/// flags.
		/// </summary>
		static IntPtr followRequestSent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='followRequestSent' and count(parameter)=0]"
		[Register ("followRequestSent")]
		public bool FollowRequestSent {
			get {
				if (followRequestSent_jfieldId == IntPtr.Zero)
					followRequestSent_jfieldId = JNIEnv.GetFieldID (class_ref, "followRequestSent", "Z");
				return JNIEnv.GetBooleanField (this.Handle, followRequestSent_jfieldId);
			}
			set {
				if (followRequestSent_jfieldId == IntPtr.Zero)
					followRequestSent_jfieldId = JNIEnv.GetFieldID (class_ref, "followRequestSent", "Z");
				try {
					JNIEnv.SetField (Handle, followRequestSent_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the int field followersCount; like every cached ID in this class, it is
		/// tied to class_ref.
		/// </summary>
		static IntPtr followersCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='followersCount' and count(parameter)=0]"
		[Register ("followersCount")]
		public int FollowersCount {
			get {
				if (followersCount_jfieldId == IntPtr.Zero)
					followersCount_jfieldId = JNIEnv.GetFieldID (class_ref, "followersCount", "I");
				// Returns the Java field as it is now; nothing is cached on the .NET side except
				// the field ID.
				return JNIEnv.GetIntField (this.Handle, followersCount_jfieldId);
			}
			set {
				if (followersCount_jfieldId == IntPtr.Zero)
					followersCount_jfieldId = JNIEnv.GetFieldID (class_ref, "followersCount", "I");
				try {
					JNIEnv.SetField (Handle, followersCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the int field friendsCount. It is kept separate from followersCount, and
		/// nothing here relates the two counts.
		/// </summary>
		static IntPtr friendsCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='friendsCount' and count(parameter)=0]"
		[Register ("friendsCount")]
		public int FriendsCount {
			get {
				if (friendsCount_jfieldId == IntPtr.Zero)
					friendsCount_jfieldId = JNIEnv.GetFieldID (class_ref, "friendsCount", "I");
				return JNIEnv.GetIntField (this.Handle, friendsCount_jfieldId);
			}
			set {
				if (friendsCount_jfieldId == IntPtr.Zero)
					friendsCount_jfieldId = JNIEnv.GetFieldID (class_ref, "friendsCount", "I");
				try {
					JNIEnv.SetField (Handle, friendsCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean field geoEnabled, using the same lazily resolved "Z" field ID as the other flag
		/// properties.
		/// </summary>
		static IntPtr geoEnabled_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='geoEnabled' and count(parameter)=0]"
		[Register ("geoEnabled")]
		public bool GeoEnabled {
			get {
				if (geoEnabled_jfieldId == IntPtr.Zero)
					geoEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "geoEnabled", "Z");
				return JNIEnv.GetBooleanField (this.Handle, geoEnabled_jfieldId);
			}
			set {
				if (geoEnabled_jfieldId == IntPtr.Zero)
					geoEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "geoEnabled", "Z");
				try {
					JNIEnv.SetField (Handle, geoEnabled_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the Java field id, a 64-bit long ("J"). The property is exposed as IdValue
		/// because the name Id belongs to the getId-backed property further down; this one reads
		/// the field directly and bypasses any getId override.
		/// </summary>
		static IntPtr id_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='id' and count(parameter)=0]"
		[Register ("id")]
		public long IdValue {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
				// GetLongField keeps all 64 bits; for example, 5000000000 exceeds the int range
				// but reads back intact.
				return JNIEnv.GetLongField (this.Handle, id_jfieldId);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
				try {
					// Writing IdValue changes only the id field. IdStr is a separate field and is
					// not updated here.
					JNIEnv.SetField (Handle, id_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for idStr, a string field. The shown code never derives it from, or keeps it in
		/// step with, the long id field.
		/// </summary>
		static IntPtr idStr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='idStr' and count(parameter)=0]"
		[Register ("idStr")]
		public string IdStr {
			get {
				if (idStr_jfieldId == IntPtr.Zero)
					idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				// Only the local reference from this call is handed to GetString; the Java string
				// itself stays owned by the field.
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, idStr_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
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

		/// <summary>
		/// Boolean field isTranslator, accessed through the same cached "Z" ID pattern as the other
		/// flags.
		/// </summary>
		static IntPtr isTranslator_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='isTranslator' and count(parameter)=0]"
		[Register ("isTranslator")]
		public bool IsTranslator {
			get {
				if (isTranslator_jfieldId == IntPtr.Zero)
					isTranslator_jfieldId = JNIEnv.GetFieldID (class_ref, "isTranslator", "Z");
				return JNIEnv.GetBooleanField (this.Handle, isTranslator_jfieldId);
			}
			set {
				if (isTranslator_jfieldId == IntPtr.Zero)
					isTranslator_jfieldId = JNIEnv.GetFieldID (class_ref, "isTranslator", "Z");
				try {
					JNIEnv.SetField (Handle, isTranslator_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the string field lang; the value is passed through as it is, with no
		/// parsing or checks here.
		/// </summary>
		static IntPtr lang_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='lang' and count(parameter)=0]"
		[Register ("lang")]
		public string Lang {
			get {
				if (lang_jfieldId == IntPtr.Zero)
					lang_jfieldId = JNIEnv.GetFieldID (class_ref, "lang", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, lang_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (lang_jfieldId == IntPtr.Zero)
					lang_jfieldId = JNIEnv.GetFieldID (class_ref, "lang", "Ljava/lang/String;");
				// value is passed to NewString unchanged; this setter does no validation of its
				// own.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, lang_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field listedCount, read with GetIntField and written with the int
		/// overload of SetField.
		/// </summary>
		static IntPtr listedCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='listedCount' and count(parameter)=0]"
		[Register ("listedCount")]
		public int ListedCount {
			get {
				if (listedCount_jfieldId == IntPtr.Zero)
					listedCount_jfieldId = JNIEnv.GetFieldID (class_ref, "listedCount", "I");
				return JNIEnv.GetIntField (this.Handle, listedCount_jfieldId);
			}
			set {
				if (listedCount_jfieldId == IntPtr.Zero)
					listedCount_jfieldId = JNIEnv.GetFieldID (class_ref, "listedCount", "I");
				try {
					JNIEnv.SetField (Handle, listedCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the string field location; its conversion and cleanup match the other
		/// string properties.
		/// </summary>
		static IntPtr location_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='location' and count(parameter)=0]"
		[Register ("location")]
		public string Location {
			get {
				if (location_jfieldId == IntPtr.Zero)
					location_jfieldId = JNIEnv.GetFieldID (class_ref, "location", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, location_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (location_jfieldId == IntPtr.Zero)
					location_jfieldId = JNIEnv.GetFieldID (class_ref, "location", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, location_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field name, which is distinct from the screenName field further
		/// down.
		/// </summary>
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='name' and count(parameter)=0]"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, name_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for profileBackgroundColor. It is typed as a Java String, so no color parsing
		/// happens in this class.
		/// </summary>
		static IntPtr profileBackgroundColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileBackgroundColor' and count(parameter)=0]"
		[Register ("profileBackgroundColor")]
		public string ProfileBackgroundColor {
			get {
				if (profileBackgroundColor_jfieldId == IntPtr.Zero)
					profileBackgroundColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundColor", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileBackgroundColor_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileBackgroundColor_jfieldId == IntPtr.Zero)
					profileBackgroundColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundColor", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileBackgroundColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for profileBackgroundImageUrl, a string field separate from the Https variant
		/// that follows.
		/// </summary>
		static IntPtr profileBackgroundImageUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileBackgroundImageUrl' and count(parameter)=0]"
		[Register ("profileBackgroundImageUrl")]
		public string ProfileBackgroundImageUrl {
			get {
				if (profileBackgroundImageUrl_jfieldId == IntPtr.Zero)
					profileBackgroundImageUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundImageUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileBackgroundImageUrl_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileBackgroundImageUrl_jfieldId == IntPtr.Zero)
					profileBackgroundImageUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundImageUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileBackgroundImageUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for profileBackgroundImageUrlHttps. It is a field of its own, and setting
		/// profileBackgroundImageUrl does not touch it.
		/// </summary>
		static IntPtr profileBackgroundImageUrlHttps_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileBackgroundImageUrlHttps' and count(parameter)=0]"
		[Register ("profileBackgroundImageUrlHttps")]
		public string ProfileBackgroundImageUrlHttps {
			get {
				if (profileBackgroundImageUrlHttps_jfieldId == IntPtr.Zero)
					profileBackgroundImageUrlHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundImageUrlHttps", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileBackgroundImageUrlHttps_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileBackgroundImageUrlHttps_jfieldId == IntPtr.Zero)
					profileBackgroundImageUrlHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundImageUrlHttps", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileBackgroundImageUrlHttps_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field profileBackgroundTile, using the same lazy "Z" lookup.
		/// </summary>
		static IntPtr profileBackgroundTile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileBackgroundTile' and count(parameter)=0]"
		[Register ("profileBackgroundTile")]
		public bool ProfileBackgroundTile {
			get {
				if (profileBackgroundTile_jfieldId == IntPtr.Zero)
					profileBackgroundTile_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundTile", "Z");
				return JNIEnv.GetBooleanField (this.Handle, profileBackgroundTile_jfieldId);
			}
			set {
				if (profileBackgroundTile_jfieldId == IntPtr.Zero)
					profileBackgroundTile_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBackgroundTile", "Z");
				try {
					JNIEnv.SetField (Handle, profileBackgroundTile_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the string field profileBannerUrl.
		/// </summary>
		static IntPtr profileBannerUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileBannerUrl' and count(parameter)=0]"
		[Register ("profileBannerUrl")]
		public string ProfileBannerUrl {
			get {
				if (profileBannerUrl_jfieldId == IntPtr.Zero)
					profileBannerUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBannerUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileBannerUrl_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileBannerUrl_jfieldId == IntPtr.Zero)
					profileBannerUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "profileBannerUrl", "Ljava/lang/String;");
				// The temporary Java string created here lives only until the finally block below
				// deletes the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileBannerUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for profileImageUrl, a string field separate from profileImageUrlHttps.
		/// </summary>
		static IntPtr profileImageUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileImageUrl' and count(parameter)=0]"
		[Register ("profileImageUrl")]
		public string ProfileImageUrl {
			get {
				if (profileImageUrl_jfieldId == IntPtr.Zero)
					profileImageUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "profileImageUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileImageUrl_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileImageUrl_jfieldId == IntPtr.Zero)
					profileImageUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "profileImageUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileImageUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for profileImageUrlHttps; reads and writes are independent of profileImageUrl.
		/// </summary>
		static IntPtr profileImageUrlHttps_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileImageUrlHttps' and count(parameter)=0]"
		[Register ("profileImageUrlHttps")]
		public string ProfileImageUrlHttps {
			get {
				if (profileImageUrlHttps_jfieldId == IntPtr.Zero)
					profileImageUrlHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "profileImageUrlHttps", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileImageUrlHttps_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileImageUrlHttps_jfieldId == IntPtr.Zero)
					profileImageUrlHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "profileImageUrlHttps", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileImageUrlHttps_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for profileLinkColor, stored as a Java String like the other color properties.
		/// </summary>
		static IntPtr profileLinkColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileLinkColor' and count(parameter)=0]"
		[Register ("profileLinkColor")]
		public string ProfileLinkColor {
			get {
				if (profileLinkColor_jfieldId == IntPtr.Zero)
					profileLinkColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileLinkColor", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileLinkColor_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileLinkColor_jfieldId == IntPtr.Zero)
					profileLinkColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileLinkColor", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileLinkColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field profileSidebarBorderColor.
		/// </summary>
		static IntPtr profileSidebarBorderColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileSidebarBorderColor' and count(parameter)=0]"
		[Register ("profileSidebarBorderColor")]
		public string ProfileSidebarBorderColor {
			get {
				if (profileSidebarBorderColor_jfieldId == IntPtr.Zero)
					profileSidebarBorderColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileSidebarBorderColor", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileSidebarBorderColor_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileSidebarBorderColor_jfieldId == IntPtr.Zero)
					profileSidebarBorderColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileSidebarBorderColor", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileSidebarBorderColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field profileSidebarFillColor.
		/// </summary>
		static IntPtr profileSidebarFillColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileSidebarFillColor' and count(parameter)=0]"
		[Register ("profileSidebarFillColor")]
		public string ProfileSidebarFillColor {
			get {
				if (profileSidebarFillColor_jfieldId == IntPtr.Zero)
					profileSidebarFillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileSidebarFillColor", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileSidebarFillColor_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileSidebarFillColor_jfieldId == IntPtr.Zero)
					profileSidebarFillColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileSidebarFillColor", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileSidebarFillColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field profileTextColor.
		/// </summary>
		static IntPtr profileTextColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileTextColor' and count(parameter)=0]"
		[Register ("profileTextColor")]
		public string ProfileTextColor {
			get {
				if (profileTextColor_jfieldId == IntPtr.Zero)
					profileTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileTextColor", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, profileTextColor_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (profileTextColor_jfieldId == IntPtr.Zero)
					profileTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "profileTextColor", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, profileTextColor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field profileUseBackgroundImage. The code does not tie it to
		/// profileBackgroundImageUrl or to profileBackgroundTile.
		/// </summary>
		static IntPtr profileUseBackgroundImage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='profileUseBackgroundImage' and count(parameter)=0]"
		[Register ("profileUseBackgroundImage")]
		public bool ProfileUseBackgroundImage {
			get {
				if (profileUseBackgroundImage_jfieldId == IntPtr.Zero)
					profileUseBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "profileUseBackgroundImage", "Z");
				return JNIEnv.GetBooleanField (this.Handle, profileUseBackgroundImage_jfieldId);
			}
			set {
				if (profileUseBackgroundImage_jfieldId == IntPtr.Zero)
					profileUseBackgroundImage_jfieldId = JNIEnv.GetFieldID (class_ref, "profileUseBackgroundImage", "Z");
				try {
					JNIEnv.SetField (Handle, profileUseBackgroundImage_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean field protectedUser, resolved by the name "protectedUser" exactly; the lookup is
		/// case-sensitive and must match the Java field name.
		/// </summary>
		static IntPtr protectedUser_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='protectedUser' and count(parameter)=0]"
		[Register ("protectedUser")]
		public bool ProtectedUser {
			get {
				if (protectedUser_jfieldId == IntPtr.Zero)
					protectedUser_jfieldId = JNIEnv.GetFieldID (class_ref, "protectedUser", "Z");
				return JNIEnv.GetBooleanField (this.Handle, protectedUser_jfieldId);
			}
			set {
				if (protectedUser_jfieldId == IntPtr.Zero)
					protectedUser_jfieldId = JNIEnv.GetFieldID (class_ref, "protectedUser", "Z");
				try {
					JNIEnv.SetField (Handle, protectedUser_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the string field screenName.
		/// </summary>
		static IntPtr screenName_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='screenName' and count(parameter)=0]"
		[Register ("screenName")]
		public string ScreenName {
			get {
				if (screenName_jfieldId == IntPtr.Zero)
					screenName_jfieldId = JNIEnv.GetFieldID (class_ref, "screenName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, screenName_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (screenName_jfieldId == IntPtr.Zero)
					screenName_jfieldId = JNIEnv.GetFieldID (class_ref, "screenName", "Ljava/lang/String;");
				// Like the other string setters, this creates a Java string and hands the field
				// its own reference before the local one is dropped.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, screenName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field showAllInlineMedia, following the flag pattern used throughout this class.
		/// </summary>
		static IntPtr showAllInlineMedia_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='showAllInlineMedia' and count(parameter)=0]"
		[Register ("showAllInlineMedia")]
		public bool ShowAllInlineMedia {
			get {
				if (showAllInlineMedia_jfieldId == IntPtr.Zero)
					showAllInlineMedia_jfieldId = JNIEnv.GetFieldID (class_ref, "showAllInlineMedia", "Z");
				return JNIEnv.GetBooleanField (this.Handle, showAllInlineMedia_jfieldId);
			}
			set {
				if (showAllInlineMedia_jfieldId == IntPtr.Zero)
					showAllInlineMedia_jfieldId = JNIEnv.GetFieldID (class_ref, "showAllInlineMedia", "Z");
				try {
					JNIEnv.SetField (Handle, showAllInlineMedia_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for status, whose signature names the Java class Tweet, so the value is
		/// marshalled as an object reference.
		/// </summary>
		static IntPtr status_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='status' and count(parameter)=0]"
		[Register ("status")]
		public global::Bindings.TwitterSdk.Core.Models.Tweet Status {
			get {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Lcom/twitter/sdk/android/core/models/Tweet;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, status_jfieldId);
				global::Bindings.TwitterSdk.Core.Models.Tweet __rsval;
				// GetObject<Tweet> wraps the Java object in a managed Tweet and takes over the
				// local reference.
				__rsval = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Lcom/twitter/sdk/android/core/models/Tweet;");
				// The managed Tweet's Java object is referenced locally only for the SetField
				// call, then released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, status_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field statusesCount.
		/// </summary>
		static IntPtr statusesCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='statusesCount' and count(parameter)=0]"
		[Register ("statusesCount")]
		public int StatusesCount {
			get {
				if (statusesCount_jfieldId == IntPtr.Zero)
					statusesCount_jfieldId = JNIEnv.GetFieldID (class_ref, "statusesCount", "I");
				return JNIEnv.GetIntField (this.Handle, statusesCount_jfieldId);
			}
			set {
				if (statusesCount_jfieldId == IntPtr.Zero)
					statusesCount_jfieldId = JNIEnv.GetFieldID (class_ref, "statusesCount", "I");
				try {
					JNIEnv.SetField (Handle, statusesCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the string field timeZone; it is independent of the int field utcOffset.
		/// </summary>
		static IntPtr timeZone_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='timeZone' and count(parameter)=0]"
		[Register ("timeZone")]
		public string TimeZone {
			get {
				if (timeZone_jfieldId == IntPtr.Zero)
					timeZone_jfieldId = JNIEnv.GetFieldID (class_ref, "timeZone", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, timeZone_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (timeZone_jfieldId == IntPtr.Zero)
					timeZone_jfieldId = JNIEnv.GetFieldID (class_ref, "timeZone", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, timeZone_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field url.
		/// </summary>
		static IntPtr url_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='url' and count(parameter)=0]"
		[Register ("url")]
		public string Url {
			get {
				if (url_jfieldId == IntPtr.Zero)
					url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, url_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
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

		/// <summary>
		/// Field ID for utcOffset, a plain 32-bit int. This code applies no unit or range rules to
		/// it.
		/// </summary>
		static IntPtr utcOffset_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='utcOffset' and count(parameter)=0]"
		[Register ("utcOffset")]
		public int UtcOffset {
			get {
				if (utcOffset_jfieldId == IntPtr.Zero)
					utcOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "utcOffset", "I");
				// Returns the raw int; no conversion to a .NET time type takes place.
				return JNIEnv.GetIntField (this.Handle, utcOffset_jfieldId);
			}
			set {
				if (utcOffset_jfieldId == IntPtr.Zero)
					utcOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "utcOffset", "I");
				try {
					JNIEnv.SetField (Handle, utcOffset_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean field verified, read and written directly through the cached "Z" field ID.
		/// </summary>
		static IntPtr verified_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='verified' and count(parameter)=0]"
		[Register ("verified")]
		public bool Verified {
			get {
				if (verified_jfieldId == IntPtr.Zero)
					verified_jfieldId = JNIEnv.GetFieldID (class_ref, "verified", "Z");
				return JNIEnv.GetBooleanField (this.Handle, verified_jfieldId);
			}
			set {
				if (verified_jfieldId == IntPtr.Zero)
					verified_jfieldId = JNIEnv.GetFieldID (class_ref, "verified", "Z");
				try {
					JNIEnv.SetField (Handle, verified_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for withheldInCountries, typed as java.util.List, so its accessors go through
		/// JavaList instead of JNIEnv.GetString or GetObject.
		/// </summary>
		static IntPtr withheldInCountries_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='withheldInCountries' and count(parameter)=0]"
		[Register ("withheldInCountries")]
		public System.Collections.IList WithheldInCountries {
			get {
				if (withheldInCountries_jfieldId == IntPtr.Zero)
					withheldInCountries_jfieldId = JNIEnv.GetFieldID (class_ref, "withheldInCountries", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, withheldInCountries_jfieldId);
				System.Collections.IList __rsval;
				// FromJniHandle wraps the returned java.util.List reference as a .NET IList and
				// takes over the local reference.
				__rsval = global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (withheldInCountries_jfieldId == IntPtr.Zero)
					withheldInCountries_jfieldId = JNIEnv.GetFieldID (class_ref, "withheldInCountries", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle turns the given .NET IList into a local reference to a
				// Java list, which the finally block releases after the field is set.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, withheldInCountries_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field withheldScope, handled like the other string properties.
		/// </summary>
		static IntPtr withheldScope_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='withheldScope' and count(parameter)=0]"
		[Register ("withheldScope")]
		public string WithheldScope {
			get {
				if (withheldScope_jfieldId == IntPtr.Zero)
					withheldScope_jfieldId = JNIEnv.GetFieldID (class_ref, "withheldScope", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, withheldScope_jfieldId);
				string __rsval;
				__rsval = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}
			set {
				if (withheldScope_jfieldId == IntPtr.Zero)
					withheldScope_jfieldId = JNIEnv.GetFieldID (class_ref, "withheldScope", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, withheldScope_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/field[@name='INVALID_ID' and count(parameter)=0]"
		[Register ("INVALID_ID")]
		public const long InvalidId = (long) -1;

		/// <summary>
		/// Holds the Java class handle that FindClass fills in on the first call through class_ref.
		/// Every cached field and method ID depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetFieldID and GetMethodID call in this class resolves against this class
		/// reference, so it must name the exact Java class the properties belong to.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass is passed java_class_handle by ref: the first call looks up the class
				// and stores the handle, and later calls return the stored handle.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/User", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of the nonvirtual getId call in Id when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Id: only when they match is the call dispatched virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (User); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java User object. transfer says whether this wrapper
		/// takes over javaReference or leaves ownership with the caller.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for n_GetId once it has been created, so GetGetIdHandler builds it
		/// only on the first request.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Id. It supplies the native callback so that, for a
		/// managed subclass, Java calls to getId are routed to n_GetId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			// Creates the wrapped delegate on first use only; later calls return the same
			// instance.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Native entry point for Java calls to getId: jnienv is the JNI environment and
		/// native__this is the Java object being called.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the calling Java instance. DoNotTransfer is used
			// because the reference belongs to the Java caller and must not be released here.
			global::Bindings.TwitterSdk.Core.Models.User __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Id, so an override in a managed subclass is the code that answers
			// the Java call.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getId with signature "()J", meaning no parameters and a long
		/// return. It is zero until the getter's first run.
		/// </summary>
		static IntPtr id_getId;
		/// <summary>
		/// Unlike IdValue, this calls the Java getId method, so the result is whatever that method
		/// returns rather than necessarily the raw id field.
		/// </summary>
		public virtual long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='User']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				// The method ID is looked up once and reused; only the subclass branch below
				// repeats its own GetMethodID call on each access.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				try {

					// If the runtime type is exactly User, a virtual call lets Java dispatch
					// normally. If it is a managed subclass, the nonvirtual call runs User's Java
					// getId; a virtual call there would be routed back through n_GetId to the
					// managed Id and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
				} finally {
				}
			}
		}
	}
}
