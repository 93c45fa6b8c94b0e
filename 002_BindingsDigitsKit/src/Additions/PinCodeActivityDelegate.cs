/*
 * Forwards the initialisation and bundle-validation methods of the PIN-code activity delegate to
 * the Java implementation through JNI. It uses the same cached-ID and virtual-or-nonvirtual
 * dispatch as the other wrappers, and both methods override members declared in the base class.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class PinCodeActivityDelegate {
		[Register ("init", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public override unsafe void Init (global::Android.App.Activity p0, global::Android.OS.Bundle p1)
		{
			if (id_init_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			// Arguments go in the order of the JNI signature, Activity first and Bundle second;
			// swapping them would hand Java objects of the wrong type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_init_Landroid_app_Activity_Landroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Activity;Landroid/os/Bundle;)V"), __args);
		}

		[Register ("isValid", "(Landroid/os/Bundle;)Z", "GetIsValid_Landroid_os_Bundle_Handler")]
		public override unsafe bool IsValid (global::Android.OS.Bundle p0)
		{
			if (id_isValid_Landroid_os_Bundle_ == IntPtr.Zero)
				id_isValid_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "isValid", "(Landroid/os/Bundle;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Z in the signature marks a Java boolean result, so the Boolean call variants are
			// used and their value is returned directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isValid_Landroid_os_Bundle_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "(Landroid/os/Bundle;)Z"), __args);
		}
	}
}
