/*
 * Wraps the Java class com.digits.sdk.android.LoggingSessionManager, which implements
 * ISessionManager, so managed code can read and change its sessions through JNI. The outgoing
 * members are the ActiveSession property, SessionMap and ClearActiveSession. Each resolves a JNI
 * method ID once, caches it in a static field, and calls the Java method on the wrapped handle,
 * switching to a nonvirtual call when the instance is a managed subclass. Incoming paths run the
 * other way: each Get...Handler builds and caches a delegate to a static n_ method, which wraps
 * the Java receiver and arguments without taking ownership and forwards to the managed member.
 * Java long session keys arrive as C# long, matching the J in the JNI signatures.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoggingSessionManager']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoggingSessionManager", DoNotGenerateAcw=true)]
	internal partial class LoggingSessionManager : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.ISessionManager {
		/// <summary>
		/// Cached JNI class reference, filled by FindClass the first time class_ref is read.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/LoggingSessionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every outgoing member uses this with ThresholdType to choose between a virtual call and
		/// a nonvirtual call fixed to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoggingSessionManager); }
		}

		/// <summary>
		/// Runtime constructor that wraps a Java LoggingSessionManager reference; transfer says
		/// whether the wrapper owns that reference.
		/// </summary>
		protected LoggingSessionManager (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for getActiveSession. It is a Func because the Java method returns a
		/// value, here an object handle.
		/// </summary>
		static Delegate cb_getActiveSession;
#pragma warning disable 0169
		static Delegate GetGetActiveSessionHandler ()
		{
			if (cb_getActiveSession == null)
				cb_getActiveSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveSession);
			return cb_getActiveSession;
		}

		/// <summary>
		/// Java calls this for getActiveSession. ToLocalJniHandle turns the managed ActiveSession
		/// value into a new local JNI reference, which is what a JNI native method hands back to
		/// its Java caller.
		/// </summary>
		static IntPtr n_GetActiveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActiveSession);
		}
#pragma warning restore 0169

		static Delegate cb_setActiveSession_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetActiveSession_Ljava_lang_Object_Handler ()
		{
			if (cb_setActiveSession_Ljava_lang_Object_ == null)
				cb_setActiveSession_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActiveSession_Ljava_lang_Object_);
			return cb_setActiveSession_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java setActiveSession(Object) lands here. The argument handle is wrapped as a plain
		/// Java.Lang.Object without ownership and assigned to ActiveSession, so a managed override
		/// of the setter receives it.
		/// </summary>
		static void n_SetActiveSession_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActiveSession = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID caches for the property accessors below; each starts as IntPtr.Zero and is
		/// filled on first use.
		/// </summary>
		static IntPtr id_getActiveSession;
		static IntPtr id_setActiveSession_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoggingSessionManager']/method[@name='getActiveSession' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object ActiveSession {
			// The getter carries the Register attribute for getActiveSession, signature
			// ()Ljava/lang/Object;, which ties Java overrides to GetGetActiveSessionHandler.
			[Register ("getActiveSession", "()Ljava/lang/Object;", "GetGetActiveSessionHandler")]
			get {
				if (id_getActiveSession == IntPtr.Zero)
					id_getActiveSession = JNIEnv.GetMethodID (class_ref, "getActiveSession", "()Ljava/lang/Object;");
				try {

					// TransferLocalRef hands the local reference returned by the call to the new
					// wrapper, which then becomes responsible for releasing it. The nonvirtual
					// branch keeps a managed subclass from re-entering its own override.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActiveSession), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveSession", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to setActiveSession with signature (Ljava/lang/Object;)V, one Object
			// argument and a void result.
			[Register ("setActiveSession", "(Ljava/lang/Object;)V", "GetSetActiveSession_Ljava_lang_Object_Handler")]
			set {
				if (id_setActiveSession_Ljava_lang_Object_ == IntPtr.Zero)
					id_setActiveSession_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setActiveSession", "(Ljava/lang/Object;)V");
				// JNI takes arguments as an array of JValue. One stack slot is enough for the
				// single Object argument and needs no heap allocation or freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same exact-type test as the getter: a virtual call with the cached ID, or a
				// nonvirtual call with a fresh lookup against ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setActiveSession_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActiveSession", "(Ljava/lang/Object;)V"), __args);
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

		/// <summary>
		/// Converts the managed SessionMap dictionary to a local Java Map handle with
		/// JavaDictionary.ToLocalJniHandle before returning it to Java.
		/// </summary>
		static IntPtr n_GetSessionMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.SessionMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSessionMap, signature ()Ljava/util/Map;.
		/// </summary>
		static IntPtr id_getSessionMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoggingSessionManager']/method[@name='getSessionMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IDictionary SessionMap {
			[Register ("getSessionMap", "()Ljava/util/Map;", "GetGetSessionMapHandler")]
			get {
				if (id_getSessionMap == IntPtr.Zero)
					id_getSessionMap = JNIEnv.GetMethodID (class_ref, "getSessionMap", "()Ljava/util/Map;");
				try {

					// JavaDictionary.FromJniHandle wraps the returned java.util.Map as a
					// non-generic IDictionary and takes over the local reference, so keys and
					// values come back typed only as object.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSessionMap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for clearActiveSession, a no-argument void call handled as
		/// Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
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
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearActiveSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for clearSession(long). The third Action parameter is the session key
		/// passed by value, so no handle conversion is needed.
		/// </summary>
		static Delegate cb_clearSession_J;
#pragma warning disable 0169
		static Delegate GetClearSession_JHandler ()
		{
			if (cb_clearSession_J == null)
				cb_clearSession_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearSession_J);
			return cb_clearSession_J;
		}

		/// <summary>
		/// Forwards the Java long key unchanged to ClearSession on the wrapper for native__this.
		/// </summary>
		static void n_ClearSession_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSession (p0);
		}
#pragma warning restore 0169

		static Delegate cb_getSession_J;
#pragma warning disable 0169
		static Delegate GetGetSession_JHandler ()
		{
			if (cb_getSession_J == null)
				cb_getSession_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetSession_J);
			return cb_getSession_J;
		}

		/// <summary>
		/// Java getSession(long) lands here. The managed GetSession result for key p0 goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSession_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSession (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setActiveSession overload that takes a Session rather than an
		/// Object. The two overloads differ only in their JNI signatures, which is why the field
		/// names include them.
		/// </summary>
		static Delegate cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
#pragma warning disable 0169
		static Delegate GetSetActiveSession_Lcom_twitter_sdk_android_core_Session_Handler ()
		{
			if (cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_ == null)
				cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActiveSession_Lcom_twitter_sdk_android_core_Session_);
			return cb_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		}

		/// <summary>
		/// Wraps the argument as the Session binding type, not a plain Object, without taking
		/// ownership, then calls SetActiveSession.
		/// </summary>
		static void n_SetActiveSession_Lcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Session p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetActiveSession (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setSession(long, Object); the long key travels by value and the
		/// Object as a handle.
		/// </summary>
		static Delegate cb_setSession_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetSession_JLjava_lang_Object_Handler ()
		{
			if (cb_setSession_JLjava_lang_Object_ == null)
				cb_setSession_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetSession_JLjava_lang_Object_);
			return cb_setSession_JLjava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Object argument as Java.Lang.Object without taking ownership and forwards the
		/// key and value to SetSession.
		/// </summary>
		static void n_SetSession_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSession (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_setSession_JLcom_twitter_sdk_android_core_Session_;
#pragma warning disable 0169
		static Delegate GetSetSession_JLcom_twitter_sdk_android_core_Session_Handler ()
		{
			if (cb_setSession_JLcom_twitter_sdk_android_core_Session_ == null)
				cb_setSession_JLcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetSession_JLcom_twitter_sdk_android_core_Session_);
			return cb_setSession_JLcom_twitter_sdk_android_core_Session_;
		}

		/// <summary>
		/// Differs from the Object variant only in wrapping the value as the Session binding type
		/// before calling SetSession.
		/// </summary>
		static void n_SetSession_JLcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Bindings.DigitsKit.LoggingSessionManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoggingSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Session p1 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Session> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSession (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clearActiveSession, signature ()V.
		/// </summary>
		static IntPtr id_clearActiveSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoggingSessionManager']/method[@name='clearActiveSession' and count(parameter)=0]"
		[Register ("clearActiveSession", "()V", "GetClearActiveSessionHandler")]
		public virtual unsafe void ClearActiveSession ()
		{
			// Lazy ID lookup, then the usual choice between a virtual call and a nonvirtual call
			// fixed to ThresholdClass.
			if (id_clearActiveSession == IntPtr.Zero)
				id_clearActiveSession = JNIEnv.GetMethodID (class_ref, "clearActiveSession", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearActiveSession);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearActiveSession", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Method-ID slots for clearSession, getSession, the Session-typed setActiveSession and
		/// both setSession overloads; each is IntPtr.Zero by default.
		/// </summary>
		static IntPtr id_clearSession_J;
		static IntPtr id_getSession_J;
		static IntPtr id_setActiveSession_Lcom_twitter_sdk_android_core_Session_;
		static IntPtr id_setSession_JLjava_lang_Object_;
		static IntPtr id_setSession_JLcom_twitter_sdk_android_core_Session_;
	}
}
