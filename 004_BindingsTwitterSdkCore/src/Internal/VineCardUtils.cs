/*
 * Binds a Java card-helper class. Its two string constants and numeric user ID are C# consts, so
 * their values are copied into consuming assemblies at compile time. The rest is the usual lazily
 * cached class reference and a wrapping constructor.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='VineCardUtils']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/VineCardUtils", DoNotGenerateAcw=true)]
	public class VineCardUtils : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='VineCardUtils']/field[@name='PLAYER_CARD']"
		[global::Android.Runtime.Register ("PLAYER_CARD")]
		public const string PlayerCard = "player";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='VineCardUtils']/field[@name='VINE_CARD']"
		[global::Android.Runtime.Register ("VINE_CARD")]
		public const string VineCard = "vine";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='VineCardUtils']/field[@name='VINE_USER_ID']"
		[global::Android.Runtime.Register ("VINE_USER_ID")]
		public const long VineUserId = (long) 586671909;

		/// <summary>
		/// Class reference, looked up and cached on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/VineCardUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VineCardUtils); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java object, and it is protected, so only
		/// subclasses can call it.
		/// </summary>
		protected VineCardUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCallToActionUrl_Lcom_twitter_sdk_android_core_models_Card_;
		static IntPtr id_getImageValue_Lcom_twitter_sdk_android_core_models_Card_;
		static IntPtr id_getPublisherId_Lcom_twitter_sdk_android_core_models_Card_;
		static IntPtr id_getStreamUrl_Lcom_twitter_sdk_android_core_models_Card_;
		static IntPtr id_isVine_Lcom_twitter_sdk_android_core_models_Card_;
	}
}
