// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthHandler']"
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Identity
{
    [global::Android.Runtime.Register("com/twitter/sdk/android/core/identity/AuthHandler", DoNotGenerateAcw = true)]
    public abstract partial class AuthHandler : global::Java.Lang.Object
    {

        /// <summary>
        /// Field ID for the Java int field requestCode. Either accessor looks it up on first use,
        /// and all instances share it.
        /// </summary>
        static IntPtr requestCode_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthHandler']/field[@name='requestCode']"
        [global::Android.Runtime.Register("requestCode")]
        protected int RequestCode
        {
            get
            {
                if (requestCode_jfieldId == IntPtr.Zero)
                    requestCode_jfieldId = JNIEnv.GetFieldID(class_ref, "requestCode", "I");
                return JNIEnv.GetIntField(Handle, requestCode_jfieldId);
            }
            // Writes straight to the Java field, so Java code that reads requestCode afterwards
            // sees the new value; no managed copy is kept.
            set
            {
                if (requestCode_jfieldId == IntPtr.Zero)
                    requestCode_jfieldId = JNIEnv.GetFieldID(class_ref, "requestCode", "I");
                try
                {
                    JNIEnv.SetField(Handle, requestCode_jfieldId, value);
                }
                finally
                {
                }
            }
        }

        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass stores the class reference in java_class_handle on the first call and returns
        /// the cached value after that.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/twitter/sdk/android/core/identity/AuthHandler", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Paired with ThresholdClass, this tells the binding type apart from managed subclasses,
        /// whose calls must not dispatch virtually back into their own overrides.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(AuthHandler); }
        }

        protected AuthHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static Delegate cb_authorize_Landroid_app_Activity_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Authorize names this method, so Java calls to authorize on a
        /// managed subclass reach n_Authorize through this delegate.
        /// </summary>
        static Delegate GetAuthorize_Landroid_app_Activity_Handler()
        {
            if (cb_authorize_Landroid_app_Activity_ == null)
                cb_authorize_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Authorize_Landroid_app_Activity_);
            return cb_authorize_Landroid_app_Activity_;
        }

        /// <summary>
        /// Wraps the Java handler and activity without taking their references, runs the managed
        /// Authorize, and returns its bool to Java as the boolean result.
        /// </summary>
        static bool n_Authorize_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            global::Bindings.TwitterSdk.Core.Identity.AuthHandler __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Authorize(p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.identity']/class[@name='AuthHandler']/method[@name='authorize' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [global::Android.Runtime.Register("authorize", "(Landroid/app/Activity;)Z", "GetAuthorize_Landroid_app_Activity_Handler")]
        public abstract bool Authorize(global::Android.App.Activity activity);

        static Delegate cb_handleOnActivityResult_IILandroid_content_Intent_;
        static IntPtr id_handleOnActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
        static Delegate GetHandleOnActivityResult_IILandroid_content_Intent_Handler()
        {
            if (cb_handleOnActivityResult_IILandroid_content_Intent_ == null)
                cb_handleOnActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr, bool>)n_HandleOnActivityResult_IILandroid_content_Intent_);
            return cb_handleOnActivityResult_IILandroid_content_Intent_;
        }

        /// <summary>
        /// requestCode and resultCode arrive as plain ints and need no conversion. Only the Intent
        /// is wrapped, and since it uses DoNotTransfer the Java caller keeps its reference.
        /// </summary>
        static bool n_HandleOnActivityResult_IILandroid_content_Intent_(IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
        {
            global::Bindings.TwitterSdk.Core.Identity.AuthHandler __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Identity.AuthHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_data, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.HandleOnActivityResult(requestCode, resultCode, p2);
            return __ret;
        }
#pragma warning restore 0169
    }

    [global::Android.Runtime.Register("com/twitter/sdk/android/core/identity/AuthHandler", DoNotGenerateAcw = true)]
    internal partial class AuthHandlerInvoker : AuthHandler
    {
        static IntPtr id_authorize_Landroid_app_Activity_;

        /// <summary>
        /// Concrete wrapper for AuthHandler objects created in Java, because the abstract
        /// AuthHandler type itself cannot be instantiated.
        /// </summary>
        public AuthHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Returning the invoker's own type makes a GetType() == ThresholdType check treat these
        /// wrappers as the binding type rather than as a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(AuthHandlerInvoker); }
        }
    }
}
