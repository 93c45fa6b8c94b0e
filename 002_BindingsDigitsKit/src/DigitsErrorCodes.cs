/*
 * Wraps the Java class com/digits/sdk/android/DigitsErrorCodes so that C# code can read its error
 * message strings and its codeIdMap field, and so that managed subclasses can supply those strings
 * to Java callers. Reads go from the virtual properties through cached JNI IDs into Java. Java
 * callbacks come back through the n_ methods, whose delegates the Get...Handler methods create
 * once and keep. Every lookup resolves the class through class_ref, which caches it in
 * java_class_handle.
 */
using System;
using System.Text;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsErrorCodes']"
    [Register("com/digits/sdk/android/DigitsErrorCodes", DoNotGenerateAcw = true)]
    internal partial class DigitsErrorCodes : global::Java.Lang.Object, IErrorCodes
    {
        /// <summary>
        /// Cached JNI field ID for codeIdMap. Whichever accessor runs first fills it.
        /// </summary>
        static IntPtr codeIdMap_jfieldId;
        internal static IntPtr java_class_handle;
        static Delegate cb_getDefaultMessage;
        static IntPtr id_getDefaultMessage;
        static Delegate cb_getNetworkError;
        static IntPtr id_getNetworkError;
        static Delegate cb_getMessage_I;
        static IntPtr id_getMessage_I;

        protected DigitsErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register ("codeIdMap")]
        protected global::Android.Util.SparseIntArray CodeIdMap {
            get {

                if (codeIdMap_jfieldId == IntPtr.Zero)
                    codeIdMap_jfieldId = JNIEnv.GetFieldID (class_ref, "codeIdMap", "Landroid/util/SparseIntArray;");
                // GetObjectField returns a local reference, and TransferLocalRef on the next line
                // hands it to the wrapper to release.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, codeIdMap_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseIntArray> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (codeIdMap_jfieldId == IntPtr.Zero)
                    codeIdMap_jfieldId = JNIEnv.GetFieldID (class_ref, "codeIdMap", "Landroid/util/SparseIntArray;");
                 // value becomes a temporary local reference for SetField. The finally block
                 // deletes that reference even if SetField throws, while the Java field keeps its
                 // own reference to the array.
                 IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                 try {
                     JNIEnv.SetField (Handle, codeIdMap_jfieldId, native_value);
                 } finally {
                     JNIEnv.DeleteLocalRef (native_value);
                 }
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/DigitsErrorCodes", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (DigitsErrorCodes); }
        }

        static Delegate GetGetDefaultMessageHandler ()
        {
            if (cb_getDefaultMessage == null)
                cb_getDefaultMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultMessage);
            return cb_getDefaultMessage;
        }

        static IntPtr n_GetDefaultMessage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsErrorCodes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed DefaultMessage, which may come from a subclass override, is copied into
            // a new Java string that is returned to the caller.
            return JNIEnv.NewString (__this.DefaultMessage);
        }

        public virtual string DefaultMessage {
            [Register ("getDefaultMessage", "()Ljava/lang/String;", "GetGetDefaultMessageHandler")]
            get {
                if (id_getDefaultMessage == IntPtr.Zero)
                    id_getDefaultMessage = JNIEnv.GetMethodID (class_ref, "getDefaultMessage", "()Ljava/lang/String;");
                // When the object is exactly this type, a virtual Java call is correct. For a
                // managed subclass, the nonvirtual call on ThresholdClass runs the Java
                // implementation, so an override that reads base.DefaultMessage does not loop back
                // into itself through Java. That branch looks up its method ID again on every
                // call.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDefaultMessage), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetNetworkErrorHandler ()
        {
            if (cb_getNetworkError == null)
                cb_getNetworkError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkError);
            return cb_getNetworkError;
        }

        static IntPtr n_GetNetworkError (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsErrorCodes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.NetworkError);
        }

        public virtual string NetworkError {
            [Register ("getNetworkError", "()Ljava/lang/String;", "GetGetNetworkErrorHandler")]
            get {
                if (id_getNetworkError == IntPtr.Zero)
                    id_getNetworkError = JNIEnv.GetMethodID (class_ref, "getNetworkError", "()Ljava/lang/String;");
                // Same split between virtual and nonvirtual calls as in DefaultMessage, applied to
                // getNetworkError.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNetworkError), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkError", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetMessage_IHandler ()
        {
            if (cb_getMessage_I == null)
                cb_getMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMessage_I);
            return cb_getMessage_I;
        }

        static IntPtr n_GetMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsErrorCodes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int code that Java passes as p0 reaches GetMessage unchanged, and the resulting
            // managed string returns to Java as a new Java string.
            return JNIEnv.NewString (__this.GetMessage (p0));
        }
    }
}
