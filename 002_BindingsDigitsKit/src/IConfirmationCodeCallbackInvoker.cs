/*
 * Presents a Java com.digits.sdk.android.ConfirmationCodeCallback as a managed
 * IConfirmationCodeCallback, and forwards Java calls to failure and success(Intent) into managed
 * implementations. Construction validates the handle and holds a global reference to its class
 * until Dispose. Each static n_ method turns raw JNI handles into managed wrappers and calls the
 * interface member, and each Get...Handler method lazily creates and caches the delegate for its
 * n_ method.
 */
using System;
using Android.Runtime;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {
	[global::Android.Runtime.Register ("com/digits/sdk/android/ConfirmationCodeCallback", DoNotGenerateAcw=true)]
	internal partial class IConfirmationCodeCallbackInvoker : global::Java.Lang.Object, IConfirmationCodeCallback {
		/// <summary>
		/// Holds the object's runtime class as a global reference, so it stays valid across JNI
		/// frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The type check happens before the base constructor stores the handle, so a mismatched
		/// object throws and no wrapper is created.
		/// </summary>
		public IConfirmationCodeCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Only the global copy outlives this constructor; the local reference is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfirmationCodeCallbackInvoker); }
		}

		public static IConfirmationCodeCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConfirmationCodeCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both the real Java class and the expected interface
		/// when the handle is not an instance of java_class_ref.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.ConfirmationCodeCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field keeps repeated Dispose calls from deleting the global reference
			// again; base.Dispose then handles the wrapped handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_failure_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for n_Failure, so later requests return the same
		/// instance.
		/// </summary>
		static Delegate GetFailure_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_failure_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_failure_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_digits_sdk_android_DigitsException_);
			return cb_failure_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Ownership of the incoming references stays with Java (DoNotTransfer); the lookup
		/// resolves the managed object behind native__this.
		/// </summary>
		static void n_Failure_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digitsException)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IConfirmationCodeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var digitsException = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (native_digitsException, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Failure (digitsException);
		}

		IntPtr id_failure_Lcom_digits_sdk_android_DigitsException_;

		static Delegate cb_success_Landroid_content_Intent_;
#pragma warning restore 0169
		static Delegate GetSuccess_Landroid_content_Intent_Handler ()
		{
			if (cb_success_Landroid_content_Intent_ == null)
				cb_success_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Landroid_content_Intent_);
			return cb_success_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Java Intent as an Android.Content.Intent without taking over its reference,
		/// then passes it to the managed Success.
		/// </summary>
		static void n_Success_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IConfirmationCodeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Success (intent);
		}

		IntPtr id_success_Landroid_content_Intent_;

		/// <summary>
		/// Filled once when the type initializes and used by Validate for every handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/ConfirmationCodeCallback");
	}
}
