/*
 * Wraps a Java object that implements com.digits.sdk.android.AuthCallback so managed code can hold
 * it as an IAuthCallback, and routes Java calls to failure and success into a managed
 * IAuthCallback. The constructor first checks the handle against the Java interface, then pins the
 * object's runtime class as a global reference that ThresholdClass exposes and Dispose releases.
 * Each incoming Java call enters through a static n_ method, which finds the managed peer for the
 * Java this, wraps the arguments and calls the matching interface method; the paired Get...Handler
 * method builds that entry point's delegate once and caches it.
 */
using System;
using System.Text;
using Android.Runtime;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {
	[global::Android.Runtime.Register ("com/digits/sdk/android/AuthCallback", DoNotGenerateAcw=true)]
	internal partial class IAuthCallbackInvoker : global::Java.Lang.Object, IAuthCallback {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is non-zero from construction
		/// until Dispose, and it is the one JNI reference this instance frees itself.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs while the base-constructor argument is evaluated, so a handle of the wrong
		/// Java type throws InvalidCastException before the base class takes ownership of it.
		/// </summary>
		public IAuthCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame, so it
			// is promoted to a global one and the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAuthCallbackInvoker); }
		}

		public static IAuthCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthCallback> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against java_class_ref, which FindClass fills when the type is
		/// initialized; the exception message names the handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.AuthCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deletion makes a second Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_failure_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_Failure on the first request and returns the cached
		/// one on later requests; the static field also keeps it from being garbage-collected.
		/// </summary>
		static Delegate GetFailure_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_failure_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_failure_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_digits_sdk_android_DigitsException_);
			return cb_failure_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// DoNotTransfer leaves both JNI references owned by the Java caller, so neither the peer
		/// lookup nor the exception wrapper deletes them.
		/// </summary>
		static void n_Failure_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitsException)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IAuthCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var digitsException = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (native_digitsException, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Failure (digitsException);
		}

		IntPtr id_failure_Lcom_digits_sdk_android_DigitsException_;

		static Delegate cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetSuccess_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_Handler ()
		{
			if (cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ == null)
				cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_);
			return cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_;
		}

		static void n_Success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitsSession, IntPtr native_stringParam)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IAuthCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var digitsSession = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (native_digitsSession, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string argument is converted to a managed string before Success receives
			// it, and its reference is left with the caller like the others.
			string p1 = Android.Runtime.JNIEnv.GetString (native_stringParam, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Success (digitsSession, p1);
		}

		IntPtr id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_;

		/// <summary>
		/// Resolved once during type initialization, then shared by every Validate call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/AuthCallback");
	}
}
