/*
 * Lets managed code query and change the mode of the Java SandboxConfig object. IsMode passes a
 * mode to the Java isMode method and returns its boolean answer, and SetMode passes a mode to
 * setMode. Both cache their method IDs and dispatch like the other wrappers.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class SandboxConfig {
		[Register ("isMode", "(Lcom/digits/sdk/android/SandboxConfig$Mode;)Z", "GetIsMode_Lcom_digits_sdk_android_SandboxConfig_Mode_Handler")]
		public virtual unsafe bool IsMode (SandboxConfig.Mode sandboxMode)
		{
			if (id_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ == IntPtr.Zero)
				id_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ = JNIEnv.GetMethodID (class_ref, "isMode", "(Lcom/digits/sdk/android/SandboxConfig$Mode;)Z");
			JValue* __args = stackalloc JValue [1];
			// Mode is a Java object type (the descriptor names the nested $Mode class with L...;),
			// so the argument is passed as an object reference, not as an integer.
			__args [0] = new JValue (sandboxMode);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isMode_Lcom_digits_sdk_android_SandboxConfig_Mode_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMode", "(Lcom/digits/sdk/android/SandboxConfig$Mode;)Z"), __args);
		}

		[Register ("setMode", "(Lcom/digits/sdk/android/SandboxConfig$Mode;)V", "GetSetMode_Lcom_digits_sdk_android_SandboxConfig_Mode_Handler")]
		public virtual unsafe void SetMode (SandboxConfig.Mode sandboxMode)
		{
			// This field is separate from the one IsMode uses, because each JNI method ID belongs
			// to one name and signature.
			if (id_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ == IntPtr.Zero)
				id_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_ = JNIEnv.GetMethodID (class_ref, "setMode", "(Lcom/digits/sdk/android/SandboxConfig$Mode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sandboxMode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMode_Lcom_digits_sdk_android_SandboxConfig_Mode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMode", "(Lcom/digits/sdk/android/SandboxConfig$Mode;)V"), __args);
		}
	}
}
