/*
 * Binds ContactsUploadFailureResult, a Parcelable Java object, and its nested Java enum Summary.
 * The outer class exposes the static CREATOR and the instance field summary by reading and writing
 * Java fields through cached field IDs. Parcelable's describeContents and writeToParcel can be
 * called from managed code or, through n_ callbacks, from Java. Summary exposes each enum constant
 * as a static property that reads the matching static Java field on every access, and exposes
 * values() as a managed array. Every field and method ID is looked up lazily and cached in a
 * static.
 */
using System;

using Android.Runtime;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsUploadFailureResult']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/ContactsUploadFailureResult", DoNotGenerateAcw = true)]
    public partial class ContactsUploadFailureResult : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Field IDs for CREATOR and summary start as IntPtr.Zero and are resolved on first access.
        /// </summary>
        static IntPtr CREATOR_jfieldId;
        static IntPtr summary_jfieldId;
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Lcom_digits_sdk_android_ContactsUploadFailureResult_Summary_;
        static IntPtr id_ctor_Landroid_os_Parcel_;
        static IntPtr id_create_Ljava_lang_Exception_;
        static IntPtr id_create_Ljava_util_List_;
        static Delegate cb_describeContents;
        static IntPtr id_describeContents;
        static IntPtr id_groupByType_Ljava_util_List_;
        static IntPtr id_popMostCommon_Ljava_util_Map_;
        static IntPtr id_summarize_Ljava_util_List_;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Used when a Java reference is wrapped. Ownership of javaReference follows the transfer
        /// argument.
        /// </summary>
        protected ContactsUploadFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads the static Java field CREATOR on every access. TransferLocalRef hands the local
        /// reference returned by GetStaticObjectField to the wrapper, so it is released rather than
        /// leaked.
        /// </summary>
        [global::Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("summary")]
        public ContactsUploadFailureResult.Summary SummaryValue {
            get {
                // The getter and setter share one cached field ID, so whichever runs first
                // performs the lookup.
                if (summary_jfieldId == IntPtr.Zero)
                    summary_jfieldId = JNIEnv.GetFieldID (class_ref, "summary", "Lcom/digits/sdk/android/ContactsUploadFailureResult$Summary;");
                // The field is read fresh from the Java object each time; a null Java field yields
                // a null Summary.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, summary_jfieldId);
                return global::Java.Lang.Object.GetObject<ContactsUploadFailureResult.Summary> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (summary_jfieldId == IntPtr.Zero)
                    summary_jfieldId = JNIEnv.GetFieldID (class_ref, "summary", "Lcom/digits/sdk/android/ContactsUploadFailureResult$Summary;");
                // ToLocalJniHandle makes a local reference for the value. The finally block
                // deletes it even if SetField throws, because the Java field keeps its own
                // reference once set.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, summary_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/ContactsUploadFailureResult", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ContactsUploadFailureResult); }
        }

        /// <summary>
        /// Connector for describeContents, named in its Register attribute. It builds the
        /// Java-to-managed delegate once and caches it.
        /// </summary>
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides DescribeContents. The result is the
        /// int that Java receives.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            ContactsUploadFailureResult __this = global::Java.Lang.Object.GetObject<ContactsUploadFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }

        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents ()
        {
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
            try {
                // Exact-type instances dispatch virtually in Java. Managed subclasses call the
                // Java implementation nonvirtually so a base call does not re-enter the override.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_describeContents);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
            } finally {
            }
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// The dest parcel is wrapped without taking ownership, since the JNI caller holds it. The
        /// raw int flags are cast to ParcelableWriteFlags, so flag bits with no named value still
        /// pass through unchanged.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            ContactsUploadFailureResult __this = global::Java.Lang.Object.GetObject<ContactsUploadFailureResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel (dest, flags);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsUploadFailureResult.Summary']"
        [global::Android.Runtime.Register ("com/digits/sdk/android/ContactsUploadFailureResult$Summary", DoNotGenerateAcw = true)]
        public sealed class Summary : global::Java.Lang.Enum
        {
            /// <summary>
            /// One cached field ID per enum constant. GetStaticValue fills each one through its ref
            /// parameter on first use.
            /// </summary>
            static IntPtr BAD_AUTHENTICATION_jfieldId;
            static IntPtr BAD_REQUEST_jfieldId;
            static IntPtr ENTITY_TOO_LARGE_jfieldId;
            static IntPtr INTERNAL_SERVER_jfieldId;
            static IntPtr NETWORK_jfieldId;
            static IntPtr NO_CONTACTS_FOUND_jfieldId;
            static IntPtr PERMISSION_jfieldId;
            static IntPtr RATE_LIMIT_jfieldId;
            static IntPtr SERVER_UNAVAILABLE_jfieldId;
            static IntPtr TIMESTAMP_OUT_OF_BOUNDS_jfieldId;
            static IntPtr UNEXPECTED_jfieldId;
            internal static IntPtr java_class_handle;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;

            /// <summary>
            /// Wraps an existing Java enum constant. Summary values come only from Java, through
            /// the static properties or Values.
            /// </summary>
            internal Summary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Shared by every constant property. fieldId is passed by ref so each constant caches
            /// its own ID in its own static field. The Java field itself is read on each call, and
            /// the local reference is handed to the wrapper with TransferLocalRef.
            /// </summary>
            static Summary GetStaticValue (ref IntPtr fieldId, string fieldName)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, "Lcom/digits/sdk/android/ContactsUploadFailureResult$Summary;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, fieldId);
                return global::Java.Lang.Object.GetObject<ContactsUploadFailureResult.Summary> (__ret, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("BAD_AUTHENTICATION")]
            public static ContactsUploadFailureResult.Summary BadAuthentication {
                // The string must match the Java constant name exactly; a different name makes
                // GetStaticFieldID fail.
                get { return GetStaticValue (ref BAD_AUTHENTICATION_jfieldId, "BAD_AUTHENTICATION"); }
            }

            [global::Android.Runtime.Register ("BAD_REQUEST")]
            public static ContactsUploadFailureResult.Summary BadRequest {
                get { return GetStaticValue (ref BAD_REQUEST_jfieldId, "BAD_REQUEST"); }
            }

            [global::Android.Runtime.Register ("ENTITY_TOO_LARGE")]
            public static ContactsUploadFailureResult.Summary EntityTooLarge {
                get { return GetStaticValue (ref ENTITY_TOO_LARGE_jfieldId, "ENTITY_TOO_LARGE"); }
            }

            [global::Android.Runtime.Register ("INTERNAL_SERVER")]
            public static ContactsUploadFailureResult.Summary InternalServer {
                get { return GetStaticValue (ref INTERNAL_SERVER_jfieldId, "INTERNAL_SERVER"); }
            }

            [global::Android.Runtime.Register ("NETWORK")]
            public static ContactsUploadFailureResult.Summary Network {
                get { return GetStaticValue (ref NETWORK_jfieldId, "NETWORK"); }
            }

            [global::Android.Runtime.Register ("NO_CONTACTS_FOUND")]
            public static ContactsUploadFailureResult.Summary NoContactsFound {
                get { return GetStaticValue (ref NO_CONTACTS_FOUND_jfieldId, "NO_CONTACTS_FOUND"); }
            }

            [global::Android.Runtime.Register ("PERMISSION")]
            public static ContactsUploadFailureResult.Summary Permission {
                get { return GetStaticValue (ref PERMISSION_jfieldId, "PERMISSION"); }
            }

            [global::Android.Runtime.Register ("RATE_LIMIT")]
            public static ContactsUploadFailureResult.Summary RateLimit {
                get { return GetStaticValue (ref RATE_LIMIT_jfieldId, "RATE_LIMIT"); }
            }

            [global::Android.Runtime.Register ("SERVER_UNAVAILABLE")]
            public static ContactsUploadFailureResult.Summary ServerUnavailable {
                get { return GetStaticValue (ref SERVER_UNAVAILABLE_jfieldId, "SERVER_UNAVAILABLE"); }
            }

            [global::Android.Runtime.Register ("TIMESTAMP_OUT_OF_BOUNDS")]
            public static ContactsUploadFailureResult.Summary TimestampOutOfBounds {
                get { return GetStaticValue (ref TIMESTAMP_OUT_OF_BOUNDS_jfieldId, "TIMESTAMP_OUT_OF_BOUNDS"); }
            }

            [global::Android.Runtime.Register ("UNEXPECTED")]
            public static ContactsUploadFailureResult.Summary Unexpected {
                get { return GetStaticValue (ref UNEXPECTED_jfieldId, "UNEXPECTED"); }
            }

            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/digits/sdk/android/ContactsUploadFailureResult$Summary", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (ContactsUploadFailureResult.Summary); }
            }

            /// <summary>
            /// Calls the Java enum's static values() method. GetArray converts the returned Java
            /// array into a managed Summary[] and, with TransferLocalRef, releases the array's
            /// local reference.
            /// </summary>
            [global::Android.Runtime.Register ("values", "()[Lcom/digits/sdk/android/ContactsUploadFailureResult$Summary;", "")]
            public static ContactsUploadFailureResult.Summary[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/digits/sdk/android/ContactsUploadFailureResult$Summary;");
                try {
                    return (ContactsUploadFailureResult.Summary[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ContactsUploadFailureResult.Summary));
                } finally {
                }
            }
        }
    }
}
