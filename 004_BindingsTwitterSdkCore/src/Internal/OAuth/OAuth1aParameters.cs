/*
 * Wraps a Java parameters object, whose constructor takes an auth config, a token, a callback, a
 * method, a URL and a map of post parameters, and exposes its authorization header as a read-only
 * string property. The getter calls into Java. The handler named in its Register attribute lets
 * Java reach a managed override of the same property. The class handle, method ID and delegate are
 * cached in static fields on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;
using Square.OkHttp3;

namespace Bindings.TwitterSdk.Core.Internal.OAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aParameters']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth1aParameters", DoNotGenerateAcw=true)]
	internal class OAuth1aParameters : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that FindClass fills on the first class_ref read and returns from
		/// then on.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth1aParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth1aParameters); }
		}

		protected OAuth1aParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aParameters']/constructor[@name='OAuth1aParameters' and count(parameter)=6 and parameter[1][@type='com.twitter.sdk.android.core.TwitterAuthConfig'] and parameter[2][@type='com.twitter.sdk.android.core.TwitterAuthToken'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.util.Map&lt;java.lang.String, java.lang.String>']]"

		public virtual unsafe string AuthorizationHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.oauth']/class[@name='OAuth1aParameters']/method[@name='getAuthorizationHeader' and count(parameter)=0]"
			[Register ("getAuthorizationHeader", "()Ljava/lang/String;", "GetGetAuthorizationHeaderHandler")] get {
				// The ID is cached in a field declared at the end of the class, which C# allows
				// for static fields. It is only used on the virtual call path.
				if (id_getAuthorizationHeader == IntPtr.Zero)
					id_getAuthorizationHeader = JNIEnv.GetMethodID (class_ref, "getAuthorizationHeader", "()Ljava/lang/String;");
				try {

					// For exactly this type, a virtual call is made. For a managed subclass, the
					// call is nonvirtual and goes to this class's own implementation, so a managed
					// override that calls base does not bounce back into itself. TransferLocalRef
					// frees the returned local string reference after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthorizationHeader), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationHeader", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getAuthorizationHeader;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and keeps it. The Func takes JNIEnv and the receiver
		/// and returns the string handle.
		/// </summary>
		static Delegate GetGetAuthorizationHeaderHandler ()
		{
			if (cb_getAuthorizationHeader == null)
				cb_getAuthorizationHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizationHeader);
			return cb_getAuthorizationHeader;
		}

		static IntPtr n_GetAuthorizationHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aParameters __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed header as a new local Java string for the Java caller.
			return JNIEnv.NewString (__this.AuthorizationHeader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the getter's first virtual call looks it up.
		/// </summary>
		static IntPtr id_getAuthorizationHeader;
	}
}
