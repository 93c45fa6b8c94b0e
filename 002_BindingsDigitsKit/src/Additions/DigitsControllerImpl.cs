/*
 * Binds the Java methods of the Digits controller that handle text input, errors, fallback and
 * finishing the activity. BeforeTextChanged, OnTextChanged, AfterTextChanged and ValidateInput
 * forward the edited text and positions to Java. HandleError, StartFallback and FinishActivity
 * pass a Context and, where needed, a DigitsException or ResultReceiver. Each of these methods has
 * a static method-ID field declared just above it, filled on first call, and chooses virtual or
 * non-virtual dispatch from the runtime type. The invoker at the end wraps an existing Java object
 * and calls its executeRequest virtually.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Bindings.DigitsKit {

	partial class DigitsControllerImpl {
		/// <summary>
		/// Cached JNI method ID for afterTextChanged; it stays IntPtr.Zero until the first
		/// AfterTextChanged call resolves it against class_ref.
		/// </summary>
		static IntPtr id_afterTextChanged_Landroid_text_Editable_;
		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe void AfterTextChanged (IEditable p0)
		{
			if (id_afterTextChanged_Landroid_text_Editable_ == IntPtr.Zero)
				id_afterTextChanged_Landroid_text_Editable_ = JNIEnv.GetMethodID (class_ref, "afterTextChanged", "(Landroid/text/Editable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the non-virtual call on ThresholdClass runs the Java
			// afterTextChanged, so a base call from an override does not loop back into that
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_afterTextChanged_Landroid_text_Editable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "afterTextChanged", "(Landroid/text/Editable;)V"), __args);
		}

		/// <summary>
		/// Cached method ID for finishActivity, filled lazily like the others.
		/// </summary>
		static IntPtr id_finishActivity_Landroid_content_Context_;
		[Register ("finishActivity", "(Landroid/content/Context;)V", "GetFinishActivity_Landroid_content_Context_Handler")]
		public virtual unsafe void FinishActivity (global::Android.Content.Context p0)
		{
			if (id_finishActivity_Landroid_content_Context_ == IntPtr.Zero)
				id_finishActivity_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "finishActivity", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_finishActivity_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishActivity", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Cached method ID for handleError, whose signature takes a Context and a DigitsException.
		/// </summary>
		static IntPtr id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_;
		[Register ("handleError", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V", "GetHandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_Handler")]
		public virtual unsafe void HandleError (global::Android.Content.Context p0, DigitsException p1)
		{
			if (id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "handleError", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The DigitsException goes into the second slot, after the Context, matching
			// (Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V.
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_handleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleError", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V"), __args);
		}

		/// <summary>
		/// Cached method ID for startFallback, the only method in this class that takes three
		/// object arguments.
		/// </summary>
		static IntPtr id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_;
		[Register ("startFallback", "(Landroid/content/Context;Landroid/os/ResultReceiver;Lcom/digits/sdk/android/DigitsException;)V", "GetStartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_Handler")]
		public virtual unsafe void StartFallback (global::Android.Content.Context p0, global::Android.OS.ResultReceiver p1, DigitsException p2)
		{
			if (id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "startFallback", "(Landroid/content/Context;Landroid/os/ResultReceiver;Lcom/digits/sdk/android/DigitsException;)V");
			// Three slots in signature order: Context, ResultReceiver, then DigitsException.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startFallback", "(Landroid/content/Context;Landroid/os/ResultReceiver;Lcom/digits/sdk/android/DigitsException;)V"), __args);
		}

		/// <summary>
		/// Cached method ID for beforeTextChanged, whose signature is
		/// (Ljava/lang/CharSequence;III)V.
		/// </summary>
		static IntPtr id_beforeTextChanged_Ljava_lang_CharSequence_III;
		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (global::Java.Lang.ICharSequence p0, int p1, int p2, int p3)
		{
			if (id_beforeTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_beforeTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V");
			// Four slots: the text followed by its three int positions, in the order the Java
			// method declares them. For example, a call with (text, 3, 0, 1) puts 3, 0 and 1 into
			// slots one to three unchanged.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_beforeTextChanged_Ljava_lang_CharSequence_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V"), __args);
		}

		/// <summary>
		/// Cached method ID for onTextChanged, which has the same signature shape as
		/// beforeTextChanged.
		/// </summary>
		static IntPtr id_onTextChanged_Ljava_lang_CharSequence_III;
		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (global::Java.Lang.ICharSequence p0, int p1, int p2, int p3)
		{
			if (id_onTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_onTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Ljava/lang/CharSequence;III)V");
			// Same four-slot layout as BeforeTextChanged; the ints are passed through without
			// checks.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onTextChanged_Ljava_lang_CharSequence_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTextChanged", "(Ljava/lang/CharSequence;III)V"), __args);
		}

		/// <summary>
		/// Cached method ID for validateInput, the only method in this class that returns a value.
		/// </summary>
		static IntPtr id_validateInput_Ljava_lang_CharSequence_;
		[Register ("validateInput", "(Ljava/lang/CharSequence;)Z", "GetValidateInput_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe bool ValidateInput (global::Java.Lang.ICharSequence p0)
		{
			if (id_validateInput_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_validateInput_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "validateInput", "(Ljava/lang/CharSequence;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean comes back directly from CallBooleanMethod or
			// CallNonvirtualBooleanMethod, so the result is whatever the chosen Java
			// implementation decides for the given text.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_validateInput_Ljava_lang_CharSequence_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateInput", "(Ljava/lang/CharSequence;)Z"), __args);
		}
	}

	partial class DigitsControllerImplInvoker {
		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler")]
		public override unsafe void ExecuteRequest (global::Android.Content.Context p0)
		{
			if (id_executeRequest_Landroid_content_Context_ == IntPtr.Zero)
				id_executeRequest_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "executeRequest", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The invoker skips the ThresholdType test and calls executeRequest virtually, so the
			// wrapped Java object's own implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_executeRequest_Landroid_content_Context_, __args);
		}
	}
}
