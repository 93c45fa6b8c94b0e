/*
 * Binds methods on three nested callback classes of InviteActivityDelegateImpl to Java. One
 * forwards three strings to onInvite. The other two override success and failure, taking a Result
 * or a TwitterException from the core SDK bindings. All of them cache method IDs lazily and pass
 * arguments through a stack JValue array. They choose virtual or nonvirtual dispatch by comparing
 * GetType() with ThresholdType, so managed subclasses still reach the Java code.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class InviteActivityDelegateImpl {
		partial class ReloadInviteCallback {
			[Register ("onInvite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void OnInvite (string p0, string p1, string p2)
			{
				if (id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInvite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// p0, p1 and p2 become Java strings in that order; each is deleted in the finally
				// block after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					// A managed subclass calls the Java onInvite nonvirtually, so its own override
					// is not re-entered.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInvite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					// The strings are released even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
	}

	partial class InviteActivityDelegateImpl {
		partial class RecordInviteCallback {
			/// <summary>
			/// The signature takes the core SDK's Result and returns void; the Result passes as its
			/// Java handle with no conversion.
			/// </summary>
			[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
			public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result result)
			{
				if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
					id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (result);
				// A virtual call from a managed subclass would re-enter its override, so those
				// types call the Java implementation on ThresholdClass directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/twitter/sdk/android/core/Result;)V"), __args);
			}

			/// <summary>
			/// The exception arrives as a Java object, and its handle is forwarded unchanged.
			/// </summary>
			[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
			public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException exception)
			{
				if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
					id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (exception);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V"), __args);
			}
		}
	}

	partial class InviteActivityDelegateImpl {
		partial class RetrievedInvitesRecordCallback {
			/// <summary>
			/// Same shape as the success binding above: one Result argument, virtual or nonvirtual
			/// dispatch, and no local references to free.
			/// </summary>
			[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
			public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result p0)
			{
				if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
					id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/twitter/sdk/android/core/Result;)V"), __args);
			}

			/// <summary>
			/// Mirrors the failure binding above; the parameter name differs, but the JNI signature
			/// and steps are identical.
			/// </summary>
			[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
			public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException p0)
			{
				if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
					id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same subclass check as the other overrides, so the Java failure runs rather than
				// a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V"), __args);
			}
		}
	}
}
