/*
 * Wraps a Java API client object so managed code can create it and get its service objects through
 * JNI. Each constructor allocates the Java instance and binds it to this managed peer. Each
 * service getter looks up a JNI method ID on first use and caches it, calls into Java, and wraps
 * the returned reference in a managed interface. The static cb_ and n_ members handle calls in the
 * other direction: when Java calls one of these methods on an object whose managed type overrides
 * it, the handler finds the managed peer and returns the overriding value as a JNI reference. The
 * class reference and method IDs are static fields shared by all instances and filled lazily.
 */
using Android.Runtime;
using Java.Lang;
using System;
using Bindings.TwitterSdk.Core.Services;
using Android.Util;
using Java.IO;
using Android.Content;
using Android.Database;
using Java.Interop;
using Bindings.TwitterSdk.Core;

namespace Bindings.TwitterSdk.Core
{
	 
	 
	/// <summary>
	/// Register maps this managed type to the Java class path given. DoNotGenerateAcw means no Java
	/// callable wrapper is emitted for this type itself, because the Java class already exists.
	/// </summary>
	[Register ("com/twitter/sdk/android/core/TwitterApiClient", DoNotGenerateAcw = true)]
	public class TwitterApiClient : Java.Lang.Object
	{
		/// <summary>
		/// Cached Java class reference. It starts as zero and is filled by the first FindClass call
		/// made through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the field by ref, so the lookup happens once and later reads return
		/// the stored handle. Every method ID below is resolved against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterApiClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the getters which Java class and managed type this
		/// binding stands for. When GetType() differs from ThresholdType, calls go nonvirtually to
		/// ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (TwitterApiClient); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected TwitterApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once and then reused.
		/// </summary>
		static IntPtr id_ctor;
		 
		[ Android.Runtime.Register (".ctor", "()V", "")]
		public TwitterApiClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a peer already exists for this object, for example when the
			// runtime is attaching this managed object to a Java instance it already has. In that
			// case creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be of the subclass's own Java
				// type so that its overrides can be reached from Java. The runtime resolves that
				// type from GetType() and the signature string, not from the cached ID.
				if (GetType () != typeof (TwitterApiClient)) {
					SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// peer before FinishCreateInstance runs the Java constructor. This order means any
				// call Java makes back into the object during construction finds the peer.
				// TransferLocalRef hands the local reference to the peer.
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		
		/// <summary>
		/// Method ID of the constructor that takes a session and an HTTP client. The signature
		/// string must match the Java constructor exactly, or GetMethodID cannot find it.
		/// </summary>
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_Lokhttp3_OkHttpClient_;
		 
		[Register (".ctor", "(Lcom/twitter/sdk/android/core/TwitterSession;Lokhttp3/OkHttpClient;)V", "")]
		public unsafe TwitterApiClient (global::Bindings.TwitterSdk.Core.TwitterSession p0, global::Square.OkHttp3.OkHttpClient p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_Lokhttp3_OkHttpClient_ == IntPtr.Zero)
					id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_Lokhttp3_OkHttpClient_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/twitter/sdk/android/core/TwitterSession;Lokhttp3/OkHttpClient;)V");
				// Example: a class derived from TwitterApiClient and built with a session and a
				// client has a GetType() that does not equal typeof(TwitterApiClient). Both
				// arguments are wrapped as JValue and passed by signature to the subclass's Java
				// type. A plain TwitterApiClient falls through to the direct path below.
				if (GetType() != typeof (TwitterApiClient)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/twitter/sdk/android/core/TwitterSession;Lokhttp3/OkHttpClient;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/twitter/sdk/android/core/TwitterSession;Lokhttp3/OkHttpClient;)V", new JValue (p0), new JValue (p1));
					return;
				}
				// Direct case: the cached ID and class_ref build an instance of exactly the Java
				// base class. The same two arguments go to both the allocation step and the
				// constructor step.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_Lokhttp3_OkHttpClient_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_Lokhttp3_OkHttpClient_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		
		/// <summary>
		/// Cached method ID of the constructor that takes only a session.
		/// </summary>
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_;
		
		[Register (".ctor", "(Lcom/twitter/sdk/android/core/TwitterSession;)V", "")]
		public unsafe TwitterApiClient (global::Bindings.TwitterSdk.Core.TwitterSession p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_ == IntPtr.Zero)
					id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/twitter/sdk/android/core/TwitterSession;)V");
				// Same split as the two-argument constructor: a subclass is built from its own
				// Java type by signature, and the base class is built through the cached ID.
				if (GetType () != typeof (TwitterApiClient)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/twitter/sdk/android/core/TwitterSession;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/twitter/sdk/android/core/TwitterSession;)V", new JValue (p0));
					return;
				}

				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_twitter_sdk_android_core_TwitterSession_, new JValue (p0));
			} finally {
			}
		}

		
		static IntPtr id_ctor_Lokhttp3_OkHttpClient_;
		
		/// <summary>
		/// Obsolete makes every caller of this constructor get a compiler warning. It still builds
		/// the Java object from an HTTP client alone, along the same two paths as the other
		/// constructors.
		/// </summary>
		[Register (".ctor", "(Lokhttp3/OkHttpClient;)V", "")]
		[Obsolete ("This method is deprecated")]
		public unsafe TwitterApiClient (global::Square.OkHttp3.OkHttpClient p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor_Lokhttp3_OkHttpClient_ == IntPtr.Zero)
					id_ctor_Lokhttp3_OkHttpClient_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lokhttp3/OkHttpClient;)V");
				if (GetType () != typeof (TwitterApiClient)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lokhttp3/OkHttpClient;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lokhttp3/OkHttpClient;)V", new JValue (p0));
					return;
				}

				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lokhttp3_OkHttpClient_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lokhttp3_OkHttpClient_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java invokes for getAccountService on managed subclasses. It is
		/// created on first request and reused after that.
		/// </summary>
		static Delegate cb_getAccountService;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the getter's Register attribute when it
		/// registers native methods for a subclass. The delegate type has two IntPtr inputs, for
		/// the JNI environment and the Java object, and an IntPtr result.
		/// </summary>
		static Delegate GetGetAccountServiceHandler ()
		{
			if (cb_getAccountService == null)
				cb_getAccountService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountService);
			return cb_getAccountService;
		}

		/// <summary>
		/// Entry point from Java. The peer is looked up with DoNotTransfer because Java still owns
		/// native__this. Reading the virtual AccountService property runs a managed override if
		/// there is one, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAccountService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccountService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java getter, cached after its first lookup against class_ref.
		/// </summary>
		static IntPtr id_getAccountService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IAccountService AccountService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getAccountService' and count(parameter)=0]"
			[Register ("getAccountService", "()Lcom/twitter/sdk/android/core/services/AccountService;", "GetGetAccountServiceHandler")]
			get {
				if (id_getAccountService == IntPtr.Zero)
					id_getAccountService = JNIEnv.GetMethodID (class_ref, "getAccountService", "()Lcom/twitter/sdk/android/core/services/AccountService;");
				try {
					// When the object is exactly this binding type, a virtual Java call dispatches
					// normally. For a subclass, the call is nonvirtual against ThresholdClass, so
					// an override that reads base.AccountService reaches the Java implementation
					// instead of looping back into itself through Java. That branch looks up its
					// method ID on every call rather than caching it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IAccountService> (JNIEnv.CallObjectMethod (Handle, id_getAccountService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IAccountService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccountService", "()Lcom/twitter/sdk/android/core/services/AccountService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily created handler delegate for getCollectionService, following the same pattern as
		/// the account service.
		/// </summary>
		static Delegate cb_getCollectionService;
#pragma warning disable 0169
		static Delegate GetGetCollectionServiceHandler ()
		{
			if (cb_getCollectionService == null)
				cb_getCollectionService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCollectionService);
			return cb_getCollectionService;
		}

		/// <summary>
		/// Java-to-managed path for getCollectionService. It reads the virtual CollectionService
		/// property, so a subclass override supplies the value Java receives.
		/// </summary>
		static IntPtr n_GetCollectionService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CollectionService);
		}
#pragma warning restore 0169

		static IntPtr id_getCollectionService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.ICollectionService CollectionService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getCollectionService' and count(parameter)=0]"
			[Register ("getCollectionService", "()Lcom/twitter/sdk/android/core/services/CollectionService;", "GetGetCollectionServiceHandler")]
			get {
				if (id_getCollectionService == IntPtr.Zero)
					id_getCollectionService = JNIEnv.GetMethodID (class_ref, "getCollectionService", "()Lcom/twitter/sdk/android/core/services/CollectionService;");
				try {
					// Exact type: a virtual call through the cached ID. Subclass: a nonvirtual
					// call on ThresholdClass, which avoids reentering an override through Java.
					// The wrapper takes ownership of the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.ICollectionService> (JNIEnv.CallObjectMethod (Handle, id_getCollectionService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.ICollectionService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCollectionService", "()Lcom/twitter/sdk/android/core/services/CollectionService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegate for getConfigurationService, created on first request.
		/// </summary>
		static Delegate cb_getConfigurationService;
#pragma warning disable 0169
		static Delegate GetGetConfigurationServiceHandler ()
		{
			if (cb_getConfigurationService == null)
				cb_getConfigurationService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationService);
			return cb_getConfigurationService;
		}

		static IntPtr n_GetConfigurationService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ConfigurationService value, including any override, to Java as a
			// fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ConfigurationService);
		}
#pragma warning restore 0169

		static IntPtr id_getConfigurationService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IConfigurationService ConfigurationService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getConfigurationService' and count(parameter)=0]"
			[Register ("getConfigurationService", "()Lcom/twitter/sdk/android/core/services/ConfigurationService;", "GetGetConfigurationServiceHandler")]
			get {
				if (id_getConfigurationService == IntPtr.Zero)
					id_getConfigurationService = JNIEnv.GetMethodID (class_ref, "getConfigurationService", "()Lcom/twitter/sdk/android/core/services/ConfigurationService;");
				try {
					// There is no else here, but the first branch returns, so the choice between
					// virtual and nonvirtual call is the same as in the other getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IConfigurationService> (JNIEnv.CallObjectMethod (Handle, id_getConfigurationService), JniHandleOwnership.TransferLocalRef);

					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IConfigurationService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigurationService", "()Lcom/twitter/sdk/android/core/services/ConfigurationService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegate for getFavoriteService, created on first request.
		/// </summary>
		static Delegate cb_getFavoriteService;
#pragma warning disable 0169
		static Delegate GetGetFavoriteServiceHandler ()
		{
			if (cb_getFavoriteService == null)
				cb_getFavoriteService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFavoriteService);
			return cb_getFavoriteService;
		}

		static IntPtr n_GetFavoriteService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The FavoriteService property is virtual, so Java sees a subclass's value when one
			// overrides it.
			return JNIEnv.ToLocalJniHandle (__this.FavoriteService);
		}
#pragma warning restore 0169

		static IntPtr id_getFavoriteService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IFavoriteService FavoriteService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getFavoriteService' and count(parameter)=0]"
			[Register ("getFavoriteService", "()Lcom/twitter/sdk/android/core/services/FavoriteService;", "GetGetFavoriteServiceHandler")]
			get {
				if (id_getFavoriteService == IntPtr.Zero)
					id_getFavoriteService = JNIEnv.GetMethodID (class_ref, "getFavoriteService", "()Lcom/twitter/sdk/android/core/services/FavoriteService;");
				try {
					// Same dispatch rule as the other getters: a virtual call only when GetType()
					// equals ThresholdType.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IFavoriteService> (JNIEnv.CallObjectMethod (Handle, id_getFavoriteService), JniHandleOwnership.TransferLocalRef);

					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IFavoriteService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFavoriteService", "()Lcom/twitter/sdk/android/core/services/FavoriteService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegate for getListService, created on first request.
		/// </summary>
		static Delegate cb_getListService;
#pragma warning disable 0169
		static Delegate GetGetListServiceHandler ()
		{
			if (cb_getListService == null)
				cb_getListService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListService);
			return cb_getListService;
		}

		static IntPtr n_GetListService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ListService);
		}
#pragma warning restore 0169

		static IntPtr id_getListService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IListService ListService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getListService' and count(parameter)=0]"
			[Register ("getListService", "()Lcom/twitter/sdk/android/core/services/ListService;", "GetGetListServiceHandler")]
			get {
				if (id_getListService == IntPtr.Zero)
					id_getListService = JNIEnv.GetMethodID (class_ref, "getListService", "()Lcom/twitter/sdk/android/core/services/ListService;");
				try {
					// A subclass instance takes the nonvirtual branch, which looks up the method
					// ID again on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IListService> (JNIEnv.CallObjectMethod (Handle, id_getListService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IListService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListService", "()Lcom/twitter/sdk/android/core/services/ListService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegate for getMediaService, created on first request.
		/// </summary>
		static Delegate cb_getMediaService;
#pragma warning disable 0169
		static Delegate GetGetMediaServiceHandler ()
		{
			if (cb_getMediaService == null)
				cb_getMediaService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaService);
			return cb_getMediaService;
		}

		static IntPtr n_GetMediaService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaService);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IMediaService MediaService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getMediaService' and count(parameter)=0]"
			[Register ("getMediaService", "()Lcom/twitter/sdk/android/core/services/MediaService;", "GetGetMediaServiceHandler")]
			get {
				if (id_getMediaService == IntPtr.Zero)
					id_getMediaService = JNIEnv.GetMethodID (class_ref, "getMediaService", "()Lcom/twitter/sdk/android/core/services/MediaService;");
				try {
					// A virtual call through the cached ID applies only to an exact
					// TwitterApiClient. Any subclass falls through to the nonvirtual call on the
					// following line.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IMediaService> (JNIEnv.CallObjectMethod (Handle, id_getMediaService), JniHandleOwnership.TransferLocalRef);

					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IMediaService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaService", "()Lcom/twitter/sdk/android/core/services/MediaService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegate for getSearchService, created on first request.
		/// </summary>
		static Delegate cb_getSearchService;
#pragma warning disable 0169
		static Delegate GetGetSearchServiceHandler ()
		{
			if (cb_getSearchService == null)
				cb_getSearchService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchService);
			return cb_getSearchService;
		}

		static IntPtr n_GetSearchService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchService);
		}
#pragma warning restore 0169

		static IntPtr id_getSearchService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.ISearchService SearchService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getSearchService' and count(parameter)=0]"
			[Register ("getSearchService", "()Lcom/twitter/sdk/android/core/services/SearchService;", "GetGetSearchServiceHandler")]
			get {
				if (id_getSearchService == IntPtr.Zero)
					id_getSearchService = JNIEnv.GetMethodID (class_ref, "getSearchService", "()Lcom/twitter/sdk/android/core/services/SearchService;");
				try {
					// Same two-way dispatch, with the returned local reference wrapped as
					// ISearchService.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.ISearchService> (JNIEnv.CallObjectMethod (Handle, id_getSearchService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.ISearchService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSearchService", "()Lcom/twitter/sdk/android/core/services/SearchService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegate for getStatusesService, created on first request.
		/// </summary>
		static Delegate cb_getStatusesService;
#pragma warning disable 0169
		static Delegate GetGetStatusesServiceHandler ()
		{
			if (cb_getStatusesService == null)
				cb_getStatusesService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusesService);
			return cb_getStatusesService;
		}

		static IntPtr n_GetStatusesService (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StatusesService);
		}
#pragma warning restore 0169

		static IntPtr id_getStatusesService;
		public virtual unsafe global::Bindings.TwitterSdk.Core.Services.IStatusesService StatusesService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterApiClient']/method[@name='getStatusesService' and count(parameter)=0]"
			[Register ("getStatusesService", "()Lcom/twitter/sdk/android/core/services/StatusesService;", "GetGetStatusesServiceHandler")]
			get {
				if (id_getStatusesService == IntPtr.Zero)
					id_getStatusesService = JNIEnv.GetMethodID (class_ref, "getStatusesService", "()Lcom/twitter/sdk/android/core/services/StatusesService;");
				try {
					// Same two-way dispatch, with the result wrapped as IStatusesService.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IStatusesService> (JNIEnv.CallObjectMethod (Handle, id_getStatusesService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IStatusesService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusesService", "()Lcom/twitter/sdk/android/core/services/StatusesService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for the one method here that takes an argument, so its delegate type adds a
		/// third IntPtr for the class object.
		/// </summary>
		static Delegate cb_getService_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetService_Ljava_lang_Class_Handler ()
		{
			if (cb_getService_Ljava_lang_Class_ == null)
				cb_getService_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetService_Ljava_lang_Class_);
			return cb_getService_Ljava_lang_Class_;
		}

		/// <summary>
		/// The class argument is wrapped with DoNotTransfer because Java keeps ownership of it.
		/// Calling the virtual GetService lets a subclass override answer, and its result returns
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetService_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cls)
		{
			global::Bindings.TwitterSdk.Core.TwitterApiClient __this = global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class cls = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_cls, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetService (cls));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getService_Ljava_lang_Class_;
		/// <summary>
		/// Passes a Java class object to the Java getService method. The result is typed only as
		/// Java.Lang.Object, so the caller converts it to the service type it asked for.
		/// </summary>
		[Register ("getService", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetService_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object GetService (global::Java.Lang.Class p0)
		{
			if (id_getService_Ljava_lang_Class_ == IntPtr.Zero)
				id_getService_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getService", "(Ljava/lang/Class;)Ljava/lang/Object;");
			// The argument becomes a local JNI reference that must stay valid for the duration of
			// the call below.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			global::Java.Lang.Object __ret;
			// Uses the same threshold check as the property getters to choose between a virtual
			// and a nonvirtual call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getService_Ljava_lang_Class_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getService", "(Ljava/lang/Class;)Ljava/lang/Object;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releasing the argument's local reference after the call keeps local references from
			// building up when GetService is called repeatedly on one thread.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
	}
}
