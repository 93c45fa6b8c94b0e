/*
 * Lets managed code call a Java EventsStorageListener through JNI, and lets Java reach a managed
 * listener through a static callback. Both directions exist for the single onRollOver(String)
 * method. The constructor and Dispose follow the same pattern as the EventsStorage wrapper:
 * validate the handle, then pin the runtime class as a global reference until disposal.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorageListener']"
    [global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventsStorageListener", DoNotGenerateAcw=true)]
    internal partial class IEventsStorageListenerInvoker : global::Java.Lang.Object, IEventsStorageListener {

        static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventsStorageListener");
        IntPtr class_ref;

        /// <summary>
        /// Validate runs first, so a handle that is not an EventsStorageListener throws
        /// InvalidCastException before the base object owns it.
        /// </summary>
        public IEventsStorageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Promotes the object's class to a global reference so the onRollOver method ID can be
            // resolved on later calls, and frees the temporary local reference right away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IEventsStorageListenerInvoker); }
        }

        public static new IEventsStorageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IEventsStorageListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.EventsStorageListener"));
            return handle;
        }

        /// <summary>
        /// class_ref is zeroed after release, so a repeated Dispose does not delete the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        static Delegate cb_onRollOver_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnRollOver_Ljava_lang_String_Handler ()
        {
            if (cb_onRollOver_Ljava_lang_String_ == null)
                cb_onRollOver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRollOver_Ljava_lang_String_);
            return cb_onRollOver_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string is converted to a managed string without taking ownership, then
        /// passed to the managed listener.
        /// </summary>
        static void n_OnRollOver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
        {
            global::Bindings.FabricSdk.Services.Events.IEventsStorageListener __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
            __this.OnRollOver (stringParam);
        }
#pragma warning restore 0169

        IntPtr id_onRollOver_Ljava_lang_String_;
        /// <summary>
        /// The method ID is resolved against class_ref on the first call and cached for this
        /// instance.
        /// </summary>
        public void OnRollOver (string stringParam)
        {
            if (id_onRollOver_Ljava_lang_String_ == IntPtr.Zero)
                id_onRollOver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRollOver", "(Ljava/lang/String;)V");
            // A local Java string is created for the argument and deleted after the call returns.
            IntPtr native_stringParam = JNIEnv.NewString (stringParam);
            JNIEnv.CallVoidMethod (Handle, id_onRollOver_Ljava_lang_String_, new JValue (native_stringParam));
            JNIEnv.DeleteLocalRef (native_stringParam);
        }
    }
}
