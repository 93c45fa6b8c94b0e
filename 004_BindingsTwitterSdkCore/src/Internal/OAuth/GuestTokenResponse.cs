/*
 * Wraps a Java response object that holds a guestToken string field, and exposes that field as a
 * read-write property. The property reads and writes the field directly through JNI rather than
 * through a Java getter or setter. The field ID and class handle are cached in static fields on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestTokenResponse']"
	[Register ("com/twitter/sdk/android/core/internal/oauth/GuestTokenResponse", DoNotGenerateAcw=true)]
	internal class GuestTokenResponse : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestTokenResponse']/field[@name='guestToken']"
		static IntPtr guestToken_jfieldId;
		[Register ("guestToken")]
		public string GuestToken {
			get {
				// The getter and setter share one cached field ID, and whichever runs first looks
				// it up.
				if (guestToken_jfieldId == IntPtr.Zero)
					guestToken_jfieldId = JNIEnv.GetFieldID (class_ref, "guestToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, guestToken_jfieldId);
				// TransferLocalRef frees the local reference returned by GetObjectField once it is
				// converted to a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (guestToken_jfieldId == IntPtr.Zero)
					guestToken_jfieldId = JNIEnv.GetFieldID (class_ref, "guestToken", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, guestToken_jfieldId, native_value);
				} finally {
					// The Java field holds its own reference to the string, so the local reference
					// is freed here. Doing it in finally frees it even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/GuestTokenResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GuestTokenResponse); }
		}

		protected GuestTokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestTokenResponse']/constructor[@name='GuestTokenResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	}
}
