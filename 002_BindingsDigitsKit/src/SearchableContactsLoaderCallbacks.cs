/*
 * Exposes a Java contacts loader callback class, a subclass of
 * DigitsContactsCursorLoaderCallbacks, to .NET for wrapping instances that Java creates. It
 * contributes only two string keys for intent extras and its own class lookup.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='SearchableContactsLoaderCallbacks']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/SearchableContactsLoaderCallbacks", DoNotGenerateAcw=true)]
    internal class SearchableContactsLoaderCallbacks : DigitsContactsCursorLoaderCallbacks {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='SearchableContactsLoaderCallbacks']/field[@name='EXTRA_INVITES']"
        [Register ("EXTRA_INVITES")]
        public const string ExtraInvites = (string) "invitedPhoneNumbers";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='SearchableContactsLoaderCallbacks']/field[@name='EXTRA_SEARCH_PREFIX']"
        [Register ("EXTRA_SEARCH_PREFIX")]
        public const string ExtraSearchPrefix = (string) "search_prefix";

        /// <summary>
        /// Cached class handle for this subclass. It is hidden with new so the lookup resolves this
        /// Java class and not the base class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsCursorAdapter_;

        /// <summary>
        /// The only constructor wraps an existing Java reference, so .NET code cannot create a new
        /// Java instance through this type.
        /// </summary>
        protected SearchableContactsLoaderCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/SearchableContactsLoaderCallbacks", ref java_class_handle);
            }
        }

        /// <summary>
        /// Points exact-type dispatch in the base class at this Java class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SearchableContactsLoaderCallbacks); }
        }

        // This type is not meant to be used from user code.
    }
}
