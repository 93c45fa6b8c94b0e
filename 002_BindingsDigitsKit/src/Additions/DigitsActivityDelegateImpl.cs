/*
 * Binds methods of a Digits activity delegate across two classes. The implementation class
 * forwards onActivityResult and setUpEditPhoneNumberLink to Java, choosing virtual or non-virtual
 * dispatch by whether the runtime type is the bound type. The invoker class wraps an existing Java
 * object and calls its init and isValid directly, with no such check. Every method caches its JNI
 * method ID in a static field the first time it runs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class DigitsActivityDelegateImpl {
		[Register ("onActivityResult", "(IILandroid/app/Activity;)V", "GetOnActivityResult_IILandroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityResult (int p0, int p1, global::Android.App.Activity p2)
		{
			if (id_onActivityResult_IILandroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/app/Activity;)V");
			// Three slots, in the order of (IILandroid/app/Activity;)V: the two ints first, then
			// the Activity.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivityResult_IILandroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityResult", "(IILandroid/app/Activity;)V"), __args);
		}

		[Register ("setUpEditPhoneNumberLink", "(Landroid/app/Activity;Lcom/digits/sdk/android/internal/LinkTextView;Ljava/lang/String;)V", "GetSetUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpEditPhoneNumberLink (global::Android.App.Activity p0, global::Bindings.DigitsKit.Internal.LinkTextView p1, string p2)
		{
			if (id_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_ == IntPtr.Zero)
				id_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUpEditPhoneNumberLink", "(Landroid/app/Activity;Lcom/digits/sdk/android/internal/LinkTextView;Ljava/lang/String;)V");
			// The managed string is copied into a new Java string whose local reference must be
			// released; the try/finally deletes it even if the call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Both branches pass the same three-element array, so the string reference stays
				// alive until the Java call returns.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpEditPhoneNumberLink", "(Landroid/app/Activity;Lcom/digits/sdk/android/internal/LinkTextView;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	partial class DigitsActivityDelegateImplInvoker {
		[Register ("init", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public override unsafe void Init (global::Android.App.Activity p0, global::Android.OS.Bundle p1)
		{
			if (id_init_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The invoker always dispatches virtually, so the wrapped Java object's own init runs.
			JNIEnv.CallVoidMethod (Handle, id_init_Landroid_app_Activity_Landroid_os_Bundle_, __args);
		}

		[Register ("isValid", "(Landroid/os/Bundle;)Z", "GetIsValid_Landroid_os_Bundle_Handler")]
		public override unsafe bool IsValid (global::Android.OS.Bundle p0)
		{
			if (id_isValid_Landroid_os_Bundle_ == IntPtr.Zero)
				id_isValid_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "isValid", "(Landroid/os/Bundle;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean result from isValid is returned to the caller as is.
			return JNIEnv.CallBooleanMethod (Handle, id_isValid_Landroid_os_Bundle_, __args);
		}
	}
}
