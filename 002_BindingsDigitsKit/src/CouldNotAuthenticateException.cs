/*
 * Binds the Java exception CouldNotAuthenticateException as a subclass of DigitsException; here it
 * only wraps existing Java instances and supplies the class lookup used for JNI dispatch.
 */
using System;

using Android.Runtime;
using Android.Text;
using Java.Interop;
using Java.Lang;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='CouldNotAuthenticateException']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/CouldNotAuthenticateException", DoNotGenerateAcw = true)]
    public class CouldNotAuthenticateException : DigitsException
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Ljava_lang_String_;
        static IntPtr id_ctor_Ljava_lang_String_ILcom_digits_sdk_android_models_AuthConfigResponse_;

        /// <summary>
        /// Wraps an existing Java exception object, for example one thrown across JNI, with
        /// ownership set by transfer.
        /// </summary>
        protected CouldNotAuthenticateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref {
            get {
                // The class reference is looked up on first use and cached in java_class_handle.
                return JNIEnv.FindClass ("com/digits/sdk/android/CouldNotAuthenticateException", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this exact binding type, for the virtual
        /// versus nonvirtual dispatch checks made by inherited members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (CouldNotAuthenticateException); }
        }
    }
}
