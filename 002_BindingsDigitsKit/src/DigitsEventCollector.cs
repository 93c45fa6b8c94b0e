/*
 * Binds the Java class com/digits/sdk/android/DigitsEventCollector to a managed peer, so calls can
 * cross JNI in both directions. Managed-to-Java wrappers (the EventLoggers getter and the
 * parameterless void methods) resolve a JNI method ID once, cache it in a static field and invoke
 * it on Handle. They choose virtual or nonvirtual dispatch by comparing GetType() with
 * ThresholdType. For Java-to-managed calls, a Get...Handler method builds and caches a delegate
 * around a static n_ method. That method wraps the incoming Java references and calls the
 * instance's virtual member, so managed overrides see Java's calls. All shared state is static and
 * filled lazily: the class reference, the method IDs and the callback delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

using Bindings.DigitsKit.Events;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']"
    [global::Android.Runtime.Register("com/digits/sdk/android/DigitsEventCollector", DoNotGenerateAcw = true)]
    internal partial class DigitsEventCollector : global::Java.Lang.Object
    {
        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. No Java constructor runs
        /// here, and transfer tells the Java.Lang.Object base how to treat ownership of
        /// javaReference.
        /// </summary>
        protected DigitsEventCollector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Starts as IntPtr.Zero and is passed by ref to FindClass, so the first lookup stores the
        /// class reference here and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The Java class that the method IDs in this type are resolved against. After the first
        /// access it costs only a read of java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            // The slash-separated JNI class name matches the one in the Register attribute on the
            // class; renaming one without the other would make lookups target a different class
            // from the registered one.
            get { return JNIEnv.FindClass("com/digits/sdk/android/DigitsEventCollector", ref java_class_handle); }
        }

        /// <summary>
        /// The same reference as class_ref. The nonvirtual branches pass it so that this class's
        /// Java implementation runs, not whatever override the Java object's runtime class has.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each wrapper: equal means a plain instance of this class,
        /// different means a managed subclass whose Java peer may override the method.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(DigitsEventCollector); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='getEventLoggers' and count(parameter)=0]"
        protected virtual global::System.Collections.Generic.ICollection<DigitsEventLogger> EventLoggers
        {
            // Maps the getter to Java getEventLoggers, which takes no arguments and returns
            // java.util.Set. It names GetGetEventLoggersHandler as the source of the delegate Java
            // calls when the property is overridden in managed code.
            [Register("getEventLoggers", "()Ljava/util/Set;", "GetGetEventLoggersHandler")]
            get
            {
                // The ID is looked up on the first read only. JNI method IDs stay valid while the
                // class is loaded, so every later read on any instance reuses the static value.
                if (id_getEventLoggers == IntPtr.Zero)
                    id_getEventLoggers = JNIEnv.GetMethodID(class_ref, "getEventLoggers", "()Ljava/util/Set;");
                try
                {
                    // Plain instance: a virtual call lets Java dispatch normally. Subclass: a
                    // nonvirtual call fixes the target to this class's Java method, so
                    // base.EventLoggers from an override cannot loop through the Java override
                    // back into itself. Either way, TransferLocalRef hands the returned local
                    // reference to the JavaSet wrapper to release.
                    if (GetType() == ThresholdType)
                        return JavaSet<DigitsEventLogger>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getEventLoggers), JniHandleOwnership.TransferLocalRef);
                    else
                        return JavaSet<DigitsEventLogger>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEventLoggers", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Callback delegate for getEventLoggers, null until the handler first runs. Keeping it in
        /// a static field keeps it reachable, so the garbage collector cannot reclaim it while the
        /// native registration still points at it.
        /// </summary>
        private static Delegate cb_getEventLoggers;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on the getter. It builds the delegate on the
        /// first request and returns the cached one afterwards.
        /// </summary>
        private static Delegate GetGetEventLoggersHandler()
        {
            // CreateDelegate wraps n_GetEventLoggers so that managed exceptions are handled at the
            // JNI boundary. The Func shape is JNIEnv pointer, Java this, and the returned object
            // reference.
            if (cb_getEventLoggers == null)
                cb_getEventLoggers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEventLoggers);
            return cb_getEventLoggers;
        }

        /// <summary>
        /// Reached when Java's getEventLoggers is routed to managed code. It reads the virtual
        /// EventLoggers, so a managed override supplies the value, and returns the result to Java
        /// as a Set reference.
        /// </summary>
        private static IntPtr n_GetEventLoggers(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the JNI call frame owns native__this and the wrapper must not
            // release it.
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed collection into a Java Set local reference. That
            // local reference becomes the native method's return value to Java.
            return JavaSet<global::Bindings.DigitsKit.DigitsEventLogger>.ToLocalJniHandle(__this.EventLoggers);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for getEventLoggers, filled by the getter on its first read and shared by
        /// all instances.
        /// </summary>
        private static IntPtr id_getEventLoggers;

        /// <summary>
        /// Delegate for Java's authCleared callback, whose single argument is a LogoutEventDetails.
        /// It is null until the handler below first runs and stays referenced here afterwards.
        /// </summary>
        private static Delegate cb_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the authCleared delegate, creating it on first use. The three-IntPtr Action
        /// shape is JNIEnv, Java this and the one object argument; the method returns nothing.
        /// </summary>
        private static Delegate GetAuthCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_Handler()
        {
            if (cb_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_ == null)
                cb_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AuthCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_);
            return cb_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_;
        }

        /// <summary>
        /// Runs when Java calls authCleared on an object backed by managed code. Both references
        /// arrive borrowed, become managed wrappers, and the instance's AuthCleared does the work,
        /// so overriding that member changes the behaviour.
        /// </summary>
        private static void n_AuthCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as LogoutEventDetails with DoNotTransfer, since the JNI
            // frame, not this wrapper, owns native_p0.
            global::Bindings.DigitsKit.Events.LogoutEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.LogoutEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AuthCleared(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_;

        /// <summary>
        /// Delegate for Java's authFailure callback, which receives a DigitsEventDetails. It is
        /// created lazily and then kept for reuse.
        /// </summary>
        private static Delegate cb_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for authFailure: builds the delegate around the n_ method below on the first
        /// request, then keeps returning the stored instance.
        /// </summary>
        private static Delegate GetAuthFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AuthFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Java-to-managed path for authFailure: it wraps the borrowed this and DigitsEventDetails
        /// references, then calls the virtual AuthFailure on the managed object.
        /// </summary>
        private static void n_AuthFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AuthFailure(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's authImpression callback. It takes a DigitsEventDetails argument and
        /// has the same shape as the authFailure one.
        /// </summary>
        private static Delegate cb_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the authImpression delegate on first request; later calls return the same cached
        /// delegate.
        /// </summary>
        private static Delegate GetAuthImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AuthImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Rebuilds managed wrappers for the Java this and its DigitsEventDetails argument, neither
        /// of which it takes ownership of, and hands control to the virtual AuthImpression.
        /// </summary>
        private static void n_AuthImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AuthImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's authSuccess callback, whose argument is a DigitsEventDetails. It is
        /// null until first requested.
        /// </summary>
        private static Delegate cb_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for authSuccess: wraps the n_ method in a JNINativeWrapper delegate once and
        /// caches it.
        /// </summary>
        private static Delegate GetAuthSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AuthSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Turns a Java authSuccess call into a call on the managed instance's AuthSuccess, passing
        /// the DigitsEventDetails wrapper built from native_p0.
        /// </summary>
        private static void n_AuthSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AuthSuccess(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='backClickOnContactScreen' and count(parameter)=0]"
        [Register("backClickOnContactScreen", "()V", "GetBackClickOnContactScreenHandler")]
        public virtual void BackClickOnContactScreen()
        {
            // Resolves the void, no-argument backClickOnContactScreen ID once against class_ref.
            // Later calls use the cached ID as long as the class stays loaded.
            if (id_backClickOnContactScreen == IntPtr.Zero)
                id_backClickOnContactScreen = JNIEnv.GetMethodID(class_ref, "backClickOnContactScreen", "()V");
            try
            {
                // Example: for a plain DigitsEventCollector, CallVoidMethod dispatches virtually
                // in Java. For a managed subclass, CallNonvirtualVoidMethod runs this class's Java
                // body, and its method ID is looked up against ThresholdClass at call time rather
                // than taken from the cache.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_backClickOnContactScreen);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "backClickOnContactScreen", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the backClickOnContactScreen callback. The static field keeps it alive
        /// after native registration.
        /// </summary>
        private static Delegate cb_backClickOnContactScreen;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on BackClickOnContactScreen. It supplies the delegate
        /// Java invokes when a managed subclass overrides that method.
        /// </summary>
        private static Delegate GetBackClickOnContactScreenHandler()
        {
            // The two-IntPtr Action shape is JNIEnv and Java this, because
            // backClickOnContactScreen takes no arguments and returns void.
            if (cb_backClickOnContactScreen == null)
                cb_backClickOnContactScreen = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_BackClickOnContactScreen);
            return cb_backClickOnContactScreen;
        }

        /// <summary>
        /// Called from Java on managed-backed objects. It invokes the virtual
        /// BackClickOnContactScreen. If the subclass did not override it, the base wrapper runs,
        /// sees GetType() different from ThresholdType and calls the Java base body nonvirtually,
        /// so the call does not loop back here.
        /// </summary>
        private static void n_BackClickOnContactScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BackClickOnContactScreen();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for backClickOnContactScreen, zero until BackClickOnContactScreen first runs.
        /// </summary>
        private static IntPtr id_backClickOnContactScreen;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='callMeClickOnLoginScreen' and count(parameter)=0]"
        [Register("callMeClickOnLoginScreen", "()V", "GetCallMeClickOnLoginScreenHandler")]
        public virtual void CallMeClickOnLoginScreen()
        {
            // The ID for callMeClickOnLoginScreen, a void method with no parameters, is fetched
            // from class_ref on the first call only.
            if (id_callMeClickOnLoginScreen == IntPtr.Zero)
                id_callMeClickOnLoginScreen = JNIEnv.GetMethodID(class_ref, "callMeClickOnLoginScreen", "()V");
            try
            {
                // Virtual dispatch for exact instances. For managed subclasses it calls
                // nonvirtually, so that base.CallMeClickOnLoginScreen() from an override reaches
                // Java's own body instead of re-entering the override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_callMeClickOnLoginScreen);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callMeClickOnLoginScreen", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the callMeClickOnLoginScreen callback, created on demand and then retained.
        /// </summary>
        private static Delegate cb_callMeClickOnLoginScreen;
#pragma warning disable 0169
        /// <summary>
        /// Connector listed in the Register attribute for CallMeClickOnLoginScreen; it creates the
        /// wrapped delegate once.
        /// </summary>
        private static Delegate GetCallMeClickOnLoginScreenHandler()
        {
            if (cb_callMeClickOnLoginScreen == null)
                cb_callMeClickOnLoginScreen = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CallMeClickOnLoginScreen);
            return cb_callMeClickOnLoginScreen;
        }

        /// <summary>
        /// Java's entry into managed code for callMeClickOnLoginScreen. It finds the managed peer
        /// for native__this without taking ownership and calls its virtual method.
        /// </summary>
        private static void n_CallMeClickOnLoginScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallMeClickOnLoginScreen();
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the callMeClickOnLoginScreen method ID, shared by all instances.
        /// </summary>
        private static IntPtr id_callMeClickOnLoginScreen;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='callMeClickOnSignupScreen' and count(parameter)=0]"
        [Register("callMeClickOnSignupScreen", "()V", "GetCallMeClickOnSignupScreenHandler")]
        public virtual void CallMeClickOnSignupScreen()
        {
            // Looks up callMeClickOnSignupScreen (descriptor ()V) on first use and keeps the ID
            // for later calls.
            if (id_callMeClickOnSignupScreen == IntPtr.Zero)
                id_callMeClickOnSignupScreen = JNIEnv.GetMethodID(class_ref, "callMeClickOnSignupScreen", "()V");
            try
            {
                // The same dispatch rule as the other wrappers: an exact type calls virtually, a
                // subclass calls nonvirtually through ThresholdClass so that an override's base
                // call does not recurse.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_callMeClickOnSignupScreen);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callMeClickOnSignupScreen", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Holds the callMeClickOnSignupScreen callback delegate once it has been built.
        /// </summary>
        private static Delegate cb_callMeClickOnSignupScreen;
#pragma warning disable 0169
        /// <summary>
        /// Returns the callMeClickOnSignupScreen delegate, wrapping n_CallMeClickOnSignupScreen in
        /// JNINativeWrapper on the first request.
        /// </summary>
        private static Delegate GetCallMeClickOnSignupScreenHandler()
        {
            if (cb_callMeClickOnSignupScreen == null)
                cb_callMeClickOnSignupScreen = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CallMeClickOnSignupScreen);
            return cb_callMeClickOnSignupScreen;
        }

        /// <summary>
        /// Runs when Java invokes callMeClickOnSignupScreen on a managed-backed object, forwarding
        /// to the managed virtual so an override can respond.
        /// </summary>
        private static void n_CallMeClickOnSignupScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallMeClickOnSignupScreen();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for callMeClickOnSignupScreen, filled lazily by the wrapper above.
        /// </summary>
        private static IntPtr id_callMeClickOnSignupScreen;

        /// <summary>
        /// Delegate for Java's contactsPermissionApproved callback, whose argument type is
        /// ContactsPermissionForDigitsApprovedDetails.
        /// </summary>
        private static Delegate cb_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the contactsPermissionApproved delegate the first time it is asked for and
        /// returns the cached one after that.
        /// </summary>
        private static Delegate GetContactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_Handler()
        {
            if (cb_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ == null)
                cb_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ContactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_);
            return cb_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;
        }

        /// <summary>
        /// Carries a Java contactsPermissionApproved call into managed code by wrapping both
        /// borrowed references and calling ContactsPermissionApproved on the peer.
        /// </summary>
        private static void n_ContactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as ContactsPermissionForDigitsApprovedDetails, borrowed
            // rather than owned.
            global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ContactsPermissionApproved(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;

        /// <summary>
        /// Delegate for Java's contactsPermissionDeferred callback. Its argument is typed
        /// ContactsPermissionForDigitsDeclinedDetails, as the descriptor in the name shows.
        /// </summary>
        private static Delegate cb_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the contactsPermissionDeferred delegate around the n_ method below.
        /// </summary>
        private static Delegate GetContactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_Handler()
        {
            if (cb_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ == null)
                cb_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ContactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_);
            return cb_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;
        }

        /// <summary>
        /// Dispatches a Java contactsPermissionDeferred call to the managed instance's
        /// ContactsPermissionDeferred, passing the wrapped details object.
        /// </summary>
        private static void n_ContactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper type here is ContactsPermissionForDigitsDeclinedDetails; a change to the
            // Java parameter type would have to change this line and the delegate's field name
            // together.
            global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ContactsPermissionDeferred(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;

        /// <summary>
        /// Delegate for Java's contactsPermissionImpression callback, which takes a
        /// ContactsPermissionForDigitsImpressionDetails.
        /// </summary>
        private static Delegate cb_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for contactsPermissionImpression: returns the stored delegate, building it on
        /// the first call.
        /// </summary>
        private static Delegate GetContactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_Handler()
        {
            if (cb_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ == null)
                cb_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ContactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_);
            return cb_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
        }

        /// <summary>
        /// Bridges Java's contactsPermissionImpression to the virtual ContactsPermissionImpression
        /// on the managed object, with neither reference owned by the wrappers.
        /// </summary>
        private static void n_ContactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as ContactsPermissionForDigitsImpressionDetails with DoNotTransfer.
            global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ContactsPermissionImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='countryCodeClickOnPhoneScreen' and count(parameter)=0]"
        [Register("countryCodeClickOnPhoneScreen", "()V", "GetCountryCodeClickOnPhoneScreenHandler")]
        public virtual void CountryCodeClickOnPhoneScreen()
        {
            // Fetches the countryCodeClickOnPhoneScreen ID, a ()V method, only while the cache is
            // still zero.
            if (id_countryCodeClickOnPhoneScreen == IntPtr.Zero)
                id_countryCodeClickOnPhoneScreen = JNIEnv.GetMethodID(class_ref, "countryCodeClickOnPhoneScreen", "()V");
            try
            {
                // An exact type dispatches virtually. A managed subclass goes nonvirtual, which
                // keeps the Java base implementation as the target when an override calls base.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_countryCodeClickOnPhoneScreen);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "countryCodeClickOnPhoneScreen", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the countryCodeClickOnPhoneScreen callback, kept in a static field once
        /// created.
        /// </summary>
        private static Delegate cb_countryCodeClickOnPhoneScreen;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on CountryCodeClickOnPhoneScreen; it wraps the n_ method
        /// on the first request only.
        /// </summary>
        private static Delegate GetCountryCodeClickOnPhoneScreenHandler()
        {
            if (cb_countryCodeClickOnPhoneScreen == null)
                cb_countryCodeClickOnPhoneScreen = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CountryCodeClickOnPhoneScreen);
            return cb_countryCodeClickOnPhoneScreen;
        }

        /// <summary>
        /// Java-side calls to countryCodeClickOnPhoneScreen land here and are forwarded to the
        /// managed virtual method of the same name.
        /// </summary>
        private static void n_CountryCodeClickOnPhoneScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CountryCodeClickOnPhoneScreen();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for countryCodeClickOnPhoneScreen.
        /// </summary>
        private static IntPtr id_countryCodeClickOnPhoneScreen;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='disableSandbox' and count(parameter)=0]"
        [Register("disableSandbox", "()V", "GetDisableSandboxHandler")]
        public virtual void DisableSandbox()
        {
            // Resolves disableSandbox, a void method without parameters, once against class_ref.
            if (id_disableSandbox == IntPtr.Zero)
                id_disableSandbox = JNIEnv.GetMethodID(class_ref, "disableSandbox", "()V");
            try
            {
                // Example: a managed subclass calls base.DisableSandbox(). Because its type
                // differs from ThresholdType, the nonvirtual branch runs the Java
                // DigitsEventCollector body instead of the subclass peer's override, which would
                // route straight back to the managed override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_disableSandbox);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "disableSandbox", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the disableSandbox callback, null until the handler is first requested.
        /// </summary>
        private static Delegate cb_disableSandbox;
#pragma warning disable 0169
        /// <summary>
        /// Returns the disableSandbox delegate, wrapping n_DisableSandbox the first time through.
        /// </summary>
        private static Delegate GetDisableSandboxHandler()
        {
            if (cb_disableSandbox == null)
                cb_disableSandbox = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DisableSandbox);
            return cb_disableSandbox;
        }

        /// <summary>
        /// Entry from Java for disableSandbox; it looks up the managed peer for native__this and
        /// calls its virtual DisableSandbox.
        /// </summary>
        private static void n_DisableSandbox(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DisableSandbox();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for disableSandbox.
        /// </summary>
        private static IntPtr id_disableSandbox;

        /// <summary>
        /// Delegate for Java's dismissClickOnFailureScreen callback, which receives a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the dismissClickOnFailureScreen delegate.
        /// </summary>
        private static Delegate GetDismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Wraps the borrowed this and DigitsEventDetails references, then calls
        /// DismissClickOnFailureScreen so a managed override handles Java's call.
        /// </summary>
        private static void n_DismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DismissClickOnFailureScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's emailScreenImpression callback, which takes one DigitsEventDetails.
        /// </summary>
        private static Delegate cb_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for emailScreenImpression: it creates the delegate once and returns the cached
        /// one afterwards.
        /// </summary>
        private static Delegate GetEmailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_EmailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's emailScreenImpression to the managed EmailScreenImpression with the
        /// wrapped DigitsEventDetails argument.
        /// </summary>
        private static void n_EmailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EmailScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='enableSandbox' and count(parameter)=0]"
        [Register("enableSandbox", "()V", "GetEnableSandboxHandler")]
        public virtual void EnableSandbox()
        {
            // Resolves enableSandbox (descriptor ()V) against class_ref on the first call only.
            if (id_enableSandbox == IntPtr.Zero)
                id_enableSandbox = JNIEnv.GetMethodID(class_ref, "enableSandbox", "()V");
            try
            {
                // Virtual call for an exact instance and nonvirtual call for a subclass, the same
                // rule that keeps base calls from looping through Java overrides.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_enableSandbox);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enableSandbox", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the enableSandbox callback, retained once built.
        /// </summary>
        private static Delegate cb_enableSandbox;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by the Register attribute on EnableSandbox; it wraps n_EnableSandbox on first
        /// demand.
        /// </summary>
        private static Delegate GetEnableSandboxHandler()
        {
            if (cb_enableSandbox == null)
                cb_enableSandbox = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EnableSandbox);
            return cb_enableSandbox;
        }

        /// <summary>
        /// Java's route into managed EnableSandbox. The peer is obtained with DoNotTransfer because
        /// the JNI frame owns native__this.
        /// </summary>
        private static void n_EnableSandbox(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableSandbox();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI ID for enableSandbox.
        /// </summary>
        private static IntPtr id_enableSandbox;

        /// <summary>
        /// Delegate for Java's failedContactsUpload callback, whose argument type is
        /// ContactsUploadFailureDetails.
        /// </summary>
        private static Delegate cb_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the failedContactsUpload delegate on the first request and reuses it afterwards.
        /// </summary>
        private static Delegate GetFailedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_Handler()
        {
            if (cb_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ == null)
                cb_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FailedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_);
            return cb_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;
        }

        /// <summary>
        /// Forwards a Java failedContactsUpload call to FailedContactsUpload on the managed peer.
        /// </summary>
        private static void n_FailedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // native_p0 is wrapped as ContactsUploadFailureDetails without taking ownership of the
            // reference.
            global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FailedContactsUpload(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;

        /// <summary>
        /// Delegate for Java's failedDeleteContacts callback, whose argument type is
        /// ContactsDeletionFailureDetails.
        /// </summary>
        private static Delegate cb_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for failedDeleteContacts; it wraps the n_ method once.
        /// </summary>
        private static Delegate GetFailedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_Handler()
        {
            if (cb_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ == null)
                cb_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FailedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_);
            return cb_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;
        }

        /// <summary>
        /// Brings Java's failedDeleteContacts call into managed code by calling the virtual
        /// FailedDeleteContacts.
        /// </summary>
        private static void n_FailedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument wrapper type is ContactsDeletionFailureDetails, and the reference is
            // borrowed from the JNI frame.
            global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FailedDeleteContacts(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;

        /// <summary>
        /// Delegate for Java's failedFindMatches callback, which takes a
        /// ContactsLookupFailureDetails.
        /// </summary>
        private static Delegate cb_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the failedFindMatches delegate, creating it when the cache is still null.
        /// </summary>
        private static Delegate GetFailedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_Handler()
        {
            if (cb_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ == null)
                cb_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FailedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_);
            return cb_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;
        }

        /// <summary>
        /// Dispatches Java's failedFindMatches to the managed FailedFindMatches, so an override
        /// there receives the failure details.
        /// </summary>
        private static void n_FailedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as ContactsLookupFailureDetails with DoNotTransfer.
            global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FailedFindMatches(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;

        /// <summary>
        /// Delegate for Java's failureScreenImpression callback, whose argument is a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the failureScreenImpression delegate on first use and caches it.
        /// </summary>
        private static Delegate GetFailureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FailureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Java-to-managed bridge for failureScreenImpression: wraps both references, then calls
        /// FailureScreenImpression.
        /// </summary>
        private static void n_FailureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FailureScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's findFriendsScreenImpression callback, which takes a
        /// FindFriendsScreenImpressionDetails.
        /// </summary>
        private static Delegate cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for findFriendsScreenImpression; it creates the delegate once.
        /// </summary>
        private static Delegate GetFindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_Handler()
        {
            if (cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ == null)
                cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_);
            return cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;
        }

        /// <summary>
        /// Forwards Java's findFriendsScreenImpression to the managed FindFriendsScreenImpression.
        /// </summary>
        private static void n_FindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument becomes a FindFriendsScreenImpressionDetails wrapper that does not own
            // native_p0.
            global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FindFriendsScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;

        /// <summary>
        /// Delegate for Java's inviteClickedOnFindFriendScreen callback, whose argument type is
        /// InviteClickedOnFindFriendScreenDetails.
        /// </summary>
        private static Delegate cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and then reuses the inviteClickedOnFindFriendScreen delegate.
        /// </summary>
        private static Delegate GetInviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_Handler()
        {
            if (cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ == null)
                cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_InviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_);
            return cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;
        }

        /// <summary>
        /// Carries Java's inviteClickedOnFindFriendScreen call to InviteClickedOnFindFriendScreen
        /// on the managed object.
        /// </summary>
        private static void n_InviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as InviteClickedOnFindFriendScreenDetails, borrowed.
            global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InviteClickedOnFindFriendScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;

        /// <summary>
        /// Delegate for Java's joinNotify callback, which takes a JoinNotifyDetails.
        /// </summary>
        private static Delegate cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the joinNotify delegate, building it on the first request.
        /// </summary>
        private static Delegate GetJoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_Handler()
        {
            if (cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ == null)
                cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_JoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_);
            return cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;
        }

        /// <summary>
        /// Routes a Java joinNotify call to the managed JoinNotify, passing the wrapped details.
        /// </summary>
        private static void n_JoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JoinNotifyDetails wrapper is made with DoNotTransfer because the JNI frame owns
            // the reference.
            global::Bindings.DigitsKit.Events.JoinNotifyDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.JoinNotifyDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.JoinNotify(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;

        /// <summary>
        /// Delegate for Java's loginCodeSuccess callback, whose argument is a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for loginCodeSuccess: creates the wrapped delegate once and caches it.
        /// </summary>
        private static Delegate GetLoginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Bridges Java's loginCodeSuccess into the virtual LoginCodeSuccess with both references
        /// borrowed.
        /// </summary>
        private static void n_LoginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoginCodeSuccess(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's loginException callback. Its argument is a
        /// DigitsEventFailureDetails, not the plain DigitsEventDetails used by the success
        /// callbacks.
        /// </summary>
        private static Delegate cb_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the loginException delegate on first request.
        /// </summary>
        private static Delegate GetLoginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler()
        {
            if (cb_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == null)
                cb_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_);
            return cb_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
        }

        /// <summary>
        /// Forwards Java's loginException to the managed LoginException with the failure details
        /// wrapped.
        /// </summary>
        private static void n_LoginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as DigitsEventFailureDetails without taking ownership.
            global::Bindings.DigitsKit.Events.DigitsEventFailureDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventFailureDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoginException(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='loginFailure' and count(parameter)=0]"
        [Register("loginFailure", "()V", "GetLoginFailureHandler")]
        public virtual void LoginFailure()
        {
            // Fetches the loginFailure ID (no arguments, void) once and keeps it for later calls.
            if (id_loginFailure == IntPtr.Zero)
                id_loginFailure = JNIEnv.GetMethodID(class_ref, "loginFailure", "()V");
            try
            {
                // An exact type calls virtually; a subclass calls nonvirtually, so
                // base.LoginFailure() in an override reaches Java's own body.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_loginFailure);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loginFailure", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the loginFailure callback, kept once created.
        /// </summary>
        private static Delegate cb_loginFailure;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on LoginFailure; it wraps n_LoginFailure on the first
        /// request.
        /// </summary>
        private static Delegate GetLoginFailureHandler()
        {
            if (cb_loginFailure == null)
                cb_loginFailure = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_LoginFailure);
            return cb_loginFailure;
        }

        /// <summary>
        /// Java's entry for loginFailure on managed-backed objects; it calls the virtual
        /// LoginFailure on the peer.
        /// </summary>
        private static void n_LoginFailure(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoginFailure();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for loginFailure, shared across instances.
        /// </summary>
        private static IntPtr id_loginFailure;

        /// <summary>
        /// Delegate for Java's loginScreenImpression callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the loginScreenImpression delegate when it is first needed.
        /// </summary>
        private static Delegate GetLoginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Wraps the borrowed references and calls LoginScreenImpression so a managed override
        /// handles Java's call.
        /// </summary>
        private static void n_LoginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoginScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's phoneScreenImpression callback, whose argument is a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for phoneScreenImpression; the delegate is built once and then reused.
        /// </summary>
        private static Delegate GetPhoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PhoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's phoneScreenImpression to the managed PhoneScreenImpression.
        /// </summary>
        private static void n_PhoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PhoneScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's pinScreenImpression callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the pinScreenImpression delegate, creating it on the first request.
        /// </summary>
        private static Delegate GetPinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Brings Java's pinScreenImpression into managed code through the virtual
        /// PinScreenImpression.
        /// </summary>
        private static void n_PinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PinScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='resendClickOnLoginScreen' and count(parameter)=0]"
        [Register("resendClickOnLoginScreen", "()V", "GetResendClickOnLoginScreenHandler")]
        public virtual void ResendClickOnLoginScreen()
        {
            // Resolves resendClickOnLoginScreen (descriptor ()V) against class_ref only while the
            // cache is zero.
            if (id_resendClickOnLoginScreen == IntPtr.Zero)
                id_resendClickOnLoginScreen = JNIEnv.GetMethodID(class_ref, "resendClickOnLoginScreen", "()V");
            try
            {
                // Virtual dispatch for an exact instance; nonvirtual dispatch through
                // ThresholdClass for a managed subclass, which prevents a base call from recursing
                // through Java.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_resendClickOnLoginScreen);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resendClickOnLoginScreen", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the resendClickOnLoginScreen callback, retained after creation.
        /// </summary>
        private static Delegate cb_resendClickOnLoginScreen;
#pragma warning disable 0169
        /// <summary>
        /// Connector from the Register attribute on ResendClickOnLoginScreen; it wraps the n_
        /// method once.
        /// </summary>
        private static Delegate GetResendClickOnLoginScreenHandler()
        {
            if (cb_resendClickOnLoginScreen == null)
                cb_resendClickOnLoginScreen = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResendClickOnLoginScreen);
            return cb_resendClickOnLoginScreen;
        }

        /// <summary>
        /// Java's route into the managed ResendClickOnLoginScreen for objects backed by managed
        /// code.
        /// </summary>
        private static void n_ResendClickOnLoginScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResendClickOnLoginScreen();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for resendClickOnLoginScreen.
        /// </summary>
        private static IntPtr id_resendClickOnLoginScreen;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='resendClickOnSignupScreen' and count(parameter)=0]"
        [Register("resendClickOnSignupScreen", "()V", "GetResendClickOnSignupScreenHandler")]
        public virtual void ResendClickOnSignupScreen()
        {
            // Fetches the resendClickOnSignupScreen ID on the first call and stores it.
            if (id_resendClickOnSignupScreen == IntPtr.Zero)
                id_resendClickOnSignupScreen = JNIEnv.GetMethodID(class_ref, "resendClickOnSignupScreen", "()V");
            try
            {
                // The same exact-type versus subclass choice between virtual and nonvirtual calls
                // as the other parameterless wrappers.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_resendClickOnSignupScreen);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resendClickOnSignupScreen", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the resendClickOnSignupScreen callback.
        /// </summary>
        private static Delegate cb_resendClickOnSignupScreen;
#pragma warning disable 0169
        /// <summary>
        /// Builds the resendClickOnSignupScreen delegate on first demand and returns the cached one
        /// afterwards.
        /// </summary>
        private static Delegate GetResendClickOnSignupScreenHandler()
        {
            if (cb_resendClickOnSignupScreen == null)
                cb_resendClickOnSignupScreen = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResendClickOnSignupScreen);
            return cb_resendClickOnSignupScreen;
        }

        /// <summary>
        /// Forwards Java's resendClickOnSignupScreen to the managed virtual method of the same
        /// name.
        /// </summary>
        private static void n_ResendClickOnSignupScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResendClickOnSignupScreen();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for resendClickOnSignupScreen.
        /// </summary>
        private static IntPtr id_resendClickOnSignupScreen;

        /// <summary>
        /// Delegate for Java's retryClickOnFailureScreen callback, whose argument type is
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for retryClickOnFailureScreen; it creates the delegate once.
        /// </summary>
        private static Delegate GetRetryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RetryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Wraps the borrowed this and argument references and calls RetryClickOnFailureScreen on
        /// the managed peer.
        /// </summary>
        private static void n_RetryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RetryClickOnFailureScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's retryClickOnPhoneScreen callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the retryClickOnPhoneScreen delegate, building it when the cache is null.
        /// </summary>
        private static Delegate GetRetryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RetryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's retryClickOnPhoneScreen into the managed RetryClickOnPhoneScreen.
        /// </summary>
        private static void n_RetryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RetryClickOnPhoneScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='setSandboxConfig' and count(parameter)=0]"
        [Register("setSandboxConfig", "()V", "GetSetSandboxConfigHandler")]
        public virtual void SetSandboxConfig()
        {
            // Resolves setSandboxConfig, a void method with no parameters, once against class_ref.
            if (id_setSandboxConfig == IntPtr.Zero)
                id_setSandboxConfig = JNIEnv.GetMethodID(class_ref, "setSandboxConfig", "()V");
            try
            {
                // Virtual call for an exact instance; nonvirtual call for a subclass, which keeps
                // the Java base body as the target of an override's base call.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setSandboxConfig);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSandboxConfig", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the setSandboxConfig callback, null until first requested.
        /// </summary>
        private static Delegate cb_setSandboxConfig;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on SetSandboxConfig; it wraps n_SetSandboxConfig the
        /// first time.
        /// </summary>
        private static Delegate GetSetSandboxConfigHandler()
        {
            if (cb_setSandboxConfig == null)
                cb_setSandboxConfig = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetSandboxConfig);
            return cb_setSandboxConfig;
        }

        /// <summary>
        /// Java's entry for setSandboxConfig; it calls the managed virtual SetSandboxConfig on the
        /// peer.
        /// </summary>
        private static void n_SetSandboxConfig(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSandboxConfig();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setSandboxConfig.
        /// </summary>
        private static IntPtr id_setSandboxConfig;

        /// <summary>
        /// Delegate for Java's signupException callback, whose argument is a
        /// DigitsEventFailureDetails.
        /// </summary>
        private static Delegate cb_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the signupException delegate on the first request.
        /// </summary>
        private static Delegate GetSignupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler()
        {
            if (cb_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == null)
                cb_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SignupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_);
            return cb_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
        }

        /// <summary>
        /// Forwards Java's signupException to the managed SignupException with the failure details
        /// wrapped.
        /// </summary>
        private static void n_SignupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as DigitsEventFailureDetails, borrowed from the JNI frame.
            global::Bindings.DigitsKit.Events.DigitsEventFailureDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventFailureDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SignupException(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='signupFailure' and count(parameter)=0]"
        [Register("signupFailure", "()V", "GetSignupFailureHandler")]
        public virtual void SignupFailure()
        {
            // Fetches the signupFailure ID (descriptor ()V) on the first call only.
            if (id_signupFailure == IntPtr.Zero)
                id_signupFailure = JNIEnv.GetMethodID(class_ref, "signupFailure", "()V");
            try
            {
                // An exact type dispatches virtually. A subclass uses the nonvirtual call so that
                // base.SignupFailure() does not re-enter the override through Java.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_signupFailure);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "signupFailure", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the signupFailure callback, retained once built.
        /// </summary>
        private static Delegate cb_signupFailure;
#pragma warning disable 0169
        /// <summary>
        /// Connector from the Register attribute on SignupFailure; it wraps the n_ method once.
        /// </summary>
        private static Delegate GetSignupFailureHandler()
        {
            if (cb_signupFailure == null)
                cb_signupFailure = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SignupFailure);
            return cb_signupFailure;
        }

        /// <summary>
        /// Java's route into the managed SignupFailure on objects backed by managed code.
        /// </summary>
        private static void n_SignupFailure(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SignupFailure();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for signupFailure.
        /// </summary>
        private static IntPtr id_signupFailure;

        /// <summary>
        /// Delegate for Java's signupScreenImpression callback, whose argument is a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the signupScreenImpression delegate the first time it is requested.
        /// </summary>
        private static Delegate GetSignupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SignupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Bridges Java's signupScreenImpression into the virtual SignupScreenImpression with
        /// borrowed references.
        /// </summary>
        private static void n_SignupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SignupScreenImpression(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's signupSuccess callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for signupSuccess; it creates the delegate once and caches it.
        /// </summary>
        private static Delegate GetSignupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SignupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's signupSuccess to the managed SignupSuccess with the wrapped details.
        /// </summary>
        private static void n_SignupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SignupSuccess(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's startContactsUpload callback, whose argument type is
        /// ContactsUploadStartDetails.
        /// </summary>
        private static Delegate cb_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the startContactsUpload delegate, creating it on the first call.
        /// </summary>
        private static Delegate GetStartContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_Handler()
        {
            if (cb_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ == null)
                cb_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_);
            return cb_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;
        }

        /// <summary>
        /// Forwards Java's startContactsUpload to StartContactsUpload on the managed peer.
        /// </summary>
        private static void n_StartContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as ContactsUploadStartDetails without taking ownership.
            global::Bindings.DigitsKit.Events.ContactsUploadStartDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsUploadStartDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartContactsUpload(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;

        /// <summary>
        /// Delegate for Java's startDeleteContacts callback, which takes a
        /// ContactsDeletionStartDetails.
        /// </summary>
        private static Delegate cb_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the startDeleteContacts delegate lazily and then reuses it.
        /// </summary>
        private static Delegate GetStartDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_Handler()
        {
            if (cb_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ == null)
                cb_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_);
            return cb_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;
        }

        /// <summary>
        /// Carries Java's startDeleteContacts call into the managed StartDeleteContacts.
        /// </summary>
        private static void n_StartDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is a ContactsDeletionStartDetails wrapper over a borrowed reference.
            global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartDeleteContacts(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;

        /// <summary>
        /// Delegate for Java's startFindMatches callback, whose argument is a
        /// ContactsLookupStartDetails.
        /// </summary>
        private static Delegate cb_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for startFindMatches; it wraps the n_ method on the first request only.
        /// </summary>
        private static Delegate GetStartFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_Handler()
        {
            if (cb_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ == null)
                cb_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_);
            return cb_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;
        }

        /// <summary>
        /// Dispatches Java's startFindMatches to the managed StartFindMatches.
        /// </summary>
        private static void n_StartFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as ContactsLookupStartDetails with DoNotTransfer.
            global::Bindings.DigitsKit.Events.ContactsLookupStartDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsLookupStartDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartFindMatches(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;

        /// <summary>
        /// Delegate for Java's submitClickOnEmailScreen callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the submitClickOnEmailScreen delegate when first needed.
        /// </summary>
        private static Delegate GetSubmitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's submitClickOnEmailScreen to the managed SubmitClickOnEmailScreen with both
        /// references borrowed.
        /// </summary>
        private static void n_SubmitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitClickOnEmailScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's submitClickOnLoginScreen callback, whose argument is a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for submitClickOnLoginScreen; it builds the delegate once.
        /// </summary>
        private static Delegate GetSubmitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Bridges Java's submitClickOnLoginScreen into the virtual SubmitClickOnLoginScreen.
        /// </summary>
        private static void n_SubmitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitClickOnLoginScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's submitClickOnPhoneScreen callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the submitClickOnPhoneScreen delegate, creating it on the first request.
        /// </summary>
        private static Delegate GetSubmitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Forwards Java's submitClickOnPhoneScreen to SubmitClickOnPhoneScreen on the managed
        /// peer.
        /// </summary>
        private static void n_SubmitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitClickOnPhoneScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's submitClickOnPinScreen callback, whose argument is a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the submitClickOnPinScreen delegate.
        /// </summary>
        private static Delegate GetSubmitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's submitClickOnPinScreen into the managed SubmitClickOnPinScreen.
        /// </summary>
        private static void n_SubmitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitClickOnPinScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's submitClickOnSignupScreen callback, which takes a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for submitClickOnSignupScreen; it creates the delegate on first use.
        /// </summary>
        private static Delegate GetSubmitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Carries Java's submitClickOnSignupScreen into the virtual SubmitClickOnSignupScreen with
        /// borrowed references.
        /// </summary>
        private static void n_SubmitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitClickOnSignupScreen(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's submitEmailException callback. Its argument is a DigitsException
        /// from the com.digits.sdk.android package, not one of the events types.
        /// </summary>
        private static Delegate cb_submitEmailException_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the submitEmailException delegate on the first request and keeps it.
        /// </summary>
        private static Delegate GetSubmitEmailException_Lcom_digits_sdk_android_DigitsException_Handler()
        {
            if (cb_submitEmailException_Lcom_digits_sdk_android_DigitsException_ == null)
                cb_submitEmailException_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitEmailException_Lcom_digits_sdk_android_DigitsException_);
            return cb_submitEmailException_Lcom_digits_sdk_android_DigitsException_;
        }

        /// <summary>
        /// Forwards Java's submitEmailException to the managed SubmitEmailException with the
        /// exception object wrapped.
        /// </summary>
        private static void n_SubmitEmailException_Lcom_digits_sdk_android_DigitsException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as Bindings.DigitsKit.DigitsException, again with
            // DoNotTransfer.
            global::Bindings.DigitsKit.DigitsException p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitEmailException(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitEmailException_Lcom_digits_sdk_android_DigitsException_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='submitEmailFailure' and count(parameter)=0]"
        [Register("submitEmailFailure", "()V", "GetSubmitEmailFailureHandler")]
        public virtual void SubmitEmailFailure()
        {
            // Fetches the submitEmailFailure ID (no arguments, void) only while the cache is zero.
            if (id_submitEmailFailure == IntPtr.Zero)
                id_submitEmailFailure = JNIEnv.GetMethodID(class_ref, "submitEmailFailure", "()V");
            try
            {
                // Virtual dispatch for an exact instance and nonvirtual dispatch for a managed
                // subclass, so an override's base call reaches Java's body.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_submitEmailFailure);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "submitEmailFailure", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the submitEmailFailure callback, retained after creation.
        /// </summary>
        private static Delegate cb_submitEmailFailure;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on SubmitEmailFailure; it wraps n_SubmitEmailFailure
        /// once.
        /// </summary>
        private static Delegate GetSubmitEmailFailureHandler()
        {
            if (cb_submitEmailFailure == null)
                cb_submitEmailFailure = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SubmitEmailFailure);
            return cb_submitEmailFailure;
        }

        /// <summary>
        /// Java's entry for submitEmailFailure; it calls the managed virtual SubmitEmailFailure on
        /// the peer.
        /// </summary>
        private static void n_SubmitEmailFailure(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SubmitEmailFailure();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for submitEmailFailure.
        /// </summary>
        private static IntPtr id_submitEmailFailure;

        /// <summary>
        /// Delegate for Java's submitEmailSuccess callback, whose argument is a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the submitEmailSuccess delegate lazily.
        /// </summary>
        private static Delegate GetSubmitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's submitEmailSuccess to the managed SubmitEmailSuccess with the wrapped
        /// details.
        /// </summary>
        private static void n_SubmitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitEmailSuccess(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's submitPhoneException callback. Unlike submitEmailException, it takes
        /// a DigitsEventFailureDetails.
        /// </summary>
        private static Delegate cb_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for submitPhoneException; it builds the delegate on the first request.
        /// </summary>
        private static Delegate GetSubmitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler()
        {
            if (cb_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == null)
                cb_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_);
            return cb_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
        }

        /// <summary>
        /// Bridges Java's submitPhoneException into the virtual SubmitPhoneException.
        /// </summary>
        private static void n_SubmitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as DigitsEventFailureDetails, borrowed.
            global::Bindings.DigitsKit.Events.DigitsEventFailureDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventFailureDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitPhoneException(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='submitPhoneFailure' and count(parameter)=0]"
        [Register("submitPhoneFailure", "()V", "GetSubmitPhoneFailureHandler")]
        public virtual void SubmitPhoneFailure()
        {
            // Resolves submitPhoneFailure (descriptor ()V) against class_ref on the first call.
            if (id_submitPhoneFailure == IntPtr.Zero)
                id_submitPhoneFailure = JNIEnv.GetMethodID(class_ref, "submitPhoneFailure", "()V");
            try
            {
                // The same dispatch rule as above: virtual for an exact type, nonvirtual through
                // ThresholdClass for a subclass, to avoid recursion through a Java override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_submitPhoneFailure);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "submitPhoneFailure", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the submitPhoneFailure callback.
        /// </summary>
        private static Delegate cb_submitPhoneFailure;
#pragma warning disable 0169
        /// <summary>
        /// Connector from the Register attribute on SubmitPhoneFailure; it creates the wrapped
        /// delegate once.
        /// </summary>
        private static Delegate GetSubmitPhoneFailureHandler()
        {
            if (cb_submitPhoneFailure == null)
                cb_submitPhoneFailure = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SubmitPhoneFailure);
            return cb_submitPhoneFailure;
        }

        /// <summary>
        /// Java's route into the managed SubmitPhoneFailure for objects backed by managed code.
        /// </summary>
        private static void n_SubmitPhoneFailure(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SubmitPhoneFailure();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for submitPhoneFailure.
        /// </summary>
        private static IntPtr id_submitPhoneFailure;

        /// <summary>
        /// Delegate for Java's submitPhoneSuccess callback, which takes a DigitsEventDetails.
        /// </summary>
        private static Delegate cb_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the submitPhoneSuccess delegate, creating it when the cache is null.
        /// </summary>
        private static Delegate GetSubmitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SubmitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Forwards Java's submitPhoneSuccess to the managed SubmitPhoneSuccess.
        /// </summary>
        private static void n_SubmitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubmitPhoneSuccess(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;

        /// <summary>
        /// Delegate for Java's succeedContactsUpload callback, whose argument type is
        /// ContactsUploadSuccessDetails.
        /// </summary>
        private static Delegate cb_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the succeedContactsUpload delegate on the first request and reuses it.
        /// </summary>
        private static Delegate GetSucceedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_Handler()
        {
            if (cb_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ == null)
                cb_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SucceedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_);
            return cb_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;
        }

        /// <summary>
        /// Carries Java's succeedContactsUpload call into SucceedContactsUpload on the managed
        /// peer.
        /// </summary>
        private static void n_SucceedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as ContactsUploadSuccessDetails without owning it.
            global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SucceedContactsUpload(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;

        /// <summary>
        /// Delegate for Java's succeedDeleteContacts callback, which takes a
        /// ContactsDeletionSuccessDetails.
        /// </summary>
        private static Delegate cb_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for succeedDeleteContacts; it creates the delegate once.
        /// </summary>
        private static Delegate GetSucceedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_Handler()
        {
            if (cb_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ == null)
                cb_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SucceedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_);
            return cb_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;
        }

        /// <summary>
        /// Routes Java's succeedDeleteContacts into the managed SucceedDeleteContacts.
        /// </summary>
        private static void n_SucceedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument becomes a ContactsDeletionSuccessDetails wrapper over a borrowed
            // reference.
            global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SucceedDeleteContacts(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;

        /// <summary>
        /// Delegate for Java's succeedFindMatches callback, whose argument is a
        /// ContactsLookupSuccessDetails.
        /// </summary>
        private static Delegate cb_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the succeedFindMatches delegate on first use and caches it.
        /// </summary>
        private static Delegate GetSucceedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_Handler()
        {
            if (cb_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ == null)
                cb_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SucceedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_);
            return cb_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;
        }

        /// <summary>
        /// Dispatches Java's succeedFindMatches to the managed SucceedFindMatches.
        /// </summary>
        private static void n_SucceedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as ContactsLookupSuccessDetails with DoNotTransfer.
            global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SucceedFindMatches(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;

        /// <summary>
        /// Delegate for Java's twoFactorPinVerificationException callback, which takes a
        /// DigitsException like submitEmailException does.
        /// </summary>
        private static Delegate cb_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the twoFactorPinVerificationException delegate on the first request.
        /// </summary>
        private static Delegate GetTwoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_Handler()
        {
            if (cb_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_ == null)
                cb_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TwoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_);
            return cb_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_;
        }

        /// <summary>
        /// Forwards Java's twoFactorPinVerificationException to the managed
        /// TwoFactorPinVerificationException with the exception wrapped.
        /// </summary>
        private static void n_TwoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p0 as DigitsException, borrowed from the JNI frame.
            global::Bindings.DigitsKit.DigitsException p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TwoFactorPinVerificationException(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventCollector']/method[@name='twoFactorPinVerificationFailure' and count(parameter)=0]"
        [Register("twoFactorPinVerificationFailure", "()V", "GetTwoFactorPinVerificationFailureHandler")]
        public virtual void TwoFactorPinVerificationFailure()
        {
            // Fetches the twoFactorPinVerificationFailure ID (no arguments, void) once and keeps
            // it.
            if (id_twoFactorPinVerificationFailure == IntPtr.Zero)
                id_twoFactorPinVerificationFailure = JNIEnv.GetMethodID(class_ref, "twoFactorPinVerificationFailure", "()V");
            try
            {
                // An exact type calls virtually. A subclass calls nonvirtually, so
                // base.TwoFactorPinVerificationFailure() from an override runs Java's own body
                // instead of looping back.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_twoFactorPinVerificationFailure);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "twoFactorPinVerificationFailure", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for the twoFactorPinVerificationFailure callback, kept once created.
        /// </summary>
        private static Delegate cb_twoFactorPinVerificationFailure;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on TwoFactorPinVerificationFailure; it wraps the n_
        /// method on the first request.
        /// </summary>
        private static Delegate GetTwoFactorPinVerificationFailureHandler()
        {
            if (cb_twoFactorPinVerificationFailure == null)
                cb_twoFactorPinVerificationFailure = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_TwoFactorPinVerificationFailure);
            return cb_twoFactorPinVerificationFailure;
        }

        /// <summary>
        /// Java's entry for twoFactorPinVerificationFailure; it calls the virtual method on the
        /// managed peer.
        /// </summary>
        private static void n_TwoFactorPinVerificationFailure(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TwoFactorPinVerificationFailure();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for twoFactorPinVerificationFailure.
        /// </summary>
        private static IntPtr id_twoFactorPinVerificationFailure;

        /// <summary>
        /// Delegate for Java's twoFactorPinVerificationSuccess callback, whose argument is a
        /// DigitsEventDetails.
        /// </summary>
        private static Delegate cb_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for twoFactorPinVerificationSuccess; it creates the delegate once and caches
        /// it.
        /// </summary>
        private static Delegate GetTwoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler()
        {
            if (cb_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
                cb_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TwoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
            return cb_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
        }

        /// <summary>
        /// Routes Java's twoFactorPinVerificationSuccess into the managed
        /// TwoFactorPinVerificationSuccess, with neither reference owned by the wrappers.
        /// </summary>
        private static void n_TwoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Bindings.DigitsKit.DigitsEventCollector __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Bindings.DigitsKit.Events.DigitsEventDetails p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TwoFactorPinVerificationSuccess(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
    }
}
