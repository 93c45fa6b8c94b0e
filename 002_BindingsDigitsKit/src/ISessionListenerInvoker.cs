/*
 * Wraps a Java session listener object as ISessionListener and supplies the static path by which
 * Java calls its change method on a managed implementation. GetChanged…Handler builds the delegate
 * once and caches it. n_Changed… wraps the borrowed handles and forwards the session to Changed.
 * The wrapper holds a global reference to the object's runtime class from construction until
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[global::Android.Runtime.Register ("com/digits/sdk/android/SessionListener", DoNotGenerateAcw=true)]
	internal partial class ISessionListenerInvoker : global::Java.Lang.Object, ISessionListener
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/SessionListener");

		IntPtr class_ref;

		static Delegate cb_changed_Lcom_digits_sdk_android_DigitsSession_;
		IntPtr id_changed_Lcom_digits_sdk_android_DigitsSession_;

		/// <summary>
		/// Throws InvalidCastException before any reference is taken if the handle is not a session
		/// listener.
		/// </summary>
		public ISessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference survives past the current JNI frame, unlike the local one deleted
			// next.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISessionListenerInvoker); }
		}

		public static ISessionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISessionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.SessionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Reset so that repeated Dispose calls delete the global reference only once.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetChanged_Lcom_digits_sdk_android_DigitsSession_Handler ()
		{
			if (cb_changed_Lcom_digits_sdk_android_DigitsSession_ == null)
				cb_changed_Lcom_digits_sdk_android_DigitsSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Changed_Lcom_digits_sdk_android_DigitsSession_);
			return cb_changed_Lcom_digits_sdk_android_DigitsSession_;
		}

		static void n_Changed_Lcom_digits_sdk_android_DigitsSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitsSession)
		{
			ISessionListener listener = global::Java.Lang.Object.GetObject<ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is borrowed: the wrapper does not take ownership of the session
			// reference.
			DigitsSession digitsSession = global::Java.Lang.Object.GetObject<DigitsSession> (native_digitsSession, JniHandleOwnership.DoNotTransfer);
			listener.Changed (digitsSession);
		}
	}
}
