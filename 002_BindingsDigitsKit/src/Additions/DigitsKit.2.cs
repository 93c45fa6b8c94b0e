/*
 * Forwards managed calls to the failure and success methods of the wrapped Java object through
 * JNI. Each method resolves its Java method ID once and caches it in a field, then packs the
 * arguments into a stack-allocated JValue array. When the managed type is exactly ThresholdType it
 * calls virtually; when a managed subclass calls in, it calls non-virtually against
 * ThresholdClass, so the Java implementation in that class runs.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class WeakAuthCallback {
		[Register ("failure", "(Lcom/digits/sdk/android/DigitsException;)V", "GetFailure_Lcom_digits_sdk_android_DigitsException_Handler")]
		public virtual unsafe void Failure (global::Bindings.DigitsKit.DigitsException p0)
		{
			// The ID is looked up against class_ref only on first use; a zero field means nothing
			// is cached yet.
			if (id_failure_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_failure_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_digits_sdk_android_DigitsException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failure", "(Lcom/digits/sdk/android/DigitsException;)V"), __args);
		}

		[Register ("success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V", "GetSuccess_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_Handler")]
		public virtual unsafe void Success (global::Bindings.DigitsKit.DigitsSession p0, string p1)
		{
			if (id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ == IntPtr.Zero)
				id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V");
			// The Java string is a JNI local reference, and the finally releases it even when the
			// call throws; p0 is wrapped directly and needs no release here.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
