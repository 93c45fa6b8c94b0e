/*
 * Exposes the Java TwitterCore kit to .NET by forwarding each property and method through JNI to
 * the Java object behind Handle. It also lets managed subclasses override those members, so calls
 * made on the Java side land in .NET code. Each member pairs a getter or method, which looks up
 * and caches a Java method ID and then invokes it, with a static n_ callback and a Get...Handler
 * that builds and caches the delegate Java binds to that callback. The class handle and every
 * cached method ID are static, so all instances share them. On each call, ThresholdType and
 * ThresholdClass decide between virtual and nonvirtual dispatch.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

using Android.Graphics;
using Android.Text;
using Android.Database;
using Javax.Net.Ssl;
using Bindings.FabricSdk;
using Bindings.TwitterSdk.Core;
using Android.Content.Res;

namespace Bindings.TwitterSdk.Core
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/TwitterCore", DoNotGenerateAcw=true)]
	public partial class TwitterCore : global::Bindings.FabricSdk.Kit 
	{
		/// <summary>
		/// The Register attribute ties this constant to the Java field TAG. Because it is a C#
		/// const, its value is copied into calling assemblies at build time, so changing it means
		/// rebuilding those callers.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "Twitter";
		/// <summary>
		/// Holds the JNI class reference after class_ref first resolves it, starting at IntPtr.Zero
		/// and shared by every instance and every method ID lookup below. The new modifier hides
		/// the base member of the same name, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill it on the first call and
				// hand back the stored handle afterwards, so the class is looked up by name only
				// once.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterCore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the members call nonvirtually when the
		/// running object is a managed subclass rather than TwitterCore itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance member compares GetType() with this value; equality means the object is
		/// exactly TwitterCore, and ordinary virtual dispatch on the Java side is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterCore); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the reference in javaReference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer), as the n_ callbacks below do.
		/// </summary>
		protected TwitterCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthConfig_;

		/// <summary>
		/// Cached so the delegate is built at most once. The handler name in the Register attribute
		/// on ApiClient points the runtime at GetGetApiClientHandler when a managed subclass
		/// overrides the getter.
		/// </summary>
		static Delegate cb_getApiClient;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily. JNINativeWrapper.CreateDelegate wraps n_GetApiClient so it
		/// can be registered as the native body of getApiClient for a managed subclass.
		/// </summary>
		static Delegate GetGetApiClientHandler ()
		{
			if (cb_getApiClient == null)
				cb_getApiClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiClient);
			return cb_getApiClient;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed wrapper for native__this without taking
		/// ownership of that reference and reads the possibly overridden ApiClient.
		/// </summary>
		static IntPtr n_GetApiClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ApiClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getApiClient, resolved on first use and reused for every later virtual
		/// call.
		/// </summary>
		static IntPtr id_getApiClient;
		public virtual unsafe global::Bindings.TwitterSdk.Core.TwitterApiClient ApiClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getApiClient' and count(parameter)=0]"
			[Register ("getApiClient", "()Lcom/twitter/sdk/android/core/TwitterApiClient;", "GetGetApiClientHandler")]
			get {
				// IntPtr.Zero marks an ID not yet fetched, so the lookup by name and signature
				// happens only on the first read.
				if (id_getApiClient == IntPtr.Zero)
					id_getApiClient = JNIEnv.GetMethodID (class_ref, "getApiClient", "()Lcom/twitter/sdk/android/core/TwitterApiClient;");
				try {

					// For a plain TwitterCore, GetType() equals ThresholdType and the virtual call
					// runs whichever Java implementation applies. Suppose a managed subclass
					// overrides ApiClient and calls base.ApiClient: the types then differ. A
					// virtual call there would route back through n_GetApiClient into the override
					// and recurse, so the else branch calls TwitterCore's Java implementation
					// directly. That branch looks up its method ID on every call instead of
					// caching it. TransferLocalRef lets the returned wrapper take and release the
					// local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (JNIEnv.CallObjectMethod (Handle, id_getApiClient), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApiClient", "()Lcom/twitter/sdk/android/core/TwitterApiClient;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getAuthConfig callback, filled once by GetGetAuthConfigHandler in
		/// the same way as the ApiClient handler.
		/// </summary>
		static Delegate cb_getAuthConfig;
#pragma warning disable 0169
		static Delegate GetGetAuthConfigHandler ()
		{
			if (cb_getAuthConfig == null)
				cb_getAuthConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthConfig);
			return cb_getAuthConfig;
		}

		static IntPtr n_GetAuthConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden AuthConfig to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AuthConfig);
		}
#pragma warning restore 0169

		static IntPtr id_getAuthConfig;
		public virtual unsafe global::Bindings.TwitterSdk.Core.TwitterAuthConfig AuthConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getAuthConfig' and count(parameter)=0]"
			[Register ("getAuthConfig", "()Lcom/twitter/sdk/android/core/TwitterAuthConfig;", "GetGetAuthConfigHandler")]
			get {
				if (id_getAuthConfig == IntPtr.Zero)
					id_getAuthConfig = JNIEnv.GetMethodID (class_ref, "getAuthConfig", "()Lcom/twitter/sdk/android/core/TwitterAuthConfig;");
				try {

					// Same dispatch rule as ApiClient: a virtual JNI call for an exact
					// TwitterCore, and a nonvirtual call into the Java base implementation for a
					// managed subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthConfig> (JNIEnv.CallObjectMethod (Handle, id_getAuthConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterAuthConfig> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthConfig", "()Lcom/twitter/sdk/android/core/TwitterAuthConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the guest API client callback, separate from cb_getApiClient because
		/// it binds a different Java method.
		/// </summary>
		static Delegate cb_getGuestApiClient;
#pragma warning disable 0169
		static Delegate GetGetGuestApiClientHandler ()
		{
			if (cb_getGuestApiClient == null)
				cb_getGuestApiClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuestApiClient);
			return cb_getGuestApiClient;
		}

		static IntPtr n_GetGuestApiClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GuestApiClient);
		}
#pragma warning restore 0169

		static IntPtr id_getGuestApiClient;
		public virtual unsafe global::Bindings.TwitterSdk.Core.TwitterApiClient GuestApiClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getGuestApiClient' and count(parameter)=0]"
			[Register ("getGuestApiClient", "()Lcom/twitter/sdk/android/core/TwitterApiClient;", "GetGetGuestApiClientHandler")]
			get {
				// Uses the same JNI return signature as getApiClient, so only the method name
				// "getGuestApiClient" separates the two lookups.
				if (id_getGuestApiClient == IntPtr.Zero)
					id_getGuestApiClient = JNIEnv.GetMethodID (class_ref, "getGuestApiClient", "()Lcom/twitter/sdk/android/core/TwitterApiClient;");
				try {

					// Dispatch follows the ApiClient pattern; a subclass calling
					// base.GuestApiClient takes the nonvirtual branch and avoids calling itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (JNIEnv.CallObjectMethod (Handle, id_getGuestApiClient), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuestApiClient", "()Lcom/twitter/sdk/android/core/TwitterApiClient;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getGuestSessionProvider callback, created at most once by the
		/// handler below.
		/// </summary>
		static Delegate cb_getGuestSessionProvider;
#pragma warning disable 0169
		static Delegate GetGetGuestSessionProviderHandler ()
		{
			if (cb_getGuestSessionProvider == null)
				cb_getGuestSessionProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuestSessionProvider);
			return cb_getGuestSessionProvider;
		}

		static IntPtr n_GetGuestSessionProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GuestSessionProvider);
		}
#pragma warning restore 0169

		static IntPtr id_getGuestSessionProvider;
		public virtual unsafe global::Bindings.TwitterSdk.Core.GuestSessionProvider GuestSessionProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getGuestSessionProvider' and count(parameter)=0]"
			[Register ("getGuestSessionProvider", "()Lcom/twitter/sdk/android/core/GuestSessionProvider;", "GetGetGuestSessionProviderHandler")]
			get {
				if (id_getGuestSessionProvider == IntPtr.Zero)
					id_getGuestSessionProvider = JNIEnv.GetMethodID (class_ref, "getGuestSessionProvider", "()Lcom/twitter/sdk/android/core/GuestSessionProvider;");
				try {

					// The result is wrapped as GuestSessionProvider, and the wrapper takes the
					// local reference under TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSessionProvider> (JNIEnv.CallObjectMethod (Handle, id_getGuestSessionProvider), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSessionProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuestSessionProvider", "()Lcom/twitter/sdk/android/core/GuestSessionProvider;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIdentifier callback; unlike the object getters, its callback
		/// returns a Java string built from a .NET string.
		/// </summary>
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that string's local
			// reference becomes the value returned to Java.
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		static IntPtr id_getIdentifier;
		/// <summary>
		/// Overrides the base Kit property. The Java String result is converted to a .NET string
		/// rather than wrapped as a Java object.
		/// </summary>
		public override unsafe string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				try {

					// GetString copies the Java string into a .NET string and, under
					// TransferLocalRef, releases the local reference it was given.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// A static property has no Java override to avoid, so there is no threshold check and no
		/// per-subclass branch.
		/// </summary>
		public static unsafe global::Bindings.TwitterSdk.Core.TwitterCore Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/twitter/sdk/android/core/TwitterCore;", "GetGetInstanceHandler")]
			get {
				// Uses GetStaticMethodID because getInstance is a static Java method; an instance
				// method ID would not match it.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/twitter/sdk/android/core/TwitterCore;");
				try {
					// Calls getInstance on the class from class_ref. GetObject finds or creates a
					// TwitterCore wrapper for the returned Java object and takes the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSSLSocketFactory callback, built once by the handler below.
		/// </summary>
		static Delegate cb_getSSLSocketFactory;
#pragma warning disable 0169
		static Delegate GetGetSSLSocketFactoryHandler ()
		{
			if (cb_getSSLSocketFactory == null)
				cb_getSSLSocketFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSSLSocketFactory);
			return cb_getSSLSocketFactory;
		}

		static IntPtr n_GetSSLSocketFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the possibly overridden socket factory back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SSLSocketFactory);
		}
#pragma warning restore 0169

		static IntPtr id_getSSLSocketFactory;
		public virtual unsafe global::Javax.Net.Ssl.SSLSocketFactory SSLSocketFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getSSLSocketFactory' and count(parameter)=0]"
			[Register ("getSSLSocketFactory", "()Ljavax/net/ssl/SSLSocketFactory;", "GetGetSSLSocketFactoryHandler")]
			get {
				if (id_getSSLSocketFactory == IntPtr.Zero)
					id_getSSLSocketFactory = JNIEnv.GetMethodID (class_ref, "getSSLSocketFactory", "()Ljavax/net/ssl/SSLSocketFactory;");
				try {

					// The result is wrapped as the platform binding
					// Javax.Net.Ssl.SSLSocketFactory, chosen the same way as the other getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (JNIEnv.CallObjectMethod (Handle, id_getSSLSocketFactory), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSSLSocketFactory", "()Ljavax/net/ssl/SSLSocketFactory;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSessionManager callback.
		/// </summary>
		static Delegate cb_getSessionManager;
#pragma warning disable 0169
		static Delegate GetGetSessionManagerHandler ()
		{
			if (cb_getSessionManager == null)
				cb_getSessionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionManager);
			return cb_getSessionManager;
		}

		static IntPtr n_GetSessionManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionManager);
		}
#pragma warning restore 0169

		static IntPtr id_getSessionManager;
		/// <summary>
		/// The property is typed as the interface ISessionManager, matching the Java return type
		/// SessionManager in the JNI signature below.
		/// </summary>
		public virtual unsafe global::Bindings.TwitterSdk.Core.ISessionManager SessionManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getSessionManager' and count(parameter)=0]"
			[Register ("getSessionManager", "()Lcom/twitter/sdk/android/core/SessionManager;", "GetGetSessionManagerHandler")]
			get {
				if (id_getSessionManager == IntPtr.Zero)
					id_getSessionManager = JNIEnv.GetMethodID (class_ref, "getSessionManager", "()Lcom/twitter/sdk/android/core/SessionManager;");
				try {

					// GetObject is asked for the interface type ISessionManager, so callers
					// receive an interface-typed wrapper around the returned Java object.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (JNIEnv.CallObjectMethod (Handle, id_getSessionManager), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionManager", "()Lcom/twitter/sdk/android/core/SessionManager;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getVersion callback, which, like getIdentifier, returns a Java
		/// string.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed Version into a new Java string that becomes the callback's return
			// value.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		static IntPtr id_getVersion;
		/// <summary>
		/// Overrides the base Kit property and follows the same string conversion as Identifier.
		/// </summary>
		public override unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				try {

					// GetString converts the returned Java string and releases its local
					// reference, so each read yields a fresh .NET string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument addApiClient callback. Its Action signature takes
		/// the JNI environment, this, the session and the client, and returns nothing.
		/// </summary>
		static Delegate cb_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_;
#pragma warning disable 0169
		static Delegate GetAddApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_Handler ()
		{
			if (cb_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_ == null)
				cb_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_);
			return cb_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_;
		}

		/// <summary>
		/// Entry point from Java for addApiClient.
		/// </summary>
		static void n_AddApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_customTwitterApiClient)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped with DoNotTransfer because their references belong to the
			// Java caller.
			global::Bindings.TwitterSdk.Core.TwitterSession session = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterApiClient customTwitterApiClient = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (native_customTwitterApiClient, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed AddApiClient, so a subclass override receives the session
			// and client Java passed in.
			__this.AddApiClient (session, customTwitterApiClient);
		}
#pragma warning restore 0169

		static IntPtr id_addApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Lcom_twitter_sdk_android_core_TwitterApiClient_;

		/// <summary>
		/// Delegate cache for the one-argument addGuestApiClient callback.
		/// </summary>
		static Delegate cb_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_;
#pragma warning disable 0169
		static Delegate GetAddGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_Handler ()
		{
			if (cb_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_ == null)
				cb_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_);
			return cb_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_;
		}

		/// <summary>
		/// Entry point from Java for addGuestApiClient. It wraps the client argument without taking
		/// its reference, then forwards it to the managed AddGuestApiClient.
		/// </summary>
		static void n_AddGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customTwitterApiClient)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterApiClient customTwitterApiClient = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterApiClient> (native_customTwitterApiClient, JniHandleOwnership.DoNotTransfer);
			__this.AddGuestApiClient (customTwitterApiClient);
		}
#pragma warning restore 0169

		static IntPtr id_addGuestApiClient_Lcom_twitter_sdk_android_core_TwitterApiClient_;

		/// <summary>
		/// Delegate cache for the doInBackground callback.
		/// </summary>
		static Delegate cb_doInBackground;
#pragma warning disable 0169
		static Delegate GetDoInBackgroundHandler ()
		{
			if (cb_doInBackground == null)
				cb_doInBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoInBackground);
			return cb_doInBackground;
		}

		static IntPtr n_DoInBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed DoInBackground result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.DoInBackground ());
		}
#pragma warning restore 0169

		static IntPtr id_doInBackground;
		/// <summary>
		/// Protected override of the base Kit background hook. It follows the same virtual or
		/// nonvirtual choice as the getters and wraps the Java result as a plain Java.Lang.Object.
		/// </summary>
		[Register ("doInBackground", "()Ljava/lang/Object;", "GetDoInBackgroundHandler")]
		protected override unsafe global::Java.Lang.Object DoInBackground ()
		{
			if (id_doInBackground == IntPtr.Zero)
				id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "()Ljava/lang/Object;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_doInBackground), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getApiClient overload that takes a session; it is kept apart from
		/// cb_getApiClient because the Java signatures differ.
		/// </summary>
		static Delegate cb_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_;
#pragma warning disable 0169
		static Delegate GetGetApiClient_Lcom_twitter_sdk_android_core_TwitterSession_Handler ()
		{
			if (cb_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_ == null)
				cb_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetApiClient_Lcom_twitter_sdk_android_core_TwitterSession_);
			return cb_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_;
		}

		/// <summary>
		/// Unlike the parameterless getter callback, this one passes the session argument to the
		/// managed GetApiClient overload.
		/// </summary>
		static IntPtr n_GetApiClient_Lcom_twitter_sdk_android_core_TwitterSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The session is wrapped with DoNotTransfer because its reference stays owned by the
			// Java caller.
			global::Bindings.TwitterSdk.Core.TwitterSession session = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterApiClient __ret = __this.GetApiClient (session);
			// The client chosen for that session is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getApiClient_Lcom_twitter_sdk_android_core_TwitterSession_;

		/// <summary>
		/// Delegate cache for the logIn callback; it takes an Activity and a Callback and returns
		/// nothing.
		/// </summary>
		static Delegate cb_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_;
#pragma warning disable 0169
		static Delegate GetLogIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_Handler ()
		{
			if (cb_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_ == null)
				cb_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_);
			return cb_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_;
		}

		/// <summary>
		/// Entry point from Java for logIn. It resolves the Activity and Callback wrappers without
		/// taking their references, then calls the managed LogIn, so a subclass override receives
		/// the login request.
		/// </summary>
		static void n_LogIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_callback)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Callback callback = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.LogIn (activity, callback);
		}
#pragma warning restore 0169

		static IntPtr id_logIn_Landroid_app_Activity_Lcom_twitter_sdk_android_core_Callback_;

		/// <summary>
		/// Delegate cache for the logOut callback, which takes no arguments beyond the JNI
		/// environment and this.
		/// </summary>
		static Delegate cb_logOut;
#pragma warning disable 0169
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Entry point from Java for logOut; it forwards straight to the managed LogOut, which a
		/// subclass may override.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterCore __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}
#pragma warning restore 0169

		static IntPtr id_logOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterCore']/method[@name='logOut' and count(parameter)=0]"
		[Register ("logOut", "()V", "GetLogOutHandler")]
		public virtual unsafe void LogOut ()
		{
			// The "()V" signature marks a Java method with no parameters and no return value, so
			// the ID must be invoked through the void call functions.
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			try {

				// Void counterpart of the getters: CallVoidMethod for an exact TwitterCore, and
				// CallNonvirtualVoidMethod on ThresholdClass for a managed subclass. A subclass
				// LogOut that calls base.LogOut therefore reaches the Java logout rather than
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logOut);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOut", "()V"));
			} finally {
			}
		}

	}
}
