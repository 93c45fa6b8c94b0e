/*
 * Adds three JNI members to ConfirmationCodeController: one virtual method and two overrides of
 * base members. Each caches its method ID on first call and passes its single argument in a
 * stack-allocated JValue slot. It then makes a virtual call, or a nonvirtual call on
 * ThresholdClass for a managed subclass, so the Java implementation runs without dispatching back
 * into managed code.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class ConfirmationCodeController {
		[Register ("scribeControllerException", "(Lcom/digits/sdk/android/DigitsException;)V", "GetScribeControllerException_Lcom_digits_sdk_android_DigitsException_Handler")]
		public virtual unsafe void ScribeControllerException (DigitsException exception)
		{
			// The descriptor takes a Java DigitsException, so the managed exception object goes
			// into the slot as its Java peer.
			if (id_scribeControllerException_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_scribeControllerException_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "scribeControllerException", "(Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (exception);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scribeControllerException_Lcom_digits_sdk_android_DigitsException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scribeControllerException", "(Lcom/digits/sdk/android/DigitsException;)V"), __args);
		}

		/// <summary>
		/// The "Z" result maps to bool. Both branches return the Java value directly, so no
		/// wrapping or reference cleanup is needed.
		/// </summary>
		[Register ("validateInput", "(Ljava/lang/CharSequence;)Z", "GetValidateInput_Ljava_lang_CharSequence_Handler")]
		public override unsafe bool ValidateInput (global::Java.Lang.ICharSequence input)
		{
			if (id_validateInput_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_validateInput_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "validateInput", "(Ljava/lang/CharSequence;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (input);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_validateInput_Ljava_lang_CharSequence_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateInput", "(Ljava/lang/CharSequence;)Z"), __args);
		}

		/// <summary>
		/// The context is a Java-backed object, so it goes into the slot without conversion, and
		/// nothing is released after the call.
		/// </summary>
		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler")]
		public override unsafe void ExecuteRequest (Context context)
		{
			if (id_executeRequest_Landroid_content_Context_ == IntPtr.Zero)
				id_executeRequest_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "executeRequest", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeRequest_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeRequest", "(Landroid/content/Context;)V"), __args);
		}
	}
}
