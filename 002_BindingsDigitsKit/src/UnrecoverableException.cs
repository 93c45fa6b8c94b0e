/*
 * Gives .NET a typed wrapper for the Java UnrecoverableException, a subtype of DigitsException, so
 * that error handling can tell it apart by type. Instances are created only around existing Java
 * references.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='UnrecoverableException']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/UnrecoverableException", DoNotGenerateAcw=true)]
    public class UnrecoverableException : DigitsException
    {
        /// <summary>
        /// Cached class handle for this exception type, hiding the base exception's handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        static IntPtr id_ctor_Ljava_lang_String_;
        static IntPtr id_ctor_Ljava_lang_String_ILcom_digits_sdk_android_models_AuthConfigResponse_;

        /// <summary>
        /// Wraps an existing Java exception object; transfer decides who owns the reference.
        /// </summary>
        protected UnrecoverableException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/UnrecoverableException", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (UnrecoverableException); }
        }
    }
}
