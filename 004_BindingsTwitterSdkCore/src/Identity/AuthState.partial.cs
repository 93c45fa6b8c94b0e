// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthState']"
using System;
using Android.App;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Identity
{
    [global::Android.Runtime.Register("com/twitter/sdk/android/core/identity/AuthState", DoNotGenerateAcw = true)]
    internal partial class AuthState : global::Java.Lang.Object
    {

        /// <summary>
        /// Cached class reference: IntPtr.Zero until class_ref is first read, after which FindClass
        /// fills it through the ref argument.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/twitter/sdk/android/core/identity/AuthState", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType decide dispatch in every member below. Only an instance
        /// whose runtime type is exactly AuthState calls Java virtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(AuthState); }
        }

        /// <summary>
        /// Wraps an existing Java AuthState; transfer says whether this wrapper takes over the JNI
        /// reference.
        /// </summary>
        protected AuthState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static Delegate cb_getAuthHandler;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the AuthHandler getter names this method. It creates the
        /// callback delegate once and keeps it in cb_getAuthHandler for later registrations.
        /// </summary>
        static Delegate GetGetAuthHandlerHandler()
        {
            if (cb_getAuthHandler == null)
                cb_getAuthHandler = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuthHandler);
            return cb_getAuthHandler;
        }

        /// <summary>
        /// Borrows the Java this, reads the managed AuthHandler property, and returns it as a new
        /// local reference. Its Java type is AuthHandler, as the getter's signature declares.
        /// </summary>
        static IntPtr n_GetAuthHandler(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.TwitterSdk.Core.Identity.AuthState __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AuthHandler);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getAuthHandler, resolved on the first read and shared by all instances.
        /// </summary>
        static IntPtr id_getAuthHandler;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthState']/method[@name='getAuthHandler' and count(parameter)=0]"
        public virtual unsafe global::Bindings.TwitterSdk.Core.Identity.AuthHandler AuthHandler
        {
            [global::Android.Runtime.Register("getAuthHandler", "()Lcom/twitter/sdk/android/core/identity/AuthHandler;", "GetGetAuthHandlerHandler")]
            get
            {
                if (id_getAuthHandler == IntPtr.Zero)
                    id_getAuthHandler = JNIEnv.GetMethodID(class_ref, "getAuthHandler", "()Lcom/twitter/sdk/android/core/identity/AuthHandler;");
                try
                {

                    // For a managed subclass, the call goes nonvirtually to AuthState's own
                    // getAuthHandler, so a subclass override that calls the base getter does not
                    // loop back into itself. In that branch the method ID is looked up on
                    // ThresholdClass on every call instead of using the cached one. A returned
                    // AuthHandler handle becomes an AuthHandler wrapper that takes over the local
                    // reference.
                    if (GetType() == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthHandler>(JNIEnv.CallObjectMethod(Handle, id_getAuthHandler), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthHandler>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAuthHandler", "()Lcom/twitter/sdk/android/core/identity/AuthHandler;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_isAuthorizeInProgress;
#pragma warning disable 0169
        static Delegate GetIsAuthorizeInProgressHandler()
        {
            if (cb_isAuthorizeInProgress == null)
                cb_isAuthorizeInProgress = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAuthorizeInProgress);
            return cb_isAuthorizeInProgress;
        }

        /// <summary>
        /// The managed bool goes straight back to Java as the JNI boolean result; no reference
        /// handling is needed.
        /// </summary>
        static bool n_IsAuthorizeInProgress(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.TwitterSdk.Core.Identity.AuthState __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAuthorizeInProgress;
        }
#pragma warning restore 0169

        static IntPtr id_isAuthorizeInProgress;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthState']/method[@name='isAuthorizeInProgress' and count(parameter)=0]"
        public virtual unsafe bool IsAuthorizeInProgress
        {
            [global::Android.Runtime.Register("isAuthorizeInProgress", "()Z", "GetIsAuthorizeInProgressHandler")]
            get
            {
                // The signature ()Z means no arguments and a boolean result, matching the getter's
                // Register attribute.
                if (id_isAuthorizeInProgress == IntPtr.Zero)
                    id_isAuthorizeInProgress = JNIEnv.GetMethodID(class_ref, "isAuthorizeInProgress", "()Z");
                try
                {

                    // CallBooleanMethod already yields a C# bool, so no wrapper is built and no
                    // local reference needs to be released in either branch.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_isAuthorizeInProgress);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isAuthorizeInProgress", "()Z"));
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to beginAuthorize on a managed subclass. It is built once and
        /// kept in this static field.
        /// </summary>
        static Delegate cb_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_;
#pragma warning disable 0169
        static Delegate GetBeginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_Handler()
        {
            if (cb_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_ == null)
                cb_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_BeginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_);
            return cb_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_;
        }

        /// <summary>
        /// Both arguments are borrowed: the activity and the handler are wrapped with
        /// DoNotTransfer, so the Java caller keeps their references. The managed BeginAuthorize
        /// result returns to Java as a boolean.
        /// </summary>
        static bool n_BeginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Bindings.TwitterSdk.Core.Identity.AuthState __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Bindings.TwitterSdk.Core.Identity.AuthHandler p1 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthHandler>(native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.BeginAuthorize(p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_beginAuthorize_Landroid_app_Activity_Lcom_twitter_sdk_android_core_identity_AuthHandler_;

        static Delegate cb_endAuthorize;
#pragma warning disable 0169
        static Delegate GetEndAuthorizeHandler()
        {
            if (cb_endAuthorize == null)
                cb_endAuthorize = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EndAuthorize);
            return cb_endAuthorize;
        }

        /// <summary>
        /// Borrows the Java this and runs the managed EndAuthorize; nothing is returned to Java.
        /// </summary>
        static void n_EndAuthorize(IntPtr jnienv, IntPtr native__this)
        {
            global::Bindings.TwitterSdk.Core.Identity.AuthState __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EndAuthorize();
        }
#pragma warning restore 0169

        static IntPtr id_endAuthorize;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthState']/method[@name='endAuthorize' and count(parameter)=0]"
        [global::Android.Runtime.Register("endAuthorize", "()V", "GetEndAuthorizeHandler")]
        public virtual unsafe void EndAuthorize()
        {
            // The signature ()V means no arguments and no result. The ID is resolved on first call
            // and shared by every instance.
            if (id_endAuthorize == IntPtr.Zero)
                id_endAuthorize = JNIEnv.GetMethodID(class_ref, "endAuthorize", "()V");
            try
            {
                // This is the void form of the threshold dispatch. An exact AuthState instance
                // calls endAuthorize virtually, while a managed subclass gets the nonvirtual call
                // to AuthState's own method, resolved on ThresholdClass each time.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_endAuthorize);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "endAuthorize", "()V"));
            }
            finally
            {
            }
        }
    }
}
