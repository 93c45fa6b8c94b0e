/*
 * Binds the abstract Java DigitsCallback, a generic callback with type parameter T that extends
 * the bound Twitter Callback. Its failure method can be overridden from managed code: Java calls
 * n_Failure, which wraps the TwitterException and forwards it to the managed Failure. An invoker
 * subclass lets the runtime wrap Java callbacks whose concrete class has no managed binding.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsCallback']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public abstract partial class DigitsCallback : global::Bindings.TwitterSdk.Core.Callback {
		// Wraps an existing Java object; the handle and its ownership pass straight to the base
		// class.
		protected DigitsCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
#pragma warning disable 0169
		static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler ()
		{
			if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
				cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
			return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		}

		// Entry point Java uses for failure. It resolves both the callback and the exception as
		// managed peers.
		static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			global::Bindings.DigitsKit.DigitsCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception argument is wrapped as the bound TwitterException, so the managed
			// override receives a typed error object.
			global::Bindings.TwitterSdk.Core.TwitterException exception = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.Failure (exception);
		}
#pragma warning restore 0169

		// Holds the class reference once FindClass has found it.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsCallback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsCallback); }
		}
	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsCallback", DoNotGenerateAcw=true)]
	internal partial class DigitsCallbackInvoker : DigitsCallback {
		/// <summary>
		/// The runtime uses this constructor to wrap a Java DigitsCallback whose concrete class has
		/// no managed binding.
		/// </summary>
		public DigitsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override Type ThresholdType { get { return typeof (DigitsCallbackInvoker); } }

		static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;
	}

}
