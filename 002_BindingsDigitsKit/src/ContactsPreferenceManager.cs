/*
 * Binds the Java class ContactsPreferenceManager to a managed peer. Each Java method here has a
 * pair of cached values: a JNI method ID for calls from managed code into Java, and a delegate for
 * calls from Java back into managed code. The properties and methods call into Java through the
 * peer's Handle. The n_ callbacks go the other way: they map the Java `this` to its managed
 * wrapper and run the virtual member, so overrides in managed subclasses take effect. All lookups
 * are lazy and cached in static fields shared by every instance.
 */
using System;

using Android.Runtime;
using Android.Content;
using Java.Interop;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsPreferenceManager']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/ContactsPreferenceManager", DoNotGenerateAcw = true)]
    internal partial class ContactsPreferenceManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference, filled in by JNIEnv.FindClass the first time class_ref is
        /// read and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each cb_ field holds a delegate that is built once by its Get...Handler method. Each id_
        /// field holds a method ID that stays IntPtr.Zero until its first call. Both are static, so
        /// every instance shares them.
        /// </summary>
        static Delegate cb_hasContactImportPermissionGranted;
        static IntPtr id_hasContactImportPermissionGranted;
        static Delegate cb_clearContactImportPermissionGranted;
        static IntPtr id_clearContactImportPermissionGranted;
        static Delegate cb_setContactImportPermissionGranted;
        static IntPtr id_setContactImportPermissionGranted;
        static Delegate cb_setContactsReadTimestamp_J;
        static IntPtr id_setContactsReadTimestamp_J;
        static Delegate cb_setContactsUploaded_I;
        static IntPtr id_setContactsUploaded_I;

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether this wrapper
        /// takes ownership of javaReference, which decides who must release the JNI reference.
        /// </summary>
        protected ContactsPreferenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static IntPtr class_ref {
            get {
                // Passing java_class_handle by ref lets FindClass do the class lookup once and
                // return the cached handle on later reads.
                return JNIEnv.FindClass ("com/digits/sdk/android/ContactsPreferenceManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are compared against the runtime type to choose between
        /// virtual and nonvirtual Java calls in the members below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ContactsPreferenceManager); }
        }

        /// <summary>
        /// This is the connector named in the Register attribute on
        /// HasContactImportPermissionGranted. The Android runtime calls it to get the native
        /// callback when a managed subclass overrides the property. The delegate is created on
        /// first request and cached.
        /// </summary>
        static Delegate GetHasContactImportPermissionGrantedHandler ()
        {
            if (cb_hasContactImportPermissionGranted == null)
                cb_hasContactImportPermissionGranted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasContactImportPermissionGranted);
            return cb_hasContactImportPermissionGranted;
        }

        /// <summary>
        /// Runs when Java calls hasContactImportPermissionGranted on an object whose managed type
        /// overrides it. DoNotTransfer is used because the JNI caller owns native__this, so the
        /// wrapper must not delete that reference.
        /// </summary>
        static bool n_HasContactImportPermissionGranted (IntPtr jnienv, IntPtr native__this)
        {
            ContactsPreferenceManager __this = global::Java.Lang.Object.GetObject<ContactsPreferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasContactImportPermissionGranted;
        }

        protected virtual bool HasContactImportPermissionGranted {
            [global::Android.Runtime.Register ("hasContactImportPermissionGranted", "()Z", "GetHasContactImportPermissionGrantedHandler")]
            get {
                // The method ID is looked up only once; its "()Z" signature means no arguments and
                // a boolean result.
                if (id_hasContactImportPermissionGranted == IntPtr.Zero)
                    id_hasContactImportPermissionGranted = JNIEnv.GetMethodID (class_ref, "hasContactImportPermissionGranted", "()Z");
                try {
                    // If the object is exactly this type, a normal virtual call lets Java
                    // dispatch. For a managed subclass, the nonvirtual call runs the Java
                    // implementation directly. A base call from an override would otherwise reach
                    // the managed override again and recurse.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_hasContactImportPermissionGranted);
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasContactImportPermissionGranted", "()Z"));
                } finally {
                }
            }
        }

        static Delegate GetClearContactImportPermissionGrantedHandler ()
        {
            if (cb_clearContactImportPermissionGranted == null)
                cb_clearContactImportPermissionGranted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearContactImportPermissionGranted);
            return cb_clearContactImportPermissionGranted;
        }

        static void n_ClearContactImportPermissionGranted (IntPtr jnienv, IntPtr native__this)
        {
            ContactsPreferenceManager __this = global::Java.Lang.Object.GetObject<ContactsPreferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearContactImportPermissionGranted ();
        }

        [global::Android.Runtime.Register ("clearContactImportPermissionGranted", "()V", "GetClearContactImportPermissionGrantedHandler")]
        protected virtual void ClearContactImportPermissionGranted ()
        {
            // The "()V" signature (no arguments, void result) must match the Java method, or
            // GetMethodID fails.
            if (id_clearContactImportPermissionGranted == IntPtr.Zero)
                id_clearContactImportPermissionGranted = JNIEnv.GetMethodID (class_ref, "clearContactImportPermissionGranted", "()V");
            try {
                // The same exact-type test as the property getter keeps base calls from subclasses
                // out of endless recursion.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_clearContactImportPermissionGranted);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearContactImportPermissionGranted", "()V"));
            } finally {
            }
        }

        static Delegate GetSetContactImportPermissionGrantedHandler ()
        {
            if (cb_setContactImportPermissionGranted == null)
                cb_setContactImportPermissionGranted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetContactImportPermissionGranted);
            return cb_setContactImportPermissionGranted;
        }

        static void n_SetContactImportPermissionGranted (IntPtr jnienv, IntPtr native__this)
        {
            ContactsPreferenceManager __this = global::Java.Lang.Object.GetObject<ContactsPreferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetContactImportPermissionGranted ();
        }

        [global::Android.Runtime.Register ("setContactImportPermissionGranted", "()V", "GetSetContactImportPermissionGrantedHandler")]
        protected virtual void SetContactImportPermissionGranted ()
        {
            // The method ID is resolved lazily, like its siblings, and stays cached for the life
            // of the process.
            if (id_setContactImportPermissionGranted == IntPtr.Zero)
                id_setContactImportPermissionGranted = JNIEnv.GetMethodID (class_ref, "setContactImportPermissionGranted", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setContactImportPermissionGranted);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContactImportPermissionGranted", "()V"));
            } finally {
            }
        }

        static Delegate GetSetContactsReadTimestamp_JHandler ()
        {
            if (cb_setContactsReadTimestamp_J == null)
                cb_setContactsReadTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetContactsReadTimestamp_J);
            return cb_setContactsReadTimestamp_J;
        }

        /// <summary>
        /// The _J suffix and the long parameter match the JNI "J" type. Java's 64-bit long arrives
        /// unchanged as a C# long, so the timestamp needs no conversion before it is forwarded.
        /// </summary>
        static void n_SetContactsReadTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
        {
            ContactsPreferenceManager __this = global::Java.Lang.Object.GetObject<ContactsPreferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetContactsReadTimestamp (timestamp);
        }

        static Delegate GetSetContactsUploaded_IHandler ()
        {
            if (cb_setContactsUploaded_I == null)
                cb_setContactsUploaded_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContactsUploaded_I);
            return cb_setContactsUploaded_I;
        }

        /// <summary>
        /// The int count maps one-to-one to the JNI "I" type and is passed straight to the managed
        /// SetContactsUploaded.
        /// </summary>
        static void n_SetContactsUploaded_I (IntPtr jnienv, IntPtr native__this, int count)
        {
            ContactsPreferenceManager __this = global::Java.Lang.Object.GetObject<ContactsPreferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetContactsUploaded (count);
        }
    }
}
