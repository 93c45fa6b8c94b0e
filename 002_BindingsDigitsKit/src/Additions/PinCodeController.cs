/*
 * Overrides the controller's request method so the Context is forwarded to the Java
 * executeRequest, using the same JNI dispatch as the phone-number controller.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class PinCodeController {
		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler")]
		public override unsafe void ExecuteRequest (global::Android.Content.Context p0)
		{
			if (id_executeRequest_Landroid_content_Context_ == IntPtr.Zero)
				id_executeRequest_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "executeRequest", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass takes the nonvirtual branch, so the Java base method runs rather
			// than the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeRequest_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeRequest", "(Landroid/content/Context;)V"), __args);
		}
	}
}
