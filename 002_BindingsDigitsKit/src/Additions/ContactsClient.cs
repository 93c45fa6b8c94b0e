/*
 * Gives the two nested callback wrappers of the contacts client managed Success and Failure
 * methods that forward to the Java success and failure methods; one wrapper handles deleting
 * contacts and the other handles found contacts. All four methods share one shape. Each looks up
 * its JNI method ID once and caches it, then places the single Result or TwitterException argument
 * in a one-element stack array. It calls virtually when the object is the bound type itself and
 * non-virtually on ThresholdClass when it is a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Bindings.TwitterSdk.Core;

namespace Bindings.DigitsKit {

	partial class ContactsClient {
		partial class DeleteContactsCallbackWrapper {
			[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
			public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result p0)
			{
				// The lookup runs only while the cached ID is still IntPtr.Zero, so later calls
				// skip GetMethodID entirely.
				if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
					id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass that overrides Success and calls the base version lands in
				// the else branch; the non-virtual call on ThresholdClass runs the Java
				// implementation rather than dispatching back to the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/twitter/sdk/android/core/Result;)V"), __args);
			}

			[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
			public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException p0)
			{
				if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
					id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Failure follows the same dispatch rule, so an override of Failure can still
				// reach the Java behaviour through a base call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V"), __args);
			}
		}
	}

	partial class ContactsClient {
		partial class FoundContactsCallbackWrapper {
			[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
			public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result p0)
			{
				if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
					id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch choice as the delete wrapper: the exact bound type calls
				// virtually, while a subclass calls the Java implementation directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/twitter/sdk/android/core/Result;)V"), __args);
			}

			[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
			public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException p0)
			{
				if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
					id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V"), __args);
			}
		}
	}
}
