/*
 * Collects JNI-backed overrides for three bound types: an email request controller, its activity
 * delegate and an error-logging callback. Every method here repeats one pattern. It caches a
 * method ID from class_ref while the field is still zero and builds the argument array on the
 * stack. It then calls virtually when the runtime type equals ThresholdType, or nonvirtually on
 * ThresholdClass when a managed subclass is in play. The using directives let Context, Activity
 * and Bundle appear without namespaces.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class EmailRequestController {
		/// <summary>
		/// Caching the ID saves a JNI lookup by name and signature on every call; if two threads
		/// race on the first call, both look up the same method and store the same value.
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

		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler")]
		public override unsafe void ExecuteRequest (Context context)
		{
			if (id_executeRequest_Landroid_content_Context_ == IntPtr.Zero)
				id_executeRequest_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "executeRequest", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, ThresholdClass's Java executeRequest runs directly. A
			// virtual call would dispatch to the subclass override and loop back here if that
			// override calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeRequest_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeRequest", "(Landroid/content/Context;)V"), __args);
		}
	}

	partial class EmailRequestActivityDelegate {
		/// <summary>
		/// Arguments go in signature order, with the activity in slot 0 and the bundle in slot 1;
		/// swapping them would hand Java an object of the wrong type.
		/// </summary>
		[Register ("init", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public override unsafe void Init (Activity activity, Bundle bundle)
		{
			if (id_init_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (bundle);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_init_Landroid_app_Activity_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Activity;Landroid/os/Bundle;)V"), __args);
		}

		[Register ("isValid", "(Landroid/os/Bundle;)Z", "GetIsValid_Landroid_os_Bundle_Handler")]
		public override unsafe bool IsValid (Bundle bundle)
		{
			if (id_isValid_Landroid_os_Bundle_ == IntPtr.Zero)
				id_isValid_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "isValid", "(Landroid/os/Bundle;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bundle);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isValid_Landroid_os_Bundle_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "(Landroid/os/Bundle;)Z"), __args);
		}
	}

	partial class ErrorLoggingCallback {
		/// <summary>
		/// Result and TwitterException come from another bound library and are passed as Java
		/// object handles, like any other wrapped argument.
		/// </summary>
		[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
		public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result result)
		{
			if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
				id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/twitter/sdk/android/core/Result;)V"), __args);
		}

		[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
		public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException exception)
		{
			if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
				id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (exception);
			// The nonvirtual branch looks up a method ID on ThresholdClass on every call; only the
			// virtual path uses the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V"), __args);
		}
	}
}
