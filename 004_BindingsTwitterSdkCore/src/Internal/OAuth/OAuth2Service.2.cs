/*
 * Connects the Java OAuth2Service class to managed code in the same way the OAuth1a binding does.
 * A Java call to requestGuestAuthToken reaches a managed override through a cached delegate and
 * its n_ marshaler. The marshaler converts the Callback handle to a wrapper and calls the managed
 * method. IOAuth2ApiInvoker wraps a Java object that implements OAuth2Api. It forwards
 * getAppAuthToken and getGuestToken to that object through JNI, looking up each method ID on first
 * use and caching it per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Internal.OAuth
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth2Service", DoNotGenerateAcw=true)]
	public partial class OAuth2Service : global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuthService
	{

		/// <summary>
		/// Per-class cache of the JNI class reference, filled when class_ref is first read. It
		/// hides the base field so OAuth2Service does not reuse OAuthService's cached class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth2Service", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type mark this exact
		/// binding, as opposed to a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth2Service); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer decides whether this
		/// wrapper owns javaReference.
		/// </summary>
		protected OAuth2Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID slot for the constructor taking TwitterCore, SSLSocketFactory and TwitterApi.
		/// It holds zero until the ID is looked up.
		/// </summary>
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterCore_Ljavax_net_ssl_SSLSocketFactory_Lcom_twitter_sdk_android_core_internal_TwitterApi_;
		static Delegate cb_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped marshaler delegate on the first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetRequestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_Handler ()
		{
			if (cb_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_ == null)
				cb_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_);
			return cb_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_;
		}

		/// <summary>
		/// Java keeps ownership of both incoming references, hence DoNotTransfer. The method
		/// returns void, so any outcome reaches Java through the callback.
		/// </summary>
		static void n_RequestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Callback callback = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RequestGuestAuthToken (callback);
		}
		#pragma warning restore 0169

		static IntPtr id_requestGuestAuthToken_Lcom_twitter_sdk_android_core_Callback_;

		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth2Service$OAuth2Api", DoNotGenerateAcw=true)]
		internal partial class IOAuth2ApiInvoker : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api {

			/// <summary>
			/// Resolved once when the invoker type is first used. It serves only the instance check
			/// in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth2Service$OAuth2Api");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOAuth2ApiInvoker); }
			}

			/// <summary>
			/// A global reference to the runtime class of the wrapped object. ThresholdClass
			/// returns it, and the instance method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			public static global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that is not an
			/// OAuth2Api causes an InvalidCastException naming its real class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.internal.oauth.OAuth2Service.OAuth2Api"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference only if it is set, then zeroes it, so repeated Dispose
			/// calls are harmless to JNI.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the class reference from local to global so it survives the current JNI
			/// frame, then frees the local reference.
			/// </summary>
			public IOAuth2ApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetGetAppAuthToken_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAppAuthToken_Ljava_lang_String_Ljava_lang_String_);
				return cb_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls getAppAuthToken on a managed implementation. It copies both
			/// strings into .NET, and ToLocalJniHandle returns the resulting Call to Java as a
			/// local reference.
			/// </summary>
			static IntPtr n_GetAppAuthToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.GetAppAuthToken (p0, p1));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached per instance because it depends on this invoker's class_ref. It stays zero
			/// until the first call.
			/// </summary>
			IntPtr id_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// GetAppAuthToken("x", "y") creates two Java strings and invokes getAppAuthToken. The
			/// wrapper takes the returned Call's local reference via TransferLocalRef, and then
			/// both string references are deleted.
			/// </summary>
			public unsafe global::Square.Retrofit2.ICall GetAppAuthToken (string p0, string p1)
			{
				if (id_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAppAuthToken", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAppAuthToken_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_getGuestToken_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetGetGuestToken_Ljava_lang_String_Handler ()
			{
				if (cb_getGuestToken_Ljava_lang_String_ == null)
					cb_getGuestToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGuestToken_Ljava_lang_String_);
				return cb_getGuestToken_Ljava_lang_String_;
			}

			static IntPtr n_GetGuestToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service.IOAuth2Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.GetGuestToken (p0));
				return __ret;
			}
			#pragma warning restore 0169

			IntPtr id_getGuestToken_Ljava_lang_String_;
			/// <summary>
			/// Takes the same path as GetAppAuthToken with one string argument and one temporary
			/// reference to free.
			/// </summary>
			public unsafe global::Square.Retrofit2.ICall GetGuestToken (string p0)
			{
				if (id_getGuestToken_Ljava_lang_String_ == IntPtr.Zero)
					id_getGuestToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGuestToken", "(Ljava/lang/String;)Lretrofit2/Call;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGuestToken_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
	}
}
