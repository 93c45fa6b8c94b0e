/*
 * Wraps a Java com.digits.sdk.android.ContactsActivityDelegate as a managed
 * IContactsActivityDelegate and carries init() in both directions: the public Init calls the Java
 * method on the wrapped object, while n_Init lets Java reach a managed implementation. The
 * constructor validates the handle and keeps a global class reference that Init uses for method
 * lookup and Dispose releases.
 */
using System;
using Android.Runtime;
using Android.App;
using Bindings.DigitsKit;
using Android.Content;

namespace Bindings.DigitsKit {
	[global::Android.Runtime.Register ("com/digits/sdk/android/ContactsActivityDelegate", DoNotGenerateAcw=true)]
	internal class IContactsActivityDelegateInvoker : global::Java.Lang.Object, IContactsActivityDelegate {
		/// <summary>
		/// Global reference to the wrapped object's class; Init resolves its method ID against it,
		/// so it must stay set until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs first, so a handle of another Java type is rejected with
		/// InvalidCastException.
		/// </summary>
		public IContactsActivityDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global reference and then freed, since
			// locals end with the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IContactsActivityDelegateInvoker); }
		}

		public static IContactsActivityDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContactsActivityDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.ContactsActivityDelegate"));
			return handle;
		}

        protected override void Dispose(bool disposing)
        {
            // The field is cleared after the delete, so disposing twice frees the reference only
            // once.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// The delegate for n_Init is created on first use and kept in a static field for all later
		/// requests.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Looks up the managed peer for the Java caller without taking its reference, then runs
		/// its Init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IContactsActivityDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		IntPtr id_init;
		public void Init ()
		{
			// The method ID for init with signature ()V is looked up on first call and cached in
			// this instance for later calls.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			JNIEnv.CallVoidMethod (Handle, id_init);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/ContactsActivityDelegate");
	}
}
