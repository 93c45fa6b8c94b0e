/*
 * Binds the Java class com/digits/sdk/android/ContactsControllerImpl, which implements
 * IContactsController. It supplies the path by which a Java call to startUploadService(Context) on
 * a managed subclass reaches the managed StartUploadService. The class handle, delegate and method
 * ID are static and shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsControllerImpl']"
    [global::Android.Runtime.Register("com/digits/sdk/android/ContactsControllerImpl", DoNotGenerateAcw = true)]
    internal partial class ContactsControllerImpl : global::Java.Lang.Object, global::Bindings.DigitsKit.IContactsController
    {
        /// <summary>
        /// Cached class reference. It stays zero until class_ref first resolves the class, and is
        /// reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/digits/sdk/android/ContactsControllerImpl", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ContactsControllerImpl); }
        }

        protected ContactsControllerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        static Delegate cb_startUploadService_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Built on the first request and then reused. The runtime registers it as the native body
        /// of startUploadService for managed overrides.
        /// </summary>
        static Delegate GetStartUploadService_Landroid_content_Context_Handler()
        {
            if (cb_startUploadService_Landroid_content_Context_ == null)
                cb_startUploadService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartUploadService_Landroid_content_Context_);
            return cb_startUploadService_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the Java this and the Context without taking ownership, then dispatches to the
        /// virtual StartUploadService.
        /// </summary>
        static void n_StartUploadService_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.ContactsControllerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartUploadService(p0);
        }
#pragma warning restore 0169

        static IntPtr id_startUploadService_Landroid_content_Context_;
    }
}
