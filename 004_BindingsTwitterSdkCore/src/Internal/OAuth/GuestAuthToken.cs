/*
 * Wraps a Java guest token object derived from OAuth2Token and exposes its guest token string in
 * both directions. Managed code reads GuestToken through a JNI call, and Java code can reach an
 * overriding managed GuestToken through the handler named in its Register attribute. The
 * header-name constant is a compile-time value, so reading it needs no JNI call and changing it
 * here does not change the Java field. Method IDs, the class handle and the callback delegate live
 * in static fields filled on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Internal.OAuth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestAuthToken']"
	[Register ("com/twitter/sdk/android/core/internal/oauth/GuestAuthToken", DoNotGenerateAcw=true)]
	public class GuestAuthToken : global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Token {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestAuthToken']/field[@name='HEADER_GUEST_TOKEN']"
		[Register ("HEADER_GUEST_TOKEN")]
		public const string HeaderGuestToken = (string) "x-guest-token";

		/// <summary>
		/// Global class reference, looked up once by FindClass and then reused.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/GuestAuthToken", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GuestAuthToken); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java token object that already exists.
		/// </summary>
		protected GuestAuthToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestAuthToken']/constructor[@name='GuestAuthToken' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestAuthToken']/constructor[@name='GuestAuthToken' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"

		static Delegate cb_getGuestToken;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GuestToken, so the runtime binds it when a managed
		/// subclass overrides the property. The Func takes JNIEnv and the receiver and returns the
		/// string handle.
		/// </summary>
		static Delegate GetGetGuestTokenHandler ()
		{
			if (cb_getGuestToken == null)
				cb_getGuestToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuestToken);
			return cb_getGuestToken;
		}

		static IntPtr n_GetGuestToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.GuestAuthToken __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.GuestAuthToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local Java string, which the Java caller receives as the
			// result of getGuestToken.
			return JNIEnv.NewString (__this.GuestToken);
		}
#pragma warning restore 0169

		static IntPtr id_getGuestToken;
		public virtual unsafe string GuestToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='GuestAuthToken']/method[@name='getGuestToken' and count(parameter)=0]"
			[Register ("getGuestToken", "()Ljava/lang/String;", "GetGetGuestTokenHandler")] get {
				// The method ID is resolved once against this class and cached; only the virtual
				// call path uses it.
				if (id_getGuestToken == IntPtr.Zero)
					id_getGuestToken = JNIEnv.GetMethodID (class_ref, "getGuestToken", "()Ljava/lang/String;");
				try {

					// For exactly this type, a virtual Java call is made. For a managed subclass,
					// the call is nonvirtual and goes to this class's own implementation, looked
					// up again on each call. A virtual call there would reach the Java override,
					// call back into the managed override, and loop if that override calls base.
					// Either way, GetString with TransferLocalRef converts the result and frees
					// the local reference JNI returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGuestToken), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuestToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
