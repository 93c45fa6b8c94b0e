/*
 * Connects the Java OAuth1aService class to managed code. When Java calls an overridable method,
 * the call lands in an n_ marshaler. The marshaler finds the managed peer for the Java handle,
 * converts each argument to a managed wrapper or string, and calls the managed method of the same
 * name. Each Get…Handler creates its marshaler's delegate once and caches it in a cb_ field.
 * IOAuthApiInvoker works the other way: it wraps a Java object that implements OAuthApi and
 * forwards managed calls to it through JNI. It looks up each JNI method ID the first time the
 * method is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Internal.OAuth
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth1aService", DoNotGenerateAcw=true)]
	public partial class OAuth1aService : global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuthService
	{

		/// <summary>
		/// Holds the JNI class reference for OAuth1aService. It is zero until class_ref is first
		/// read. The new modifier hides the base class's field, so this class keeps its own cache
		/// instead of sharing the one for OAuthService.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref overload of FindClass stores the class it finds in java_class_handle, so
				// later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth1aService", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell whether an
		/// instance is exactly this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth1aService); }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java instance that already exists. transfer
		/// states whether the wrapper takes ownership of javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected OAuth1aService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Slot for the JNI method ID of the constructor that takes TwitterCore, SSLSocketFactory
		/// and TwitterApi. It stays zero until something looks the ID up.
		/// </summary>
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterCore_Ljavax_net_ssl_SSLSocketFactory_Lcom_twitter_sdk_android_core_internal_TwitterApi_;
		static Delegate cb_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_;
		#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the marshaler so that a managed exception does not
		/// cross the JNI boundary unhandled. The null check means repeated requests return the one
		/// cached delegate.
		/// </summary>
		static Delegate GetBuildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Handler ()
		{
			if (cb_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_ == null)
				cb_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_);
			return cb_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_;
		}

		/// <summary>
		/// Java calls this when buildCallbackUrl is invoked on an object that has a managed peer.
		/// The incoming references stay owned by Java, which is why both lookups use DoNotTransfer.
		/// The managed string result becomes a new Java string, and its handle goes back as the
		/// return value.
		/// </summary>
		static IntPtr n_BuildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authConfig)
		{
			// The overload that takes jnienv returns the managed peer registered for native__this,
			// so overrides in managed subclasses run.
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterAuthConfig authConfig = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthConfig> (native_authConfig, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.BuildCallbackUrl (authConfig));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_buildCallbackUrl_Lcom_twitter_sdk_android_core_TwitterAuthConfig_;
		static Delegate cb_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_;
		#pragma warning disable 0169
		static Delegate GetGetAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_Handler ()
		{
			if (cb_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_ == null)
				cb_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_);
			return cb_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_;
		}

		/// <summary>
		/// Works the same way as the buildCallbackUrl marshaler, but with a TwitterAuthToken in and
		/// the authorize URL string out.
		/// </summary>
		static IntPtr n_GetAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestToken)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterAuthToken requestToken = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthToken> (native_requestToken, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.GetAuthorizeUrl (requestToken));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_getAuthorizeUrl_Lcom_twitter_sdk_android_core_TwitterAuthToken_;
		/// <summary>
		/// Method ID slot for parseAuthResponse(String). Unlike its neighbours, it has no cb_
		/// delegate, handler or marshaler here.
		/// </summary>
		static IntPtr id_parseAuthResponse_Ljava_lang_String_;
		static Delegate cb_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Action, not Func, because requestAccessToken returns void. Its five
		/// IntPtr parameters are jnienv, this, callback, request token and verifier.
		/// </summary>
		static Delegate GetRequestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_Handler ()
		{
			if (cb_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_ == null)
				cb_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_);
			return cb_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts three arguments before the call. The Callback and the TwitterAuthToken become
		/// wrapper objects, and the Java verifier string is copied into a .NET string. The method
		/// returns void, so nothing is handed back to Java.
		/// </summary>
		static void n_RequestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback, IntPtr native_requestToken, IntPtr native_verifier)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Callback callback = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (native_callback, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterAuthToken requestToken = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthToken> (native_requestToken, JniHandleOwnership.DoNotTransfer);
			string verifier = JNIEnv.GetString (native_verifier, JniHandleOwnership.DoNotTransfer);
			__this.RequestAccessToken (callback, requestToken, verifier);
		}
		#pragma warning restore 0169

		static IntPtr id_requestAccessToken_Lcom_twitter_sdk_android_core_Callback_Lcom_twitter_sdk_android_core_TwitterAuthToken_Ljava_lang_String_;
		static Delegate cb_requestTempToken_Lcom_twitter_sdk_android_core_Callback_;
		#pragma warning disable 0169
		static Delegate GetRequestTempToken_Lcom_twitter_sdk_android_core_Callback_Handler ()
		{
			if (cb_requestTempToken_Lcom_twitter_sdk_android_core_Callback_ == null)
				cb_requestTempToken_Lcom_twitter_sdk_android_core_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestTempToken_Lcom_twitter_sdk_android_core_Callback_);
			return cb_requestTempToken_Lcom_twitter_sdk_android_core_Callback_;
		}

		/// <summary>
		/// Takes only the Callback argument. The result reaches Java through that callback, not
		/// through a return value.
		/// </summary>
		static void n_RequestTempToken_Lcom_twitter_sdk_android_core_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Callback callback = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RequestTempToken (callback);
		}
		#pragma warning restore 0169

		static IntPtr id_requestTempToken_Lcom_twitter_sdk_android_core_Callback_;

		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth1aService$OAuthApi", DoNotGenerateAcw=true)]
		internal partial class IOAuthApiInvoker : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi {

			/// <summary>
			/// Found once in the static initializer. Validate uses this interface class for its
			/// instance check, and it is separate from the per-instance class_ref field below.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/oauth/OAuth1aService$OAuthApi");

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the OAuthApi interface class.
			/// Method IDs are therefore resolved against the real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOAuthApiInvoker); }
			}

			/// <summary>
			/// A global reference to the wrapped object's runtime class. The constructor sets it
			/// and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle as an IOAuthApi. If the handle has no peer yet,
			/// the runtime creates one.
			/// </summary>
			public static global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, before any wrapper state exists. A
			/// handle whose object is not an OAuthApi fails with an InvalidCastException that names
			/// the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.internal.oauth.OAuth1aService.OAuthApi"));
				return handle;
			}

			/// <summary>
			/// Setting class_ref back to zero after deleting it means a second Dispose does not
			/// delete the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is valid only in the current JNI
			/// frame. The constructor promotes it to a global reference so the invoker can keep it,
			/// then deletes the local one so it does not occupy the local reference table.
			/// </summary>
			public IOAuthApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getAccessToken_Ljava_lang_String_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetGetAccessToken_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_getAccessToken_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_getAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccessToken_Ljava_lang_String_Ljava_lang_String_);
				return cb_getAccessToken_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls getAccessToken on a managed implementation of IOAuthApi.
			/// ToLocalJniHandle turns the returned Call wrapper into a local reference that Java
			/// receives.
			/// </summary>
			static IntPtr n_GetAccessToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.GetAccessToken (p0, p1));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because the ID is looked up against this
			/// instance's class_ref. Invokers for different classes must not share it.
			/// </summary>
			IntPtr id_getAccessToken_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// A call such as GetAccessToken("a", "b") follows these steps. It creates two Java
			/// strings and calls getAccessToken with the (String,String) → retrofit2.Call
			/// signature. It wraps the result with TransferLocalRef, so the wrapper owns that
			/// reference. Finally it deletes the two string references, which are no longer needed
			/// once the call returns.
			/// </summary>
			public unsafe global::Square.Retrofit2.ICall GetAccessToken (string p0, string p1)
			{
				if (id_getAccessToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_getAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAccessToken", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAccessToken_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_getTempToken_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetGetTempToken_Ljava_lang_String_Handler ()
			{
				if (cb_getTempToken_Ljava_lang_String_ == null)
					cb_getTempToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTempToken_Ljava_lang_String_);
				return cb_getTempToken_Ljava_lang_String_;
			}

			static IntPtr n_GetTempToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService.IOAuthApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.GetTempToken (p0));
				return __ret;
			}
			#pragma warning restore 0169

			IntPtr id_getTempToken_Ljava_lang_String_;
			/// <summary>
			/// Follows the same path as GetAccessToken with a single string argument: resolve the
			/// ID on first use, convert, call, wrap with TransferLocalRef, then free the temporary
			/// string reference.
			/// </summary>
			public unsafe global::Square.Retrofit2.ICall GetTempToken (string p0)
			{
				if (id_getTempToken_Ljava_lang_String_ == IntPtr.Zero)
					id_getTempToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTempToken", "(Ljava/lang/String;)Lretrofit2/Call;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTempToken_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
	}
}
