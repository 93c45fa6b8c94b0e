/*
 * Gives .NET a read-only view of a Java helper that reports a SIM country code and a raw phone
 * number. Instances come only from existing Java references. Each getter resolves and caches its
 * JNI method ID on first use and converts the returned Java string into a .NET string. The n_
 * callbacks take the other direction: they let Java reach overriding managed getters and turn the
 * .NET string back into a new Java string.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='SimManager']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/SimManager", DoNotGenerateAcw=true)]
    internal class SimManager : global::Java.Lang.Object {

        /// <summary>
        /// Cached Java class reference, resolved by class_ref on first access and shared by all
        /// instances.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_telephony_TelephonyManager_Z;
        static Delegate cb_getCountryIso;
        static IntPtr id_getCountryIso;
        static Delegate cb_getRawPhoneNumber;
        static IntPtr id_getRawPhoneNumber;

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected SimManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/SimManager", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SimManager); }
        }

        static Delegate GetGetCountryIsoHandler ()
        {
            if (cb_getCountryIso == null)
                cb_getCountryIso = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountryIso);
            return cb_getCountryIso;
        }

        /// <summary>
        /// Java-side entry for getCountryIso. It finds the managed wrapper, reads the virtual
        /// property and returns the value as a new Java string; a null .NET string becomes a null
        /// reference.
        /// </summary>
        static IntPtr n_GetCountryIso (IntPtr jnienv, IntPtr native__this)
        {
            SimManager instance = global::Java.Lang.Object.GetObject<SimManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (instance.CountryIso);
        }

        /// <summary>
        /// GetString with TransferLocalRef copies the Java string into a .NET string and frees the
        /// local reference; a null Java result yields null.
        /// </summary>
        protected virtual string CountryIso {
            [Register ("getCountryIso", "()Ljava/lang/String;", "GetGetCountryIsoHandler")]
            get {
                if (id_getCountryIso == IntPtr.Zero)
                    id_getCountryIso = JNIEnv.GetMethodID (class_ref, "getCountryIso", "()Ljava/lang/String;");
                try {
                    // An exact-type object uses the cached ID. A subclass calls this class's Java
                    // method non-virtually, so a managed override is not entered again.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCountryIso), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCountryIso", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate GetGetRawPhoneNumberHandler ()
        {
            if (cb_getRawPhoneNumber == null)
                cb_getRawPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawPhoneNumber);
            return cb_getRawPhoneNumber;
        }

        /// <summary>
        /// Java-side entry for getRawPhoneNumber. It works like n_GetCountryIso, converting the
        /// managed value into a new Java string.
        /// </summary>
        static IntPtr n_GetRawPhoneNumber (IntPtr jnienv, IntPtr native__this)
        {
            SimManager instance = global::Java.Lang.Object.GetObject<SimManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (instance.RawPhoneNumber);
        }

        /// <summary>
        /// Returns the phone number string exactly as the Java getter reports it; this wrapper does
        /// no formatting.
        /// </summary>
        protected virtual string RawPhoneNumber {
            [Register ("getRawPhoneNumber", "()Ljava/lang/String;", "GetGetRawPhoneNumberHandler")]
            get {
                if (id_getRawPhoneNumber == IntPtr.Zero)
                    id_getRawPhoneNumber = JNIEnv.GetMethodID (class_ref, "getRawPhoneNumber", "()Ljava/lang/String;");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRawPhoneNumber), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRawPhoneNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // This type is not meant to be used from user code.
    }
}
