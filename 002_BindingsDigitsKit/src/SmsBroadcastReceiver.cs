/*
 * Binds a Java SMS broadcast receiver so that .NET code can serve its onReceive. Java calls arrive
 * at n_OnReceive through the handler delegate, which is built once and cached. n_OnReceive wraps
 * the receiver, the Context and the Intent without taking over their references and then calls the
 * instance's virtual OnReceive.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='SmsBroadcastReceiver']"
    [global::Android.Runtime.Register ("com/digits/sdk/android/SmsBroadcastReceiver", DoNotGenerateAcw=true)]
    internal partial class SmsBroadcastReceiver : global::Android.Content.BroadcastReceiver {

        /// <summary>
        /// Cached class handle for this receiver. It hides the base receiver's handle so the lookup
        /// resolves this Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
        static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

        /// <summary>
        /// Wraps an existing Java receiver; no constructor here creates a new Java instance.
        /// </summary>
        protected SmsBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/SmsBroadcastReceiver", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this identifies the exact bound type for the base class's
        /// dispatch checks.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SmsBroadcastReceiver); }
        }

        /// <summary>
        /// Builds the onReceive delegate on the first request and returns the same delegate
        /// afterwards.
        /// </summary>
        static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
        {
            if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
                cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
            return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
        }

        /// <summary>
        /// native_p0 is the Context and native_p1 is the Intent, in the order of the Java
        /// onReceive(Context, Intent) signature.
        /// </summary>
        static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            SmsBroadcastReceiver instance = global::Java.Lang.Object.GetObject<SmsBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
            instance.OnReceive (context, intent);
        }

        // This type is not meant to be used from user code.
    }
}
