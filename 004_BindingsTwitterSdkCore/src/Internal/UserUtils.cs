/*
 * Wraps a Java utility class that has static helpers and a nested Java enum of avatar sizes.
 * FormatScreenName turns a managed string into a Java string, passes it to
 * FormatScreenNameFormatted, then turns the result back into a managed string, disposing the
 * temporary Java string on the way. AvatarSize exposes enum constants through static properties.
 * Each property reads the Java static field on every access and caches only the field ID, and
 * Values returns the constants as a managed array. The only UserUtils constructor wraps an
 * existing Java object and is internal, so code outside the assembly cannot create instances.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/UserUtils", DoNotGenerateAcw=true)]
	public sealed partial class UserUtils : global::Java.Lang.Object {

		/// <summary>
		/// Class reference for the outer utility class. The nested AvatarSize keeps its own,
		/// declared further down.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/UserUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserUtils); }
		}

		/// <summary>
		/// The only way to get a peer is to wrap an existing Java object.
		/// </summary>
		internal UserUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_formatScreenName_Ljava_lang_CharSequence_;
		static IntPtr id_getProfileImageUrlHttps_Lcom_twitter_sdk_android_core_models_User_Lcom_twitter_sdk_android_core_internal_UserUtils_AvatarSize_;

		public static unsafe global::System.String FormatScreenName (string screenName)
		{
			// A null input stays null; otherwise a temporary Java string is made so that the
			// char-sequence overload can be called.
			global::Java.Lang.String native_screenName = screenName == null ? null : new global::Java.Lang.String (screenName);
			global::Java.Lang.ICharSequence __ret = FormatScreenNameFormatted (native_screenName);
			// Disposing releases this method's handle on the temporary Java string right after the
			// call returns.
			if (native_screenName != null)
				native_screenName.Dispose ();
			// A null result maps to null; any other char sequence comes back as a managed string
			// through ToString.
			return __ret == null ? null : __ret.ToString ();
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils']/class[@name='AvatarSize']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/UserUtils$AvatarSize", DoNotGenerateAcw=true)]
		public sealed class AvatarSize : global::Java.Lang.Enum {

			/// <summary>
			/// Cached JNI field ID for BIGGER, filled on the first read of Bigger.
			/// </summary>
			static IntPtr BIGGER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils.AvatarSize']/field[@name='BIGGER']"
			[global::Android.Runtime.Register ("BIGGER")]
			public static AvatarSize Bigger {
				get {
					// Inside AvatarSize, class_ref resolves to the nested class's own property, so
					// the field is looked up on the enum class and not on UserUtils.
					if (BIGGER_jfieldId == IntPtr.Zero)
						BIGGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BIGGER", "Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;");
					// The static field is read again on every access; only its ID is cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BIGGER_jfieldId);
					// TransferLocalRef hands the local reference returned by GetStaticObjectField
					// over to GetObject, which takes ownership of it.
					return global::Java.Lang.Object.GetObject<AvatarSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for MINI, filled lazily in the same way as for BIGGER.
			/// </summary>
			static IntPtr MINI_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils.AvatarSize']/field[@name='MINI']"
			[global::Android.Runtime.Register ("MINI")]
			public static AvatarSize Mini {
				get {
					// Looked up on the first read of Mini only.
					if (MINI_jfieldId == IntPtr.Zero)
						MINI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MINI", "Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MINI_jfieldId);
					return global::Java.Lang.Object.GetObject<AvatarSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NORMAL, filled on the first read of Normal.
			/// </summary>
			static IntPtr NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils.AvatarSize']/field[@name='NORMAL']"
			[global::Android.Runtime.Register ("NORMAL")]
			public static AvatarSize Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId);
					return global::Java.Lang.Object.GetObject<AvatarSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for ORIGINAL, filled on the first read of Original.
			/// </summary>
			static IntPtr ORIGINAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils.AvatarSize']/field[@name='ORIGINAL']"
			[global::Android.Runtime.Register ("ORIGINAL")]
			public static AvatarSize Original {
				get {
					if (ORIGINAL_jfieldId == IntPtr.Zero)
						ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ORIGINAL", "Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ORIGINAL_jfieldId);
					return global::Java.Lang.Object.GetObject<AvatarSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for REASONABLY_SMALL, filled on the first read of ReasonablySmall.
			/// </summary>
			static IntPtr REASONABLY_SMALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils.AvatarSize']/field[@name='REASONABLY_SMALL']"
			[global::Android.Runtime.Register ("REASONABLY_SMALL")]
			public static AvatarSize ReasonablySmall {
				get {
					// The signature names the nested enum type with "$" and must match the Java
					// field's declared type for the lookup to succeed.
					if (REASONABLY_SMALL_jfieldId == IntPtr.Zero)
						REASONABLY_SMALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REASONABLY_SMALL", "Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REASONABLY_SMALL_jfieldId);
					return global::Java.Lang.Object.GetObject<AvatarSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Nested class reference. For all code inside AvatarSize it hides the outer
			/// UserUtils.class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/UserUtils$AvatarSize", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AvatarSize); }
			}

			/// <summary>
			/// Internal wrapping constructor, so only code in this assembly can wrap an existing
			/// Java enum object.
			/// </summary>
			internal AvatarSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='UserUtils.AvatarSize']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;", "")]
			public static AvatarSize[] Values ()
			{
				// The values() method ID is looked up once and then reused.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/twitter/sdk/android/core/internal/UserUtils$AvatarSize;");
				try {
					// GetArray converts the Java array returned by values() into AvatarSize[] and
					// takes over the local array reference.
					return (AvatarSize[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AvatarSize));
				} finally {
				}
			}
		}
	}
}
