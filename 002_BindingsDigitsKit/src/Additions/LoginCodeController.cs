/*
 * Binds two Java methods of a login-code controller as overrides: one checks a CharSequence and
 * returns a boolean, the other starts a request from a Context and returns nothing. Both resolve
 * and cache a JNI method ID on their first call before dispatching.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class LoginCodeController {
		[Register ("validateInput", "(Ljava/lang/CharSequence;)Z", "GetValidateInput_Ljava_lang_CharSequence_Handler")]
		public override unsafe bool ValidateInput (global::Java.Lang.ICharSequence p0)
		{
			if (id_validateInput_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_validateInput_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "validateInput", "(Ljava/lang/CharSequence;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The input travels as a Java CharSequence object, so a managed string must be wrapped
			// before the call; the nonvirtual branch serves managed subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_validateInput_Ljava_lang_CharSequence_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateInput", "(Ljava/lang/CharSequence;)Z"), __args);
		}

		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler")]
		public override unsafe void ExecuteRequest (global::Android.Content.Context p0)
		{
			if (id_executeRequest_Landroid_content_Context_ == IntPtr.Zero)
				id_executeRequest_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "executeRequest", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeRequest_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeRequest", "(Landroid/content/Context;)V"), __args);
		}
	}
}
