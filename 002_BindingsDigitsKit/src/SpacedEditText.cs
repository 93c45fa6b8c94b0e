/*
 * Wraps a Java EditText subclass and adds one member that reads its text without spaces. The
 * UnspacedText getter calls the Java getUnspacedText and wraps the Editable it returns.
 * n_GetUnspacedText runs the other way: it lets Java reach a .NET override and receive that
 * override's result as a new local reference. Instances come only from existing Java references.
 */
using System;
using Android.Runtime;
using Android.Text;

namespace Bindings.DigitsKit {
    [global::Android.Runtime.Register ("com/digits/sdk/android/SpacedEditText", DoNotGenerateAcw=true)]
    public class SpacedEditText : global::Android.Widget.EditText {

        /// <summary>
        /// Cached class handle for this widget, hidden with new so it does not share the EditText
        /// handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        static Delegate cb_getUnspacedText;
        static IntPtr id_getUnspacedText;

        /// <summary>
        /// Wraps an existing Java view; transfer says whether this wrapper owns the reference.
        /// </summary>
        protected SpacedEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/SpacedEditText", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SpacedEditText); }
        }

        static Delegate GetGetUnspacedTextHandler ()
        {
            if (cb_getUnspacedText == null)
                cb_getUnspacedText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnspacedText);
            return cb_getUnspacedText;
        }

        /// <summary>
        /// Finds the managed wrapper for the Java this, reads the virtual property and returns its
        /// Editable as a new local reference; null becomes a zero handle.
        /// </summary>
        static IntPtr n_GetUnspacedText (IntPtr jnienv, IntPtr native__this)
        {
            SpacedEditText instance = global::Java.Lang.Object.GetObject<SpacedEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.UnspacedText);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='SpacedEditText']/method[@name='getUnspacedText' and count(parameter)=0]"
        public virtual global::Android.Text.IEditable UnspacedText
        {
            // Each read makes a JNI call. The returned local reference goes to GetObject, which
            // takes ownership of it and returns an IEditable wrapper.
            [Register ("getUnspacedText", "()Landroid/text/Editable;", "GetGetUnspacedTextHandler")]
            get {
                if (id_getUnspacedText == IntPtr.Zero)
                    id_getUnspacedText = JNIEnv.GetMethodID (class_ref, "getUnspacedText", "()Landroid/text/Editable;");
                try {
                    // An exact-type object uses the cached method ID. A subclass calls this
                    // class's Java method non-virtually, so an override of UnspacedText that calls
                    // base does not recurse.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (JNIEnv.CallObjectMethod (Handle, id_getUnspacedText), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnspacedText", "()Landroid/text/Editable;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
