/*
 * Wraps a Java object that implements the ActivityLifecycle interface so managed code can hold it
 * as IActivityLifecycle. It also routes Java's onActivityResult(int, int, Activity) calls into a
 * managed implementation. The constructor checks the handle's class and keeps a global reference
 * to that class, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ActivityLifecycle']"
	[Register ("com/digits/sdk/android/ActivityLifecycle", DoNotGenerateAcw=true)]
	internal partial class IActivityLifecycleInvoker : Java.Lang.Object, IActivityLifecycle {

		IntPtr class_ref;

		/// <summary>
		/// Validate runs on the handle before the base constructor takes it, so a handle of the
		/// wrong Java class throws InvalidCastException before any wrapper exists.
		/// </summary>
		public IActivityLifecycleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one for the wrapper's lifetime, and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IActivityLifecycleInvoker); }
		}

		static Delegate cb_onActivityResult_IILandroid_app_Activity_;
		/// <summary>
		/// Builds the JNI-callable delegate on first request and caches it in the static field, so
		/// every later request returns the same delegate and the static field keeps it reachable.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_app_Activity_Handler ()
		{
			if (cb_onActivityResult_IILandroid_app_Activity_ == null)
				cb_onActivityResult_IILandroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_app_Activity_);
			return cb_onActivityResult_IILandroid_app_Activity_;
		}

		static void n_OnActivityResult_IILandroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Bindings.DigitsKit.IActivityLifecycle __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityLifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p2 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (p0, p1, p2);
		}
		private IntPtr id_onActivityResult_IILandroid_app_Activity_;

		public static new IActivityLifecycle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IActivityLifecycle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.ActivityLifecycle"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/ActivityLifecycle");

	}
}
