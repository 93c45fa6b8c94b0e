/*
 * Binds two Java session types to managed code through JNI. GuestSessionProvider wraps a Java
 * class. Its CurrentSession getter resolves a method ID once and then calls into Java. Static
 * handler and n_ callback pairs let Java reach a managed override of getCurrentSession or
 * refreshCurrentSession. ISessionManagerInvoker wraps any Java object that implements the
 * SessionManager interface. It holds a global reference to that object's runtime class from
 * construction until Dispose and resolves each method ID against it when first needed. Values
 * cross the boundary as raw JNI handles, and every call site uses JniHandleOwnership to say
 * whether the new wrapper takes over a local reference or only borrows it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using Java.Util;
using Square.OkHttp3;

namespace Bindings.TwitterSdk.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='GuestSessionProvider']"
	[global::Android.Runtime.Register("com/twitter/sdk/android/core/GuestSessionProvider", DoNotGenerateAcw=true)]
	public partial class GuestSessionProvider : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached Java class reference. It stays IntPtr.Zero until class_ref is first
		/// read; FindClass then fills it through the ref argument and returns the stored value on
		/// later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/GuestSessionProvider", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_internal_oauth_OAuth2Service_Lcom_twitter_sdk_android_core_SessionManager_;

		/// <summary>
		/// Together with ThresholdType, this marks where the binding ends. A call on an instance
		/// whose runtime type is exactly GuestSessionProvider dispatches virtually in Java, while a
		/// call on a managed subclass goes nonvirtually to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GuestSessionProvider); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected GuestSessionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable while Java may
		/// still call through it.
		/// </summary>
		static Delegate cb_getCurrentSession;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CurrentSession names this method. The runtime calls it to get
		/// the native callback when a managed subclass overrides getCurrentSession, and the
		/// delegate is created on the first request.
		/// </summary>
		static Delegate GetGetCurrentSessionHandler ()
		{
			if (cb_getCurrentSession == null)
				cb_getCurrentSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentSession);
			return cb_getCurrentSession;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the JNI environment and native__this the Java
		/// object. DoNotTransfer is used because that reference still belongs to the Java caller.
		/// The result goes back as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetCurrentSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.GuestSessionProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSessionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurrentSession. It is looked up on first read and shared by all
		/// instances, since it comes from the same class reference.
		/// </summary>
		static IntPtr id_getCurrentSession;
		public virtual unsafe global::Bindings.TwitterSdk.Core.GuestSession CurrentSession {
			[global::Android.Runtime.Register ("getCurrentSession", "()Lcom/twitter/sdk/android/core/GuestSession;", "GetGetCurrentSessionHandler")]
			get {
				if (id_getCurrentSession == IntPtr.Zero)
					id_getCurrentSession = JNIEnv.GetMethodID (class_ref, "getCurrentSession", "()Lcom/twitter/sdk/android/core/GuestSession;");
				try {

					// On a managed subclass, a virtual call would reach the Java-side override,
					// which forwards to the managed override and can loop back here. The
					// nonvirtual call on ThresholdClass runs the Java class's own
					// getCurrentSession instead. In both branches TransferLocalRef gives the
					// returned local reference to the new GuestSession wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSession> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentSession), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSession> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentSession", "()Lcom/twitter/sdk/android/core/GuestSession;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_;
#pragma warning disable 0169
		static Delegate GetRefreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_Handler ()
		{
			if (cb_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_ == null)
				cb_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_);
			return cb_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_;
		}

		/// <summary>
		/// Unwraps the Java this and the expired session without taking either reference, calls the
		/// managed RefreshCurrentSession, and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_RefreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expiredSession)
		{
			global::Bindings.TwitterSdk.Core.GuestSessionProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSessionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.GuestSession p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.GuestSession> (native_expiredSession, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RefreshCurrentSession (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_refreshCurrentSession_Lcom_twitter_sdk_android_core_GuestSession_;

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/SessionManager", DoNotGenerateAcw=true)]
	internal partial class ISessionManagerInvoker : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.ISessionManager {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface. It is
		/// kept per instance because different implementing classes can stand behind the interface,
		/// and it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class reference, resolved once when the type is initialized; only
		/// EnsureCorrectType reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/SessionManager");

		/// <summary>
		/// EnsureCorrectType runs as the base-constructor argument, so a handle that is not a
		/// SessionManager throws before any wrapper takes ownership of it.
		/// </summary>
		public ISessionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (EnsureCorrectType (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. Promoting it to a global reference and deleting the local one keeps class_ref
			// usable on later calls from any thread.
			var h = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (h);
			JNIEnv.DeleteLocalRef (h);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISessionManagerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle typed as the interface, with transfer
		/// deciding who owns the reference.
		/// </summary>
		public static global::Bindings.TwitterSdk.Core.ISessionManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (handle, transfer);
		}

		static IntPtr EnsureCorrectType (IntPtr handle)
		{
			// If the object is not an instance of the interface class, an InvalidCastException is
			// thrown that names the object's actual Java class as the source type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.SessionManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and then zeroes the field, so a repeated Dispose
			// skips the delete instead of freeing the same reference twice. The base Dispose runs
			// last, after the class reference is released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to getActiveSession on a managed implementation;
		/// GetGetActiveSessionHandler creates it on first request.
		/// </summary>
		static Delegate cb_getActiveSession;
		static Delegate GetGetActiveSessionHandler ()
		{
			if (cb_getActiveSession == null)
				cb_getActiveSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveSession);
			return cb_getActiveSession;
		}

		/// <summary>
		/// Borrows the Java this, reads the managed ActiveSession, and hands the result back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetActiveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActiveSession);
		}
		#pragma warning restore 0169

		static Delegate cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		#pragma warning disable 0169
		static Delegate GetSetActiveSession_Lcom_twitter_sdk_android_core_Session_Handler ()
		{
			if (cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_ == null)
				cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActiveSession_Lcom_twitter_sdk_android_core_Session_);
			return cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		}

		/// <summary>
		/// The session arrives as a plain Java.Lang.Object because ActiveSession is typed that way.
		/// It is wrapped without taking the reference and assigned through the managed setter.
		/// </summary>
		static void n_SetActiveSession_Lcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.ActiveSession = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// These method IDs are instance fields because they are resolved against this wrapper's
		/// own class_ref rather than one shared class.
		/// </summary>
		IntPtr id_getActiveSession;
		IntPtr id_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='getActiveSession' and count(parameter)=0]"
		public global::Java.Lang.Object ActiveSession {
			get {
				// The signature ()Lcom/.../Session; means no arguments and a Session result.
				// TransferLocalRef lets the returned wrapper release the local reference.
				if (id_getActiveSession == IntPtr.Zero)
					id_getActiveSession = JNIEnv.GetMethodID (class_ref, "getActiveSession", "()Lcom/twitter/sdk/android/core/Session;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getActiveSession), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setActiveSession_Lcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
					id_setActiveSession_Lcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V");
				// JValue carries the value's JNI handle as the single Session argument. The
				// trailing V in the setter signature means a void result.
				JNIEnv.CallVoidMethod (Handle, id_setActiveSession_Lcom_twitter_sdk_android_core_Session_, new JValue (value));
			}
		}

		static Delegate cb_getSessionMap;
		#pragma warning disable 0169
		static Delegate GetGetSessionMapHandler ()
		{
			if (cb_getSessionMap == null)
				cb_getSessionMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionMap);
			return cb_getSessionMap;
		}

		static IntPtr n_GetSessionMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle turns the managed IDictionary into a JNI local
			// reference that Java receives as a java.util.Map.
			return JavaDictionary.ToLocalJniHandle (__this.SessionMap);
		}
		#pragma warning restore 0169

		IntPtr id_getSessionMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='getSessionMap' and count(parameter)=0]"
		public global::System.Collections.IDictionary SessionMap {
			get {
				if (id_getSessionMap == IntPtr.Zero)
					id_getSessionMap = JNIEnv.GetMethodID (class_ref, "getSessionMap", "()Ljava/util/Map;");
				// The java.util.Map returned by Java is wrapped as a JavaDictionary that takes
				// over the local reference, and it is exposed as a non-generic IDictionary.
				return JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSessionMap), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clearActiveSession;
		#pragma warning disable 0169
		static Delegate GetClearActiveSessionHandler ()
		{
			if (cb_clearActiveSession == null)
				cb_clearActiveSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearActiveSession);
			return cb_clearActiveSession;
		}

		static void n_ClearActiveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearActiveSession ();
		}
		#pragma warning restore 0169

		IntPtr id_clearActiveSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='clearActiveSession' and count(parameter)=0]"
		public void ClearActiveSession ()
		{
			// The signature ()V means no arguments and no result. The ID is resolved once per
			// wrapper against this instance's class.
			if (id_clearActiveSession == IntPtr.Zero)
				id_clearActiveSession = JNIEnv.GetMethodID (class_ref, "clearActiveSession", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearActiveSession);
		}

		static Delegate cb_clearSession_J;
		#pragma warning disable 0169
		static Delegate GetClearSession_JHandler ()
		{
			if (cb_clearSession_J == null)
				cb_clearSession_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearSession_J);
			return cb_clearSession_J;
		}

		/// <summary>
		/// The J in these names and signatures is the JNI code for a Java long. It reaches the
		/// managed ClearSession unchanged as a C# long.
		/// </summary>
		static void n_ClearSession_J (IntPtr jnienv, IntPtr native__this, long longParam)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSession (longParam);
		}
		#pragma warning restore 0169

		IntPtr id_clearSession_J;

		static Delegate cb_getSession_J;
		#pragma warning disable 0169
		static Delegate GetGetSession_JHandler ()
		{
			if (cb_getSession_J == null)
				cb_getSession_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetSession_J);
			return cb_getSession_J;
		}

		/// <summary>
		/// Passes the long key to the managed GetSession and returns the session as a new local
		/// reference, or a zero handle when the result is null.
		/// </summary>
		static IntPtr n_GetSession_J (IntPtr jnienv, IntPtr native__this, long longParam)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSession (longParam));
		}
		#pragma warning restore 0169

		IntPtr id_getSession_J;

		static Delegate cb_setSession_JLcom_twitter_sdk_android_core_Session_;
		#pragma warning disable 0169
		static Delegate GetSetSession_JLcom_twitter_sdk_android_core_Session_Handler ()
		{
			if (cb_setSession_JLcom_twitter_sdk_android_core_Session_ == null)
				cb_setSession_JLcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetSession_JLcom_twitter_sdk_android_core_Session_);
			return cb_setSession_JLcom_twitter_sdk_android_core_Session_;
		}

		/// <summary>
		/// The long key passes through directly. The session handle is wrapped without taking
		/// ownership and given to the managed SetSession.
		/// </summary>
		static void n_SetSession_JLcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, long longParam, IntPtr native_t)
		{
			global::Bindings.TwitterSdk.Core.ISessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.ISessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.SetSession (longParam, p1);
		}
		#pragma warning restore 0169

		IntPtr id_setSession_JLcom_twitter_sdk_android_core_Session_;
	}
}
