/*
 * Exposes five Java methods of the phone-number controller to managed code through JNI: three take
 * a PhoneNumber model, one takes a failure message string and one takes an Android Context. Every
 * method follows one pattern. It caches the JNI method ID on first use and packs the arguments
 * into a stack-allocated JValue array. It then calls virtually or nonvirtually, depending on
 * whether the instance is a managed subclass. The one string argument becomes a Java local
 * reference that is released after the call.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class PhoneNumberController {
		/// <summary>
		/// The attribute ties this member to the Java method by name and JNI signature (one
		/// PhoneNumber argument, void result) and names the connector the runtime uses when a
		/// managed subclass overrides it.
		/// </summary>
		[Register ("onLoadComplete", "(Lcom/digits/sdk/android/models/PhoneNumber;)V", "GetOnLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_Handler")]
		public virtual unsafe void OnLoadComplete (Bindings.DigitsKit.Models.PhoneNumber p0)
		{
			// The method ID is looked up on the first call and kept in the static field, so later
			// calls skip the lookup.
			if (id_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_ == IntPtr.Zero)
				id_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_ = JNIEnv.GetMethodID (class_ref, "onLoadComplete", "(Lcom/digits/sdk/android/models/PhoneNumber;)V");
			// stackalloc keeps the argument array in this call's stack frame, so it needs no
			// freeing but must not outlive the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If the object is exactly this wrapper type, a virtual call lets Java dispatch
			// normally. Take a managed subclass that overrides OnLoadComplete and calls base:
			// GetType() differs, so the call is made nonvirtually on ThresholdClass. That runs the
			// Java implementation instead of bouncing back into the override, and this branch
			// looks the ID up again on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLoadComplete_Lcom_digits_sdk_android_models_PhoneNumber_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadComplete", "(Lcom/digits/sdk/android/models/PhoneNumber;)V"), __args);
		}

		[Register ("sendFailure", "(Ljava/lang/String;)V", "GetSendFailure_Ljava_lang_String_Handler")]
		public virtual unsafe void SendFailure (string p0)
		{
			if (id_sendFailure_Ljava_lang_String_ == IntPtr.Zero)
				id_sendFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendFailure", "(Ljava/lang/String;)V");
			// The managed string becomes a new Java local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFailure_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFailure", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally so the local reference goes away even when the Java call
				// throws, and repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setCountryCode", "(Lcom/digits/sdk/android/models/PhoneNumber;)V", "GetSetCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_Handler")]
		public virtual unsafe void SetCountryCode (Bindings.DigitsKit.Models.PhoneNumber p0)
		{
			if (id_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_ == IntPtr.Zero)
				id_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_ = JNIEnv.GetMethodID (class_ref, "setCountryCode", "(Lcom/digits/sdk/android/models/PhoneNumber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCountryCode_Lcom_digits_sdk_android_models_PhoneNumber_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCountryCode", "(Lcom/digits/sdk/android/models/PhoneNumber;)V"), __args);
		}

		[Register ("setPhoneNumber", "(Lcom/digits/sdk/android/models/PhoneNumber;)V", "GetSetPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_Handler")]
		public virtual unsafe void SetPhoneNumber (Bindings.DigitsKit.Models.PhoneNumber p0)
		{
			if (id_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_ == IntPtr.Zero)
				id_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_ = JNIEnv.GetMethodID (class_ref, "setPhoneNumber", "(Lcom/digits/sdk/android/models/PhoneNumber;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPhoneNumber_Lcom_digits_sdk_android_models_PhoneNumber_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPhoneNumber", "(Lcom/digits/sdk/android/models/PhoneNumber;)V"), __args);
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
