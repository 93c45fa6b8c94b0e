/*
 * Wraps the Java class com/digits/sdk/android/ContactsClient so that managed code can call its
 * service, upload and delete methods through JNI, and so that a managed subclass can override
 * them. Each bound member pairs a cached JNI method ID, used for calls from C# into Java, with a
 * lazily built delegate and a static n_ method, used when Java calls a method that a managed
 * subclass overrides. The class handle behind class_ref and every cached ID and delegate are
 * static, so all instances share them. The two nested wrappers bind Java inner callback classes
 * the same way, and each keeps its own class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Bindings.TwitterSdk.Core;

namespace Bindings.DigitsKit
{
    [global::Android.Runtime.Register("com/digits/sdk/android/ContactsClient", DoNotGenerateAcw = true)]
    internal partial class ContactsClient : Java.Lang.Object
    {
        /// <summary>
        /// Cache slot for the JNI class reference. It stays IntPtr.Zero until class_ref is first
        /// read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass looks the Java class up only while the cached handle is zero. It stores the
        /// result through the ref argument, so later reads return the same handle without another
        /// lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/digits/sdk/android/ContactsClient", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own method bodies must run when a managed subclass calls into this
        /// binding. The non-virtual branches below dispatch against it.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every call compares this with GetType(). Equal means the object is exactly this binding;
        /// anything else means a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ContactsClient); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists. transfer says whether
        /// the new wrapper takes over the JNI reference or leaves it with the caller.
        /// </summary>
        protected ContactsClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Built once and then reused, so the runtime hands the same native entry point to Java for
        /// every managed subclass that overrides DigitsApiService.
        /// </summary>
        static Delegate cb_getDigitsApiService;
#pragma warning disable 0169
        /// <summary>
        /// Named by string in the Register attribute on DigitsApiService. The runtime calls it when
        /// it registers a managed override, and the first call creates and caches the delegate.
        /// </summary>
        static Delegate GetGetDigitsApiServiceHandler()
        {
            if (cb_getDigitsApiService == null)
                cb_getDigitsApiService = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDigitsApiService);
            return cb_getDigitsApiService;
        }

        /// <summary>
        /// Runs when Java calls getDigitsApiService on an object backed by a managed subclass. It
        /// finds the managed wrapper for the Java this without taking over the reference, reads the
        /// virtual property so the override runs, and returns a new local reference for Java to
        /// receive.
        /// </summary>
        static IntPtr n_GetDigitsApiService(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactsClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DigitsApiService);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for getDigitsApiService. It is looked up once against class_ref and then
        /// shared by all instances.
        /// </summary>
        static IntPtr id_getDigitsApiService;
        /// <summary>
        /// Returns a managed view of the UserAuthApiInterface object that the Java getter produces.
        /// Asking GetObject for the interface type lets it wrap whichever Java class implements it.
        /// </summary>
        protected virtual global::Bindings.DigitsKit.IUserAuthApiInterface DigitsApiService
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsClient']/method[@name='getDigitsApiService' and count(parameter)=0]"
            [Register("getDigitsApiService", "()Lcom/digits/sdk/android/UserAuthApiInterface;", "GetGetDigitsApiServiceHandler")]
            get
            {
                // The lookup runs on first use only. A JNI method ID stays valid while its class
                // is loaded, so caching it is enough.
                if (id_getDigitsApiService == IntPtr.Zero)
                    id_getDigitsApiService = JNIEnv.GetMethodID(class_ref, "getDigitsApiService", "()Lcom/digits/sdk/android/UserAuthApiInterface;");
                try
                {

                    // An exact type match calls the Java method virtually. For a managed subclass,
                    // the call goes non-virtually to ThresholdClass so that the Java body runs; a
                    // virtual call would land back in the managed override and could recurse
                    // without end. TransferLocalRef lets the wrapper own, and later free, the
                    // local reference the call returns.
                    if (this.GetType() == ThresholdType)
                        return GetObject<global::Bindings.DigitsKit.IUserAuthApiInterface>(JNIEnv.CallObjectMethod(Handle, id_getDigitsApiService), JniHandleOwnership.TransferLocalRef);
                    else
                        return GetObject<global::Bindings.DigitsKit.IUserAuthApiInterface>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDigitsApiService", "()Lcom/digits/sdk/android/UserAuthApiInterface;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to deleteAllUploadedContacts on a managed subclass. It is
        /// created on the first request.
        /// </summary>
        static Delegate cb_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_;
#pragma warning disable 0169
        static Delegate GetDeleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_Handler()
        {
            if (cb_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_ == null)
                cb_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DeleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_);
            return cb_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_;
        }

        /// <summary>
        /// Converts the Java callback argument to its managed wrapper without taking ownership,
        /// because the reference belongs to the Java caller. It then calls the virtual method so
        /// that a managed override receives the callback.
        /// </summary>
        static void n_DeleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactsClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Bindings.DigitsKit.ContactsCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteAllUploadedContacts(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor names only ContactsCallback because Java erases the DeleteUserResult type
        /// argument. This ID therefore matches the method whatever the callback's type argument.
        /// </summary>
        static IntPtr id_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsClient']/method[@name='deleteAllUploadedContacts' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.ContactsCallback&lt;com.digits.sdk.android.DeleteUserResult&gt;']]"
        [Register("deleteAllUploadedContacts", "(Lcom/digits/sdk/android/ContactsCallback;)V", "GetDeleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_Handler")]
        protected virtual unsafe void DeleteAllUploadedContacts(global::Bindings.DigitsKit.ContactsCallback p0)
        {
            if (id_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_ == IntPtr.Zero)
                id_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_ = JNIEnv.GetMethodID(class_ref, "deleteAllUploadedContacts", "(Lcom/digits/sdk/android/ContactsCallback;)V");
            try
            {
                // Stack buffer sized to the single parameter. It lives only until this method
                // returns, which covers the JNI call, so nothing has to be freed.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // Same dispatch rule as DigitsApiService. On the subclass branch the method ID is
                // looked up again on each call rather than taken from the cache.
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_deleteAllUploadedContacts_Lcom_digits_sdk_android_ContactsCallback_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteAllUploadedContacts", "(Lcom/digits/sdk/android/ContactsCallback;)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The _I suffix mirrors the (I)V descriptor: one int parameter and no return value.
        /// </summary>
        static Delegate cb_sandboxedContactUpload_I;
#pragma warning disable 0169
        static Delegate GetSandboxedContactUpload_IHandler()
        {
            if (cb_sandboxedContactUpload_I == null)
                cb_sandboxedContactUpload_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SandboxedContactUpload_I);
            return cb_sandboxedContactUpload_I;
        }

        /// <summary>
        /// The int arrives by value across JNI, so unlike object arguments it needs no wrapper
        /// lookup.
        /// </summary>
        static void n_SandboxedContactUpload_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactsClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SandboxedContactUpload(p0);
        }
#pragma warning restore 0169

        static IntPtr id_sandboxedContactUpload_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsClient']/method[@name='sandboxedContactUpload' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("sandboxedContactUpload", "(I)V", "GetSandboxedContactUpload_IHandler")]
        protected virtual unsafe void SandboxedContactUpload(int p0)
        {
            if (id_sandboxedContactUpload_I == IntPtr.Zero)
                id_sandboxedContactUpload_I = JNIEnv.GetMethodID(class_ref, "sandboxedContactUpload", "(I)V");
            try
            {
                JValue* __args = stackalloc JValue[1];
                // The JValue holds the int itself. For example, SandboxedContactUpload(5) fills
                // the one slot with 5, and Java receives the int 5.
                __args[0] = new JValue(p0);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_sandboxedContactUpload_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sandboxedContactUpload", "(I)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for Java calls to startContactsService(Context) on a managed subclass. It is
        /// cached after the first request.
        /// </summary>
        static Delegate cb_startContactsService_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetStartContactsService_Landroid_content_Context_Handler()
        {
            if (cb_startContactsService_Landroid_content_Context_ == null)
                cb_startContactsService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartContactsService_Landroid_content_Context_);
            return cb_startContactsService_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the incoming Context reference without taking ownership and passes it to the
        /// virtual StartContactsService.
        /// </summary>
        static void n_StartContactsService_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactsClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartContactsService(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for descriptor (Landroid/content/Context;)V, which means one Context argument
        /// and a void result.
        /// </summary>
        static IntPtr id_startContactsService_Landroid_content_Context_;
        [Register("startContactsService", "(Landroid/content/Context;)V", "GetStartContactsService_Landroid_content_Context_Handler")]
        protected virtual unsafe void StartContactsService(global::Android.Content.Context p0)
        {
            if (id_startContactsService_Landroid_content_Context_ == IntPtr.Zero)
                id_startContactsService_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "startContactsService", "(Landroid/content/Context;)V");
            try
            {
                JValue* __args = stackalloc JValue[1];
                // A JValue built from a Java object carries that object's JNI handle, so Java
                // receives the same Context instance.
                __args[0] = new JValue(p0);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_startContactsService_Landroid_content_Context_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startContactsService", "(Landroid/content/Context;)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The Action's last three types follow the Java parameters in order: an object handle, an
        /// int and an object handle.
        /// </summary>
        static Delegate cb_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_;
#pragma warning disable 0169
        static Delegate GetStartContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_Handler()
        {
            if (cb_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_ == null)
                cb_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_StartContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_);
            return cb_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_;
        }

        /// <summary>
        /// p1 stays a plain int, while native_p0 and native_p2 are object references. The Integer
        /// is a boxed Java object, so it arrives as a handle and is wrapped with GetObject like the
        /// Context.
        /// </summary>
        static void n_StartContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<ContactsClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = GetObject<global::Java.Lang.Integer>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.StartContactsUploadActivity(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Descriptor (Landroid/content/Context;ILjava/lang/Integer;)V: a Context, a primitive int
        /// and a boxed Integer, with a void result.
        /// </summary>
        static IntPtr id_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_;
        [Register("startContactsUploadActivity", "(Landroid/content/Context;ILjava/lang/Integer;)V", "GetStartContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_Handler")]
        protected virtual unsafe void StartContactsUploadActivity(global::Android.Content.Context p0, int p1, global::Java.Lang.Integer p2)
        {
            if (id_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_ == IntPtr.Zero)
                id_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_ = JNIEnv.GetMethodID(class_ref, "startContactsUploadActivity", "(Landroid/content/Context;ILjava/lang/Integer;)V");
            try
            {
                // Slots follow descriptor order. A call with (context, 3, someInteger) puts the
                // Context handle in slot 0, the value 3 in slot 1 and the Integer handle in slot
                // 2; reordering them would pass values to the wrong Java parameters.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_startContactsUploadActivity_Landroid_content_Context_ILjava_lang_Integer_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startContactsUploadActivity", "(Landroid/content/Context;ILjava/lang/Integer;)V"), __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsClient.DeleteContactsCallbackWrapper']"
        [global::Android.Runtime.Register("com/digits/sdk/android/ContactsClient$DeleteContactsCallbackWrapper", DoNotGenerateAcw = true)]
        internal partial class DeleteContactsCallbackWrapper : ContactsCallback
        {
            /// <summary>
            /// Declared new to hide the static handle inherited from ContactsCallback, so this
            /// binding caches its own Java class in a separate slot.
            /// </summary>
            new internal static IntPtr java_class_handle;
            internal new static IntPtr class_ref
            {
                get
                {
                    // The $ in the name is how the JVM names the inner class
                    // DeleteContactsCallbackWrapper of ContactsClient.
                    return JNIEnv.FindClass("com/digits/sdk/android/ContactsClient$DeleteContactsCallbackWrapper", ref java_class_handle);
                }
            }

            /// <summary>
            /// ID slots named after the Java constructor, which takes a ContactsClient, a
            /// ContactsCallback and a DigitsEventCollector, and after the failure and success
            /// callbacks with their parameter types.
            /// </summary>
            static IntPtr id_ctor_Lcom_digits_sdk_android_ContactsClient_Lcom_digits_sdk_android_ContactsCallback_Lcom_digits_sdk_android_DigitsEventCollector_;
            static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
            static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;

            /// <summary>
            /// Overrides the inherited value so that non-virtual dispatch targets this inner class
            /// rather than its Java base.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(ContactsClient.DeleteContactsCallbackWrapper); }
            }

            /// <summary>
            /// Wraps only Java instances that already exist; no managed path here creates a new
            /// Java object.
            /// </summary>
            protected DeleteContactsCallbackWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {

            }

            static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named for Java's failure(TwitterException). It is created once and cached
            /// like the outer class's handlers.
            /// </summary>
            static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler()
            {
                if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
                    cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
                return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
            }

            /// <summary>
            /// Wraps the Java this and the TwitterException argument without taking ownership, then
            /// calls Failure so that a managed override receives the error.
            /// </summary>
            static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<ContactsClient.DeleteContactsCallbackWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Bindings.TwitterSdk.Core.TwitterException>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Failure(p0);
            }
#pragma warning restore 0169

            static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
#pragma warning disable 0169
            static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler()
            {
                if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
                    cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Success_Lcom_twitter_sdk_android_core_Result_);
                return cb_success_Lcom_twitter_sdk_android_core_Result_;
            }

            /// <summary>
            /// Same path for success: the Java Result is wrapped without ownership and handed to
            /// the virtual Success.
            /// </summary>
            static void n_Success_Lcom_twitter_sdk_android_core_Result_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<ContactsClient.DeleteContactsCallbackWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Bindings.TwitterSdk.Core.Result>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Success(p0);
            }
#pragma warning restore 0169
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsClient.FoundContactsCallbackWrapper']"
        [global::Android.Runtime.Register("com/digits/sdk/android/ContactsClient$FoundContactsCallbackWrapper", DoNotGenerateAcw = true)]
        internal partial class FoundContactsCallbackWrapper : Callback
        {
            /// <summary>
            /// Hides the handle inherited from Callback, so this inner class keeps a separately
            /// cached class reference.
            /// </summary>
            new internal static IntPtr java_class_handle;
            internal new static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/digits/sdk/android/ContactsClient$FoundContactsCallbackWrapper", ref java_class_handle);
                }
            }

            /// <summary>
            /// Constructor slot named for (ContactsClient, Callback, DigitsEventCollector).
            /// Callback here is the twitter core type, not ContactsCallback.
            /// </summary>
            static IntPtr id_ctor_Lcom_digits_sdk_android_ContactsClient_Lcom_twitter_sdk_android_core_Callback_Lcom_digits_sdk_android_DigitsEventCollector_;
            static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
            static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;

            /// <summary>
            /// Points non-virtual dispatch at the FoundContactsCallbackWrapper Java class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(ContactsClient.FoundContactsCallbackWrapper); }
            }

            protected FoundContactsCallbackWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {

            }

            static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
#pragma warning disable 0169
            static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler()
            {
                if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
                    cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
                return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
            }

            /// <summary>
            /// Mirrors the delete wrapper: it wraps the Java this and the exception, then calls the
            /// virtual Failure.
            /// </summary>
            static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<ContactsClient.FoundContactsCallbackWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Bindings.TwitterSdk.Core.TwitterException>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Failure(p0);
            }
#pragma warning restore 0169

            static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
#pragma warning disable 0169
            static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler()
            {
                if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
                    cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Success_Lcom_twitter_sdk_android_core_Result_);
                return cb_success_Lcom_twitter_sdk_android_core_Result_;
            }

            /// <summary>
            /// Wraps the Java Result without taking ownership and passes it to the virtual Success.
            /// </summary>
            static void n_Success_Lcom_twitter_sdk_android_core_Result_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<ContactsClient.FoundContactsCallbackWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = GetObject<global::Bindings.TwitterSdk.Core.Result>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Success(p0);
            }
#pragma warning restore 0169
        }
    }
}
