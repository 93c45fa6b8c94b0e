/*
 * Binds the Java ContactsHelper so that managed code can read a contacts Cursor from it, and so
 * that managed subclasses can override getContactsCursor and createContactList(Cursor). Calls into
 * Java look up a method ID once against the shared class handle and cache it. Java calls into
 * overrides pass through a cached delegate and a static n_ method that converts references to
 * managed wrappers. The result of createContactList goes back to Java as a Java list of strings.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Database;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsHelper']"
    [global::Android.Runtime.Register("com/digits/sdk/android/ContactsHelper", DoNotGenerateAcw = true)]
    internal partial class ContactsHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached class reference. FindClass fills it on first access and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/digits/sdk/android/ContactsHelper", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ContactsHelper); }
        }

        protected ContactsHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        static Delegate cb_getContactsCursor;
#pragma warning disable 0169
        static Delegate GetGetContactsCursorHandler()
        {
            if (cb_getContactsCursor == null)
                cb_getContactsCursor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContactsCursor);
            return cb_getContactsCursor;
        }

        /// <summary>
        /// Reads the virtual ContactsCursor so that a managed override runs, then returns a fresh
        /// local reference to the cursor for the Java caller.
        /// </summary>
        static IntPtr n_GetContactsCursor(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.ContactsHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ContactsCursor);
        }
#pragma warning restore 0169

        static IntPtr id_getContactsCursor;
        /// <summary>
        /// Public, unlike the members of ContactsClient, so callers outside subclasses can read it.
        /// The getter turns the Java Cursor into a managed ICursor view.
        /// </summary>
        public virtual global::Android.Database.ICursor ContactsCursor
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsHelper']/method[@name='getContactsCursor' and count(parameter)=0]"
            [Register("getContactsCursor", "()Landroid/database/Cursor;", "GetGetContactsCursorHandler")]
            get
            {
                if (id_getContactsCursor == IntPtr.Zero)
                    id_getContactsCursor = JNIEnv.GetMethodID(class_ref, "getContactsCursor", "()Landroid/database/Cursor;");
                try
                {
                    // An exact type match calls virtually. A subclass instead calls the Java
                    // getContactsCursor non-virtually on ThresholdClass, so an override that reads
                    // base.ContactsCursor does not loop back into itself. TransferLocalRef hands
                    // the returned reference to the new wrapper.
                    if (this.GetType() == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor>(JNIEnv.CallObjectMethod(Handle, id_getContactsCursor), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getContactsCursor", "()Landroid/database/Cursor;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_createContactList_Landroid_database_Cursor_;
#pragma warning disable 0169
        static Delegate GetCreateContactList_Landroid_database_Cursor_Handler()
        {
            if (cb_createContactList_Landroid_database_Cursor_ == null)
                cb_createContactList_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateContactList_Landroid_database_Cursor_);
            return cb_createContactList_Landroid_database_Cursor_;
        }

        /// <summary>
        /// Wraps the incoming Cursor without taking ownership and calls the virtual
        /// CreateContactList. It then converts the result into a Java list of strings, returned as
        /// a new local reference for Java.
        /// </summary>
        static IntPtr n_CreateContactList_Landroid_database_Cursor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.ContactsHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Android.Database.ICursor>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(__this.CreateContactList(p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache slot for the createContactList method ID. It stays zero until the ID is looked up.
        /// </summary>
        static IntPtr id_createContactList_Landroid_database_Cursor_;
    }
}
