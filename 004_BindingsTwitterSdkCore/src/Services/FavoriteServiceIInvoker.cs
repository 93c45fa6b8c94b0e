/*
 * Xamarin.Android binding invokers that let managed code hold Java objects implementing the
 * Twitter SDK's FavoriteService, ListService, MediaService and SearchService interfaces as their
 * managed interfaces. Each invoker checks in its constructor that the handle is an instance of the
 * Java interface, keeps a global reference to the object's runtime class for the base
 * Java.Lang.Object, and frees that reference on Dispose. The static n_ methods are native entry
 * points: they turn raw JNI handles into the managed target and arguments without taking
 * ownership, call the interface method, and hand the result back as a new local JNI handle. Each
 * Get...Handler method wraps its n_ method in a delegate once and caches it in a static field.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services
{
    [Android.Runtime.Register("com/twitter/sdk/android/core/services/FavoriteService", DoNotGenerateAcw=true)]
    internal partial class IFavoriteServiceInvoker : Java.Lang.Object, IFavoriteService
    {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, which may be a
        /// subclass of the interface. The constructor sets it, ThresholdClass returns it, and
        /// Dispose releases it and resets it to IntPtr.Zero.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Cached native-callable delegate for n_Create_…, shared by every instance of this type.
        /// It stays null until the handler getter first runs.
        /// </summary>
        static Delegate cb_create_Ljava_lang_Long_Ljava_lang_Boolean_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the cached one after that. There is no
        /// lock, so two threads racing here may each build a delegate; both wrap the same static
        /// callback and the last assignment is kept.
        /// </summary>
        static Delegate GetCreate_Ljava_lang_Long_Ljava_lang_Boolean_Handler ()
        {
            if (cb_create_Ljava_lang_Long_Ljava_lang_Boolean_ == null)
                cb_create_Ljava_lang_Long_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Create_Ljava_lang_Long_Ljava_lang_Boolean_));
            return cb_create_Ljava_lang_Long_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Native entry point for Create. Every handle is read with DoNotTransfer, so the caller
        /// keeps ownership of its references and the managed wrappers never delete them.
        /// </summary>
        static IntPtr n_Create_Ljava_lang_Long_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_boolean)
        {
            // Resolves the Java receiver to the managed IFavoriteService, which is the object
            // whose Create actually runs.
            IFavoriteService __this = Java.Lang.Object.GetObject<IFavoriteService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Boxed Java Long and Boolean stay as Java wrapper objects rather than C# primitives,
            // so the nullability of the Java parameters is preserved.
            Java.Lang.Long longParam = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean @boolean = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a fresh local reference to the returned object's Java peer,
            // which is the form the native caller receives as its return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (longParam, @boolean));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the Destroy callback, built lazily by the getter below in the same
        /// way as the Create one.
        /// </summary>
        static Delegate cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetDestroy_Ljava_lang_Long_Ljava_lang_Boolean_Handler ()
        {
            if (cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ == null)
                cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Destroy_Ljava_lang_Long_Ljava_lang_Boolean_));
            return cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Unpacks the Destroy arguments exactly as n_Create does, then returns Destroy's result as
        /// a new local handle.
        /// </summary>
        static IntPtr n_Destroy_Ljava_lang_Long_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_boolean)
        {
            IFavoriteService __this = Java.Lang.Object.GetObject<IFavoriteService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean @boolean = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Destroy (longParam, @boolean));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for List, whose callback takes six arguments besides the environment and
        /// receiver.
        /// </summary>
        static Delegate cb_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetList_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
        {
            if (cb_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ == null)
                cb_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_List_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_));
            return cb_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// The List parameters are converted one by one in declaration order. Any reordering here
        /// would pass values to the wrong positions of List, because many share the same type.
        /// </summary>
        static IntPtr n_List_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_stringParam, IntPtr native_integer, IntPtr native_stringParam2, IntPtr native_stringParam3, IntPtr native_boolean)
        {
            IFavoriteService __this = Java.Lang.Object.GetObject<IFavoriteService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam, JniHandleOwnership.DoNotTransfer);
            // Java strings arrive as handles; JNIEnv.GetString copies their contents into .NET
            // strings, unlike the numeric and boolean arguments, which stay Java objects.
            string stringParam = Android.Runtime.JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Integer integer = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
            string stringParam2 = Android.Runtime.JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
            string stringParam3 = Android.Runtime.JNIEnv.GetString (native_stringParam3, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean @boolean = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.List (longParam, stringParam, integer, stringParam2, stringParam3, @boolean));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_create_Ljava_lang_Long_Ljava_lang_Boolean_;
        IntPtr id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_;
        IntPtr id_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_;
        /// <summary>
        /// Resolved once per type by the static initializer. Validate compares incoming handles
        /// against it, so it is in place before any constructor body runs.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/FavoriteService");

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
        /// throws before the base class takes it under the given transfer mode.
        /// </summary>
        public IFavoriteServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that is only valid in the current JNI frame.
            // It is promoted to a global reference so it can outlive that frame, and the local one
            // is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Reports the Java class and the managed type that the base Java.Lang.Object associates
        /// with this wrapper. The class comes from the actual instance, not from java_class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IFavoriteServiceInvoker); }
        }

        /// <summary>
        /// Converts a raw handle to the managed interface through the runtime's object lookup. The
        /// transfer argument decides whether ownership of the handle passes to the returned
        /// wrapper.
        /// </summary>
        public static IFavoriteService GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IFavoriteService> (handle, transfer);
        }

        /// <summary>
        /// Example: a handle to an object whose class does not implement FavoriteService fails
        /// IsInstanceOf. The exception then names that object's class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.FavoriteService"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference at most once. Zeroing it afterwards makes a second Dispose
        /// skip DeleteGlobalRef. The base class is disposed last, after the class reference is
        /// gone.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
    }

    [Android.Runtime.Register("com/twitter/sdk/android/core/services/ListService", DoNotGenerateAcw=true)]
    internal partial class IListServiceInvoker : Java.Lang.Object, IListService
    {
        /// <summary>
        /// Global reference to the runtime class of the wrapped ListService object. It has the same
        /// lifetime as in the invoker above: set in the constructor, cleared in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Static cache for the Statuses callback delegate, filled on the first handler request.
        /// </summary>
        static Delegate cb_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetStatuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler ()
        {
            if (cb_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_ == null)
                cb_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_));
            return cb_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Native entry point for Statuses. Three Long values, two strings, one Integer and two
        /// Booleans are unwrapped in the order Java passes them, without taking ownership of any
        /// handle.
        /// </summary>
        static IntPtr n_Statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_longParam2, IntPtr native_longParam3, IntPtr native_longParam4, IntPtr native_integer, IntPtr native_boolean, IntPtr native_boolean2)
        {
            IListService __this = Java.Lang.Object.GetObject<IListService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam, JniHandleOwnership.DoNotTransfer);
            string stringParam = Android.Runtime.JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
            string stringParam2 = Android.Runtime.JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam2 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam2, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam3 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam3, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam4 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam4, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Integer integer = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean @boolean = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean boolean2 = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_boolean2, JniHandleOwnership.DoNotTransfer);
            // The managed Statuses result is turned into a new local JNI reference for the native
            // caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Statuses (longParam, stringParam, stringParam2, longParam2, longParam3, longParam4, integer, @boolean, boolean2));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        /// <summary>
        /// The ListService class is looked up by its JNI name with slashes, while the Validate
        /// message below uses the dotted form.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/ListService");

        /// <summary>
        /// Same construction sequence as above: validate the handle, hand it to the base, then pin
        /// the object's class with a global reference.
        /// </summary>
        public IListServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// ThresholdClass exposes the pinned class, and ThresholdType names this invoker as the
        /// managed counterpart.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IListServiceInvoker); }
        }

        /// <summary>
        /// Static converter from a raw handle to IListService, delegating to the runtime lookup
        /// with the caller's ownership mode.
        /// </summary>
        public static IListService GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IListService> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects handles whose objects are not ListService instances by throwing
            // InvalidCastException, which stops construction.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.ListService"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference if one is held, then resets the field so repeated
        /// disposal is harmless.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
    }

    [Android.Runtime.Register("com/twitter/sdk/android/core/services/MediaService", DoNotGenerateAcw=true)]
    internal partial class IMediaServiceInvoker : Java.Lang.Object, IMediaService
    {
        /// <summary>
        /// Holds the global class reference for the wrapped MediaService object until Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Cached delegate for the Upload callback, shared across all MediaService invokers.
        /// </summary>
        static Delegate cb_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_;
#pragma warning disable 0169
        static Delegate GetUpload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Handler ()
        {
            if (cb_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_ == null)
                cb_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_));
            return cb_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_;
        }

        /// <summary>
        /// Native entry point for Upload. The three arguments are OkHttp RequestBody objects,
        /// wrapped as Square.OkHttp3.RequestBody without taking ownership.
        /// </summary>
        static IntPtr n_Upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestBody, IntPtr native_requestBody2, IntPtr native_requestBody3)
        {
            IMediaService __this = Java.Lang.Object.GetObject<IMediaService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each body is unwrapped separately; their order decides which Upload parameter each
            // one fills.
            Square.OkHttp3.RequestBody requestBody = Java.Lang.Object.GetObject<Square.OkHttp3.RequestBody> (native_requestBody, JniHandleOwnership.DoNotTransfer);
            Square.OkHttp3.RequestBody requestBody2 = Java.Lang.Object.GetObject<Square.OkHttp3.RequestBody> (native_requestBody2, JniHandleOwnership.DoNotTransfer);
            Square.OkHttp3.RequestBody requestBody3 = Java.Lang.Object.GetObject<Square.OkHttp3.RequestBody> (native_requestBody3, JniHandleOwnership.DoNotTransfer);
            // Upload's return value goes back to the native caller as a freshly created local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Upload (requestBody, requestBody2, requestBody3));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_;
        /// <summary>
        /// Class handle for MediaService, used only to check incoming handles in Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/MediaService");

        /// <summary>
        /// The handle is validated first. The global class reference is then taken from Handle,
        /// which the base constructor has set by the time this body runs.
        /// </summary>
        public IMediaServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Returns the object's own class reference, which is IntPtr.Zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IMediaServiceInvoker); }
        }

        /// <summary>
        /// Wraps a raw handle as IMediaService under the given transfer mode.
        /// </summary>
        public static IMediaService GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IMediaService> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // An object whose class does not implement MediaService causes an InvalidCastException
            // naming its class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.MediaService"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Frees the MediaService class reference and zeroes it before base disposal.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

    }

    [Android.Runtime.Register("com/twitter/sdk/android/core/services/SearchService", DoNotGenerateAcw=true)]
    internal partial class ISearchServiceInvoker : Java.Lang.Object, ISearchService
    {
        /// <summary>
        /// Global reference to the runtime class of the wrapped SearchService object, owned by this
        /// instance.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Cached delegate for the Tweets callback, which carries the longest argument list in this
        /// file.
        /// </summary>
        static Delegate cb_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetTweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Handler ()
        {
            if (cb_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_ == null)
                cb_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_));
            return cb_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Native entry point for Tweets. It unwraps five strings, a Geocode, an Integer, two Longs
        /// and a Boolean in Java parameter order, borrowing every handle.
        /// </summary>
        static IntPtr n_Tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_geocode, IntPtr native_stringParam2, IntPtr native_stringParam3, IntPtr native_stringParam4, IntPtr native_integer, IntPtr native_stringParam5, IntPtr native_longParam, IntPtr native_longParam2, IntPtr native_boolean)
        {
            ISearchService __this = Java.Lang.Object.GetObject<ISearchService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string stringParam = Android.Runtime.JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
            // The Geocode argument is resolved to the binding's managed Params.Geocode wrapper
            // rather than to a string or primitive.
            global::Bindings.TwitterSdk.Core.Services.Params.Geocode geocode = Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.Params.Geocode> (native_geocode, JniHandleOwnership.DoNotTransfer);
            string stringParam2 = Android.Runtime.JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
            string stringParam3 = Android.Runtime.JNIEnv.GetString (native_stringParam3, JniHandleOwnership.DoNotTransfer);
            string stringParam4 = Android.Runtime.JNIEnv.GetString (native_stringParam4, JniHandleOwnership.DoNotTransfer);
            // The count-like Integer and the Long arguments stay boxed Java objects, so a null
            // passed from Java reaches Tweets as null and not as zero.
            Java.Lang.Integer integer = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
            string stringParam5 = Android.Runtime.JNIEnv.GetString (native_stringParam5, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long longParam2 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_longParam2, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Boolean @boolean = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
            // Calls Tweets on the managed receiver and converts the result into a new local handle
            // for the native caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Tweets (stringParam, geocode, stringParam2, stringParam3, stringParam4, integer, stringParam5, longParam, longParam2, @boolean));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_;
        /// <summary>
        /// SearchService class handle, looked up once when the type is initialized.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/SearchService");

        /// <summary>
        /// Validates the handle, hands it to the base, then keeps a global reference to the
        /// instance's class.
        /// </summary>
        public ISearchServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the pinned class for this SearchService instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ISearchServiceInvoker); }
        }

        /// <summary>
        /// Converts a raw handle to ISearchService, honouring the caller's ownership choice.
        /// </summary>
        public static ISearchService GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ISearchService> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException when the object does not implement SearchService, so no
            // invoker is built for it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.SearchService"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Releases the class reference only while it is non-zero, then clears the field.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            // Base disposal runs after the class reference is released, matching the other three
            // invokers.
            base.Dispose (disposing);
        }
    }
}
