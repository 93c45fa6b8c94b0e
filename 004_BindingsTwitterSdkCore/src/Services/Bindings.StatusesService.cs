/*
 * Lets Java code call into a managed implementation of the StatusesService Java interface, and
 * lets managed code hold Java objects that implement it. A wrapper is built from a JNI handle,
 * checked against the interface class, and keeps a global reference to the object's runtime class
 * until it is disposed. For each of the ten Java methods handled here, a Get...Handler method
 * builds a native-callable delegate around an n_ method once and caches it in a static field. When
 * Java calls in, the n_ method turns each argument handle into a managed wrapper or string, calls
 * the matching IStatusesService method on the receiver's managed peer, and returns the result as a
 * local JNI reference.
 */
using Android.Runtime;
using System;

namespace Bindings.TwitterSdk.Core.Services
{
    [Register("com/twitter/sdk/android/core/services/StatusesService", DoNotGenerateAcw = true)]
    internal partial class IStatusesServiceInvoker : Java.Lang.Object, IStatusesService, IJavaObject, IDisposable
    {
        /// <summary>
        /// Static class reference for the interface, resolved once when the type is initialized;
        /// Validate tests every incoming handle against it.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/twitter/sdk/android/core/services/StatusesService");

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a class
        /// implementing the interface rather than the interface itself. It is set in the
        /// constructor, returned as ThresholdClass, and released and zeroed in Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Each cb_ field caches the delegate its Get...Handler method builds, so later lookups
        /// reuse one instance, and the static field keeps that delegate reachable for as long as
        /// the type is loaded.
        /// </summary>
        private static Delegate cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_;
        private IntPtr id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_;
        private static Delegate cb_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private IntPtr id_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private static Delegate cb_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private IntPtr id_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private static Delegate cb_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private IntPtr id_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private static Delegate cb_retweet_Ljava_lang_Long_Ljava_lang_Boolean_;
        private IntPtr id_retweet_Ljava_lang_Long_Ljava_lang_Boolean_;
        private static Delegate cb_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private IntPtr id_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private static Delegate cb_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private IntPtr id_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private static Delegate cb_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_;
        private IntPtr id_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_;
        private static Delegate cb_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_;
        private IntPtr id_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_;
        private static Delegate cb_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;
        private IntPtr id_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_;

        /// <summary>
        /// Validate runs inside the base-constructor argument, so an incompatible handle throws
        /// InvalidCastException before the base class takes ownership of it according to transfer.
        /// </summary>
        public IStatusesServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid for the current native
            // frame, so it is promoted before it is stored.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            // The global reference stays valid across calls and threads until Dispose deletes it.
            class_ref = JNIEnv.NewGlobalRef(localClass);
            // The local reference is no longer needed once the global one exists; deleting it
            // keeps it from occupying a local-reference slot.
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// The base class reads this class handle. It is the instance's concrete class captured at
        /// construction, and it becomes IntPtr.Zero after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// Reports the invoker type itself as the managed type paired with ThresholdClass.
        /// </summary>
        protected override Type ThresholdType => typeof(IStatusesServiceInvoker);

        /// <summary>
        /// Maps a raw handle to its IStatusesService view and passes the caller's ownership choice
        /// through unchanged, so the caller decides whether the handle is adopted or only borrowed.
        /// </summary>
        public static IStatusesService GetObject(IntPtr handle, JniHandleOwnership transfer)
            => Java.Lang.Object.GetObject<IStatusesService>(handle, transfer);

        /// <summary>
        /// Returns the handle unchanged when the Java object is an instance of the interface class.
        /// Otherwise it throws, naming both the object's actual class and the expected interface,
        /// so a mismatch is reported instead of producing a wrapper around the wrong kind of
        /// object.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.twitter.sdk.android.core.services.StatusesService"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference that this wrapper owns before the base class releases the
        /// object handle itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard and the reset below make a second Dispose call a no-op for class_ref
            // instead of deleting the same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            // Called last, so the base cleanup happens after this subclass has released its own
            // reference.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps an argument handle that Java passed in. DoNotTransfer leaves the reference owned
        /// by the JNI caller, so the wrapper never deletes it.
        /// </summary>
        private static T Wrap<T>(IntPtr handle) where T : class, IJavaObject
            => Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.DoNotTransfer);

        /// <summary>
        /// Copies a java.lang.String argument into a managed string without taking ownership of the
        /// incoming reference.
        /// </summary>
        private static string WrapString(IntPtr handle)
            => JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer);

        /// <summary>
        /// Resolves the Java receiver of an incoming call to its managed IStatusesService peer; the
        /// JNI environment pointer is passed along with the handle.
        /// </summary>
        private static IStatusesService WrapThis(IntPtr jnienv, IntPtr native__this)
            => Java.Lang.Object.GetObject<IStatusesService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

        /// <summary>
        /// Builds the destroy callback once. The Func type lists jnienv, the receiver and two
        /// argument pointers, with an IntPtr result, which is five IntPtr type parameters in all.
        /// JNINativeWrapper.CreateDelegate wraps the n_ method so native code can invoke it.
        /// </summary>
        private static Delegate GetDestroy_Ljava_lang_Long_Ljava_lang_Boolean_Handler()
            => cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_
               ?? (cb_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Destroy_Ljava_lang_Long_Ljava_lang_Boolean_)));

        /// <summary>
        /// Entry point for the Java destroy call. The name's suffix spells the Java parameter types
        /// in order: java.lang.Long, then java.lang.Boolean.
        /// </summary>
        private static IntPtr n_Destroy_Ljava_lang_Long_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_boolean)
        {
            var service = WrapThis(jnienv, native__this);
            var id = Wrap<Java.Lang.Long>(native_longParam);
            var trimUser = Wrap<Java.Lang.Boolean>(native_boolean);
            // The managed result is turned into a new local reference, which Java receives as the
            // method's return value.
            return JNIEnv.ToLocalJniHandle(service.Destroy(id, trimUser));
        }

        /// <summary>
        /// Same caching pattern as the destroy handler, with seven arguments. Adding jnienv, the
        /// receiver and the result gives ten IntPtr type parameters.
        /// </summary>
        private static Delegate GetHomeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler()
            => cb_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_
               ?? (cb_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_HomeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_)));

        /// <summary>
        /// Unwraps Integer, Long, Long and then four Booleans in signature order. Reordering any
        /// line would hand a value to the wrong managed parameter.
        /// </summary>
        private static IntPtr n_HomeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_integer, IntPtr native_longParam, IntPtr native_longParam2, IntPtr native_boolean, IntPtr native_boolean2, IntPtr native_boolean3, IntPtr native_boolean4)
        {
            var service = WrapThis(jnienv, native__this);
            var integer = Wrap<Java.Lang.Integer>(native_integer);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var longParam2 = Wrap<Java.Lang.Long>(native_longParam2);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            var boolean4 = Wrap<Java.Lang.Boolean>(native_boolean4);
            return JNIEnv.ToLocalJniHandle(service.HomeTimeline(integer, longParam, longParam2, boolean, boolean2, boolean3, boolean4));
        }

        /// <summary>
        /// Caches the lookup callback, which takes four arguments: one String followed by three
        /// Booleans.
        /// </summary>
        private static Delegate GetLookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler()
            => cb_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_
               ?? (cb_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_)));

        /// <summary>
        /// The first argument is the only one that is converted to a managed string rather than
        /// wrapped as a Java object.
        /// </summary>
        private static IntPtr n_Lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_boolean, IntPtr native_boolean2, IntPtr native_boolean3)
        {
            var service = WrapThis(jnienv, native__this);
            // A managed string is produced here because the managed Lookup method receives a
            // string rather than a java.lang.String wrapper.
            var stringParam = WrapString(native_stringParam);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            return JNIEnv.ToLocalJniHandle(service.Lookup(stringParam, boolean, boolean2, boolean3));
        }

        /// <summary>
        /// Caches the mentions timeline callback, which takes six arguments and so uses a Func with
        /// nine IntPtr type parameters.
        /// </summary>
        private static Delegate GetMentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler()
            => cb_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_
               ?? (cb_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_MentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_)));

        /// <summary>
        /// Same argument layout as retweetsOfMe: one Integer, two Longs and three Booleans, which
        /// is homeTimeline minus its last Boolean.
        /// </summary>
        private static IntPtr n_MentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_integer, IntPtr native_longParam, IntPtr native_longParam2, IntPtr native_boolean, IntPtr native_boolean2, IntPtr native_boolean3)
        {
            var service = WrapThis(jnienv, native__this);
            var integer = Wrap<Java.Lang.Integer>(native_integer);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var longParam2 = Wrap<Java.Lang.Long>(native_longParam2);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            return JNIEnv.ToLocalJniHandle(service.MentionsTimeline(integer, longParam, longParam2, boolean, boolean2, boolean3));
        }

        /// <summary>
        /// Caches the retweet callback, which has the same two-argument shape as destroy and
        /// unretweet.
        /// </summary>
        private static Delegate GetRetweet_Ljava_lang_Long_Ljava_lang_Boolean_Handler()
            => cb_retweet_Ljava_lang_Long_Ljava_lang_Boolean_
               ?? (cb_retweet_Ljava_lang_Long_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Retweet_Ljava_lang_Long_Ljava_lang_Boolean_)));

        /// <summary>
        /// Forwards a Long and a Boolean to the managed Retweet method and returns its result to
        /// Java.
        /// </summary>
        private static IntPtr n_Retweet_Ljava_lang_Long_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_boolean)
        {
            var service = WrapThis(jnienv, native__this);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            return JNIEnv.ToLocalJniHandle(service.Retweet(longParam, boolean));
        }

        /// <summary>
        /// Caches the retweets-of-me callback. It has the same nine-parameter delegate shape as
        /// mentionsTimeline but its own field, so each Java method keeps a distinct delegate.
        /// </summary>
        private static Delegate GetRetweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler()
            => cb_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_
               ?? (cb_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_RetweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_)));

        /// <summary>
        /// Converts arguments in the order Integer, Long, Long, Boolean, Boolean, Boolean before
        /// calling RetweetsOfMe.
        /// </summary>
        private static IntPtr n_RetweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_integer, IntPtr native_longParam, IntPtr native_longParam2, IntPtr native_boolean, IntPtr native_boolean2, IntPtr native_boolean3)
        {
            var service = WrapThis(jnienv, native__this);
            var integer = Wrap<Java.Lang.Integer>(native_integer);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var longParam2 = Wrap<Java.Lang.Long>(native_longParam2);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            return JNIEnv.ToLocalJniHandle(service.RetweetsOfMe(integer, longParam, longParam2, boolean, boolean2, boolean3));
        }

        /// <summary>
        /// Caches the show callback, which takes one Long and three Booleans.
        /// </summary>
        private static Delegate GetShow_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler()
            => cb_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_
               ?? (cb_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_)));

        /// <summary>
        /// Same flow as lookup, but the first argument is a java.lang.Long wrapper instead of a
        /// string.
        /// </summary>
        private static IntPtr n_Show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_boolean, IntPtr native_boolean2, IntPtr native_boolean3)
        {
            var service = WrapThis(jnienv, native__this);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            return JNIEnv.ToLocalJniHandle(service.Show(longParam, boolean, boolean2, boolean3));
        }

        /// <summary>
        /// Caches the unretweet callback, which has the same shape as retweet.
        /// </summary>
        private static Delegate GetUnretweet_Ljava_lang_Long_Ljava_lang_Boolean_Handler()
            => cb_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_
               ?? (cb_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Unretweet_Ljava_lang_Long_Ljava_lang_Boolean_)));

        /// <summary>
        /// Forwards a Long and a Boolean to the managed Unretweet method.
        /// </summary>
        private static IntPtr n_Unretweet_Ljava_lang_Long_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_boolean)
        {
            var service = WrapThis(jnienv, native__this);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            return JNIEnv.ToLocalJniHandle(service.Unretweet(longParam, boolean));
        }

        /// <summary>
        /// Caches the update callback, which takes nine arguments; with jnienv, the receiver and
        /// the result, the Func has twelve IntPtr type parameters.
        /// </summary>
        private static Delegate GetUpdate_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_Handler()
            => cb_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_
               ?? (cb_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_)));

        /// <summary>
        /// Mixes three kinds of argument: the first, sixth and ninth are strings, while the rest
        /// are Long, Boolean and Double wrappers.
        /// </summary>
        private static IntPtr n_Update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_longParam, IntPtr native_boolean, IntPtr native_doubleParam, IntPtr native_doubleParam2, IntPtr native_stringParam2, IntPtr native_boolean2, IntPtr native_boolean3, IntPtr native_stringParam3)
        {
            var service = WrapThis(jnienv, native__this);
            var stringParam = WrapString(native_stringParam);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            // Both Double values are kept as java.lang.Double wrappers, like every other
            // non-string argument, rather than being unboxed to primitives.
            var doubleParam = Wrap<Java.Lang.Double>(native_doubleParam);
            var doubleParam2 = Wrap<Java.Lang.Double>(native_doubleParam2);
            var stringParam2 = WrapString(native_stringParam2);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            var stringParam3 = WrapString(native_stringParam3);
            // Argument positions must match the Java signature exactly. In the suffix, the Boolean
            // after the Long is third and the two Booleans after the second String are seventh and
            // eighth.
            return JNIEnv.ToLocalJniHandle(service.Update(stringParam, longParam, boolean, doubleParam, doubleParam2, stringParam2, boolean2, boolean3, stringParam3));
        }

        /// <summary>
        /// Caches the user timeline callback, which also has nine arguments and so uses twelve
        /// IntPtr type parameters.
        /// </summary>
        private static Delegate GetUserTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler()
            => cb_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_
               ?? (cb_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(
                   new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_UserTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_)));

        /// <summary>
        /// The only method here that starts with a Long followed by a String, before the Integer,
        /// two Longs and four Booleans.
        /// </summary>
        private static IntPtr n_UserTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_longParam, IntPtr native_stringParam, IntPtr native_integer, IntPtr native_longParam2, IntPtr native_longParam3, IntPtr native_boolean, IntPtr native_boolean2, IntPtr native_boolean3, IntPtr native_boolean4)
        {
            var service = WrapThis(jnienv, native__this);
            var longParam = Wrap<Java.Lang.Long>(native_longParam);
            var stringParam = WrapString(native_stringParam);
            var integer = Wrap<Java.Lang.Integer>(native_integer);
            var longParam2 = Wrap<Java.Lang.Long>(native_longParam2);
            var longParam3 = Wrap<Java.Lang.Long>(native_longParam3);
            var boolean = Wrap<Java.Lang.Boolean>(native_boolean);
            var boolean2 = Wrap<Java.Lang.Boolean>(native_boolean2);
            var boolean3 = Wrap<Java.Lang.Boolean>(native_boolean3);
            var boolean4 = Wrap<Java.Lang.Boolean>(native_boolean4);
            // All nine converted values are passed in declaration order, and the returned object
            // becomes a local reference for the Java caller.
            return JNIEnv.ToLocalJniHandle(service.UserTimeline(longParam, stringParam, integer, longParam2, longParam3, boolean, boolean2, boolean3, boolean4));
        }
    }
}
