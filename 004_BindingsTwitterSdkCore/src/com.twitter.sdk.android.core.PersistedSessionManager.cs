/*
 * Binds the Java PersistedSessionManager class, a session manager over sessions of a type T
 * extending Session, to managed code and lets managed subclasses override its methods. Each Java
 * method has two halves. One is a public virtual member that resolves and caches a static method
 * ID, then calls into Java. The other is a static n_ callback plus a lazily created delegate
 * through which Java reaches a managed override, with Register attributes tying each Java name and
 * signature to its handler getter. Managed members call Java virtually when the object is exactly
 * this type and non-virtually on ThresholdClass otherwise, so an override that calls its base does
 * not loop back into itself.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Bindings.TwitterSdk.Core {
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/PersistedSessionManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T extends com.twitter.sdk.android.core.Session"})]
	public partial class PersistedSessionManager : global::Java.Lang.Object, ISessionManager {
		// Cache for the Java class handle. class_ref passes it by reference to FindClass so the
		// lookup happens once and later reads reuse it.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/PersistedSessionManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PersistedSessionManager); }
		}

		// Used to wrap an existing Java instance; transfer says whether this wrapper takes over
		// the handle's reference.
		protected PersistedSessionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_fabric_sdk_android_services_persistence_PreferenceStore_Lio_fabric_sdk_android_services_persistence_SerializationStrategy_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		// Each cb_ field holds one delegate shared by all instances, built on first request. Each
		// id_ field caches a method ID resolved against class_ref.
		static Delegate cb_getActiveSession;
#pragma warning restore 0169
		static Delegate cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		static IntPtr id_getActiveSession;
		static IntPtr id_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
#pragma warning disable 0169
		static Delegate cb_getSessionMap;
#pragma warning restore 0169
		static IntPtr id_getSessionMap;
#pragma warning disable 0169
		static Delegate cb_clearActiveSession;
#pragma warning restore 0169
		static IntPtr id_clearActiveSession;
		static Delegate cb_clearSession_J;
		static IntPtr id_clearSession_J;
		static Delegate cb_getSession_J;
		static IntPtr id_getSession_J;
		static Delegate cb_setSession_JLcom_twitter_sdk_android_core_Session_;
		static IntPtr id_setSession_JLcom_twitter_sdk_android_core_Session_;
#pragma warning restore 0169

		static Delegate GetGetActiveSessionHandler ()
		{
			if (cb_getActiveSession == null)
				cb_getActiveSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveSession);
			return cb_getActiveSession;
		}

		// Java calls this when it invokes getActiveSession on an object backed by a managed
		// subclass. The target is only borrowed, hence DoNotTransfer.
		static IntPtr n_GetActiveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The session, typed only as Java.Lang.Object because T is erased, goes back to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ActiveSession);
		}

		static Delegate GetSetActiveSession_Lcom_twitter_sdk_android_core_Session_Handler ()
		{
			if (cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_ == null)
				cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActiveSession_Lcom_twitter_sdk_android_core_Session_);
			return cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		}

		static void n_SetActiveSession_Lcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming session reference belongs to the Java caller, so it is wrapped without
			// taking ownership. It is then assigned through the managed ActiveSession setter,
			// which may be an override.
			global::Java.Lang.Object session = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.ActiveSession = session;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='PersistedSessionManager']/method[@name='getActiveSession' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object ActiveSession {
			[global::Android.Runtime.Register ("getActiveSession", "()Lcom/twitter/sdk/android/core/Session;", "GetGetActiveSessionHandler")]
			get {
				if (id_getActiveSession == IntPtr.Zero)
					id_getActiveSession = JNIEnv.GetMethodID (class_ref, "getActiveSession", "()Lcom/twitter/sdk/android/core/Session;");
				try {

					// An exact type match means no managed subclass sits in between, so a normal
					// virtual Java call is used. For a subclass, the call targets this class's
					// Java implementation directly and looks up the method ID on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getActiveSession), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveSession", "()Lcom/twitter/sdk/android/core/Session;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='PersistedSessionManager']/method[@name='setActiveSession' and count(parameter)=1 and parameter[1][@type='T']]"
			[global::Android.Runtime.Register ("setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V", "GetSetActiveSession_Lcom_twitter_sdk_android_core_Session_Handler")]
			set {
				if (id_setActiveSession_Lcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
					id_setActiveSession_Lcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V");
				try {
					// One stack-allocated JValue carries the single session argument for the void
					// setActiveSession call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: virtual for the exact type, non-virtual on
					// ThresholdClass for a managed subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setActiveSession_Lcom_twitter_sdk_android_core_Session_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSessionMapHandler ()
		{
			if (cb_getSessionMap == null)
				cb_getSessionMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionMap);
			return cb_getSessionMap;
		}

		// Lets Java read the session map from a managed override; the IDictionary is turned into a
		// java.util.Map local reference by JavaDictionary.
		static IntPtr n_GetSessionMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.SessionMap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='PersistedSessionManager']/method[@name='getSessionMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IDictionary SessionMap {
			[global::Android.Runtime.Register ("getSessionMap", "()Ljava/util/Map;", "GetGetSessionMapHandler")]
			get {
				if (id_getSessionMap == IntPtr.Zero)
					id_getSessionMap = JNIEnv.GetMethodID (class_ref, "getSessionMap", "()Ljava/util/Map;");
				try {

					// JavaDictionary wraps the returned java.util.Map and takes over its local
					// reference. The map is exposed only as a non-generic IDictionary.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSessionMap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate GetClearActiveSessionHandler ()
		{
			if (cb_clearActiveSession == null)
				cb_clearActiveSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearActiveSession);
			return cb_clearActiveSession;
		}

		// Forwards Java's clearActiveSession to the managed method, so an override in a subclass
		// runs.
		static void n_ClearActiveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearActiveSession ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='PersistedSessionManager']/method[@name='clearActiveSession' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearActiveSession", "()V", "GetClearActiveSessionHandler")]
		public virtual unsafe void ClearActiveSession ()
		{
			if (id_clearActiveSession == IntPtr.Zero)
				id_clearActiveSession = JNIEnv.GetMethodID (class_ref, "clearActiveSession", "()V");
			try {

				// An exact type uses the cached ID virtually, while a managed subclass calls this
				// class's Java method non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearActiveSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearActiveSession", "()V"));
			} finally {
			}
		}

		static Delegate GetClearSession_JHandler ()
		{
			if (cb_clearSession_J == null)
				cb_clearSession_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearSession_J);
			return cb_clearSession_J;
		}

		// The id arrives as a Java long and maps directly to a managed long, so only the target
		// object needs conversion before ClearSession runs.
		static void n_ClearSession_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSession (id);
		}

		static Delegate GetGetSession_JHandler ()
		{
			if (cb_getSession_J == null)
				cb_getSession_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetSession_J);
			return cb_getSession_J;
		}

		// The session found by the managed GetSession for this id goes back as a new local
		// reference.
		static IntPtr n_GetSession_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSession (id));
		}

		static Delegate GetSetSession_JLcom_twitter_sdk_android_core_Session_Handler ()
		{
			if (cb_setSession_JLcom_twitter_sdk_android_core_Session_ == null)
				cb_setSession_JLcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetSession_JLcom_twitter_sdk_android_core_Session_);
			return cb_setSession_JLcom_twitter_sdk_android_core_Session_;
		}

		// The session is borrowed with DoNotTransfer, as in the active-session callback, and
		// passed with its id to the managed SetSession.
		static void n_SetSession_JLcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, long id, IntPtr native_session)
		{
			global::Bindings.TwitterSdk.Core.PersistedSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.PersistedSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object session = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.SetSession (id, session);
		}

	}
}
