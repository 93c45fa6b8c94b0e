/*
 * Binds a Java object implementing IFailureActivityDelegate, whose only call is Init, in both
 * directions. Init on the wrapper invokes the Java init method, and n_Init lets Java reach a
 * managed implementation. The method ID is resolved once per instance from the class taken in the
 * constructor.
 */
using System;
using Android.Runtime;
using Android.App;

namespace Bindings.DigitsKit {

	[global::Android.Runtime.Register ("com/digits/sdk/android/FailureActivityDelegate", DoNotGenerateAcw=true)]
	internal partial class IFailureActivityDelegateInvoker : global::Java.Lang.Object, IFailureActivityDelegate {
		IntPtr class_ref;

		public IFailureActivityDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFailureActivityDelegateInvoker); }
		}

		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IFailureActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		IntPtr id_init;
		public unsafe void Init ()
		{
			// init takes no arguments and returns nothing, so no argument array is needed.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			JNIEnv.CallVoidMethod (Handle, id_init);
		}
	}
}
