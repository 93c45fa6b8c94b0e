/*
 * Lets .NET code create a Java sandbox configuration, switch it on or off, choose a mode and
 * attach a mock API implementation, and lets Java call back into .NET overrides of the same
 * members. Each managed member looks up its JNI method ID on first use, caches it in a static
 * field and then calls through on the Java handle. Each n_ method runs the other way: it turns raw
 * JNI handles back into managed objects and invokes the virtual member. The Get...Handler methods
 * build and cache the delegates that the Register attributes name, so every Java-to-.NET call for
 * a member reuses one delegate. The nested Mode type exposes the Java enum constants and values()
 * as managed objects.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
    [global::Android.Runtime.Register ("com/digits/sdk/android/SandboxConfig", DoNotGenerateAcw=true)]
    public partial class SandboxConfig : global::Java.Lang.Object {

        /// <summary>
        /// Cached reference to the Java class. class_ref fills it through JNIEnv.FindClass on first
        /// access, and every instance and every static ID lookup in this class shares it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the no-argument Java constructor. The public constructor resolves it once
        /// and reuses it for every later construction of a plain SandboxConfig.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_ctor_ZLcom_digits_sdk_android_SandboxConfig_Mode_Lcom_digits_sdk_android_ApiInterface_;
        /// <summary>
        /// Each cb_ field holds the delegate that the matching Get...Handler builds on first
        /// request and returns afterwards. Each id_ field caches the JNI method ID that the
        /// matching managed member resolves on its first call.
        /// </summary>
        static Delegate cb_isEnabled;
        static IntPtr id_isEnabled;
        static Delegate cb_getMock;
        static Delegate cb_setMock_Lcom_digits_sdk_android_ApiInterface_;
        static IntPtr id_getMock;
        static IntPtr id_setMock_Lcom_digits_sdk_android_ApiInterface_;
        static Delegate cb_disable;
        static IntPtr id_disable;
        static Delegate cb_enable;
        static IntPtr id_enable;
        static Delegate cb_getMode;
        static IntPtr id_getMode;
        static Delegate cb_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_;
        static IntPtr id_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_;
        static Delegate cb_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_;
        static IntPtr id_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_;

        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a Java object; transfer
        /// says whether this wrapper takes over that reference.
        /// </summary>
        protected SandboxConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object and binds it to this wrapper. The base call passes a zero
        /// handle, so creation below decides which Java class is instantiated.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public SandboxConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, and creating another Java
            // instance would replace it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs a Java instance of its own registered Java type, not of
                // the base class, so that Java calls reach its overrides. JNIEnv creates that
                // instance from the runtime type and the no-argument signature.
                if (GetType () != typeof (SandboxConfig)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // For an exact SandboxConfig, the constructor ID is resolved against the base Java
                // class only once and then cached.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Creation happens in two steps. StartCreateInstance allocates the object, and
                // SetHandle binds this wrapper to it, taking over the local reference.
                // FinishCreateInstance then runs the Java constructor on that handle, so the
                // wrapper is already bound while the constructor runs.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Returns the cached class handle, looking it up first if it is still zero.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/digits/sdk/android/SandboxConfig", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this lets each member tell whether the running object is
        /// exactly SandboxConfig. If it is not, members call the Java implementation of this class
        /// non-virtually, so a managed override that calls base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SandboxConfig); }
        }

        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
            return cb_isEnabled;
        }

        /// <summary>
        /// Entry point for Java calls of isEnabled on a managed subclass. It finds the managed
        /// wrapper for the Java this without taking over the reference, then reads the virtual
        /// property so that any override answers.
        /// </summary>
        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.IsEnabled;
        }

        /// <summary>
        /// Reads the enabled flag of the Java object. Enable and Disable below are the members in
        /// this class that change it.
        /// </summary>
        protected virtual bool IsEnabled {
            [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
            get {
                if (id_isEnabled == IntPtr.Zero)
                    id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
                try {
                    // An exact-type object gets an ordinary virtual call with the cached ID. A
                    // subclass gets a non-virtual call to this class's Java method, and that
                    // method ID is looked up again on every such call instead of being cached.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
                } finally {
                }
            }
        }

        static Delegate GetGetMockHandler ()
        {
            if (cb_getMock == null)
                cb_getMock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMock);
            return cb_getMock;
        }

        /// <summary>
        /// Returns the managed mock to Java as a new local reference that Java owns; a null mock
        /// becomes a zero handle.
        /// </summary>
        static IntPtr n_GetMock (IntPtr jnienv, IntPtr native__this)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.Mock);
        }

        static Delegate GetSetMock_Lcom_digits_sdk_android_ApiInterface_Handler ()
        {
            if (cb_setMock_Lcom_digits_sdk_android_ApiInterface_ == null)
                cb_setMock_Lcom_digits_sdk_android_ApiInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMock_Lcom_digits_sdk_android_ApiInterface_);
            return cb_setMock_Lcom_digits_sdk_android_ApiInterface_;
        }

        /// <summary>
        /// Wraps the incoming Java ApiInterface without taking over its reference and assigns it
        /// through the virtual Mock setter, so an override can intercept it.
        /// </summary>
        static void n_SetMock_Lcom_digits_sdk_android_ApiInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mockInterface)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IApiInterface mockInterface = global::Java.Lang.Object.GetObject<IApiInterface> (native_mockInterface, JniHandleOwnership.DoNotTransfer);
            instance.Mock = mockInterface;
        }

        /// <summary>
        /// The API implementation the sandbox uses. Both accessors are protected, so from .NET only
        /// subclasses can read or replace it.
        /// </summary>
        protected virtual IApiInterface Mock {
            [Register ("getMock", "()Lcom/digits/sdk/android/ApiInterface;", "GetGetMockHandler")]
            get {
                if (id_getMock == IntPtr.Zero)
                    id_getMock = JNIEnv.GetMethodID (class_ref, "getMock", "()Lcom/digits/sdk/android/ApiInterface;");
                try {
                    // The Java result arrives as a local reference. GetObject takes ownership of
                    // it and returns the existing wrapper for that Java object or a new one.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<IApiInterface> (JNIEnv.CallObjectMethod (Handle, id_getMock), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<IApiInterface> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMock", "()Lcom/digits/sdk/android/ApiInterface;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setMock", "(Lcom/digits/sdk/android/ApiInterface;)V", "GetSetMock_Lcom_digits_sdk_android_ApiInterface_Handler")]
            set {
                if (id_setMock_Lcom_digits_sdk_android_ApiInterface_ == IntPtr.Zero)
                    id_setMock_Lcom_digits_sdk_android_ApiInterface_ = JNIEnv.GetMethodID (class_ref, "setMock", "(Lcom/digits/sdk/android/ApiInterface;)V");
                try {
                    // The mock is passed as the single object argument of setMock; a null value
                    // reaches Java as null.
                    JValue[] args = new JValue[] { new JValue (value) };
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setMock_Lcom_digits_sdk_android_ApiInterface_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMock", "(Lcom/digits/sdk/android/ApiInterface;)V"), args);
                } finally {
                }
            }
        }

        static Delegate GetDisableHandler ()
        {
            if (cb_disable == null)
                cb_disable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disable);
            return cb_disable;
        }

        /// <summary>
        /// Java-side entry for disable: it wraps the Java this and calls the virtual Disable.
        /// n_Enable below does the same for enable.
        /// </summary>
        static void n_Disable (IntPtr jnienv, IntPtr native__this)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Disable ();
        }

        /// <summary>
        /// Switches the sandbox off in the Java object. Enable is its counterpart, and both use the
        /// same exact-type dispatch as the other members.
        /// </summary>
        [Register ("disable", "()V", "GetDisableHandler")]
        protected virtual void Disable ()
        {
            if (id_disable == IntPtr.Zero)
                id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_disable);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disable", "()V"));
            } finally {
            }
        }

        static Delegate GetEnableHandler ()
        {
            if (cb_enable == null)
                cb_enable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Enable);
            return cb_enable;
        }

        static void n_Enable (IntPtr jnienv, IntPtr native__this)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Enable ();
        }

        [Register ("enable", "()V", "GetEnableHandler")]
        protected virtual void Enable ()
        {
            if (id_enable == IntPtr.Zero)
                id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_enable);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()V"));
            } finally {
            }
        }

        static Delegate GetGetModeHandler ()
        {
            if (cb_getMode == null)
                cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMode);
            return cb_getMode;
        }

        /// <summary>
        /// Returns the current mode to Java as a new local reference; a null mode becomes a zero
        /// handle.
        /// </summary>
        static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetMode ());
        }

        /// <summary>
        /// Returns the managed wrapper of the Mode value that the Java object currently holds.
        /// </summary>
        [Register ("getMode", "()Lcom/digits/sdk/android/SandboxConfig$Mode;", "GetGetModeHandler")]
        protected virtual SandboxConfig.Mode GetMode ()
        {
            if (id_getMode == IntPtr.Zero)
                id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Lcom/digits/sdk/android/SandboxConfig$Mode;");
            try {
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<SandboxConfig.Mode> (JNIEnv.CallObjectMethod (Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<SandboxConfig.Mode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()Lcom/digits/sdk/android/SandboxConfig$Mode;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate GetIsMode_Lcom_digits_sdk_android_SandboxConfig_Mode_Handler ()
        {
            if (cb_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ == null)
                cb_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMode_Lcom_digits_sdk_android_SandboxConfig_Mode_);
            return cb_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_;
        }

        /// <summary>
        /// Wraps the Java this and the Mode argument without taking over either reference, then
        /// returns the result of the instance's IsMode to Java as a JNI boolean.
        /// </summary>
        static bool n_IsMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sandboxMode)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SandboxConfig.Mode sandboxMode = global::Java.Lang.Object.GetObject<SandboxConfig.Mode> (native_sandboxMode, JniHandleOwnership.DoNotTransfer);
            bool result = instance.IsMode (sandboxMode);
            return result;
        }

        static Delegate GetSetMode_Lcom_digits_sdk_android_SandboxConfig_Mode_Handler ()
        {
            if (cb_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ == null)
                cb_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMode_Lcom_digits_sdk_android_SandboxConfig_Mode_);
            return cb_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_;
        }

        /// <summary>
        /// Java-side entry for setMode. It wraps both references without taking ownership and
        /// passes the mode to the instance's SetMode.
        /// </summary>
        static void n_SetMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sandboxMode)
        {
            SandboxConfig instance = global::Java.Lang.Object.GetObject<SandboxConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SandboxConfig.Mode sandboxMode = global::Java.Lang.Object.GetObject<SandboxConfig.Mode> (native_sandboxMode, JniHandleOwnership.DoNotTransfer);
            instance.SetMode (sandboxMode);
        }

        /// <summary>
        /// Managed view of the Java enum of sandbox modes. Its constants are read from Java static
        /// fields, not held as .NET enum values, so each access returns a wrapper for the Java
        /// constant object.
        /// </summary>
        [Register ("com/digits/sdk/android/SandboxConfig$Mode", DoNotGenerateAcw=true)]
        public sealed class Mode : global::Java.Lang.Enum {

            static IntPtr ADVANCED_jfieldId;
            static IntPtr DEFAULT_jfieldId;
            /// <summary>
            /// Cached class handle for the nested Java enum, kept apart from the enclosing class's
            /// handle by the new modifier.
            /// </summary>
            internal static new IntPtr java_class_handle;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;

            internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks up the static field ID once, then reads the field on every access and wraps
            /// the returned local reference, taking ownership of it.
            /// </summary>
            [Register ("ADVANCED")]
            public static SandboxConfig.Mode Advanced {
                get {
                    if (ADVANCED_jfieldId == IntPtr.Zero)
                        ADVANCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADVANCED", "Lcom/digits/sdk/android/SandboxConfig$Mode;");
                    IntPtr value = JNIEnv.GetStaticObjectField (class_ref, ADVANCED_jfieldId);
                    return global::Java.Lang.Object.GetObject<SandboxConfig.Mode> (value, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Works the same way as Advanced, for the DEFAULT constant.
            /// </summary>
            [Register ("DEFAULT")]
            public static SandboxConfig.Mode Default {
                get {
                    if (DEFAULT_jfieldId == IntPtr.Zero)
                        DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/digits/sdk/android/SandboxConfig$Mode;");
                    IntPtr value = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
                    return global::Java.Lang.Object.GetObject<SandboxConfig.Mode> (value, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Finds the nested class by its binary name, which uses the $ separator that JNI
            /// requires for inner classes.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/digits/sdk/android/SandboxConfig$Mode", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (SandboxConfig.Mode); }
            }

            /// <summary>
            /// Calls the Java enum's static values() and converts the returned Java array into a
            /// managed array of Mode wrappers, in the order the Java enum declares its constants.
            /// </summary>
            [Register ("values", "()[Lcom/digits/sdk/android/SandboxConfig$Mode;", "")]
            public static SandboxConfig.Mode[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/digits/sdk/android/SandboxConfig$Mode;");
                try {
                    return (SandboxConfig.Mode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SandboxConfig.Mode));
                } finally {
                }
            }
        }
    }
}
