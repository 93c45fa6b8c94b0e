/*
 * Implements the invoker's Success and Failure by calling the wrapped Java object's success and
 * failure methods over JNI. Both call virtually on Handle, so the Java implementation of the
 * callback handles the result or exception.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class DigitsCallbackInvoker {
		[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
		public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result result)
		{
			if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
				id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			// There is no ThresholdType test here: the invoker always lets the Java object's own
			// success run.
			JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
		}

		/// <summary>
		/// Cached JNI method ID for failure; it stays IntPtr.Zero until the first Failure call
		/// looks it up.
		/// </summary>
		static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
		public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException exception)
		{
			if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
				id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (exception);
			JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
		}
	}
}
