/*
 * Gives IActivityLifecycleInvoker an OnActivityResult method that passes two ints and an Activity
 * to the wrapped Java object's onActivityResult through JNI.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class IActivityLifecycleInvoker {
		[Register ("onActivityResult", "(IILandroid/app/Activity;)V", "GetOnActivityResult_IILandroid_app_Activity_Handler")]
		public unsafe void OnActivityResult (int p0, int p1, global::Android.App.Activity p2)
		{
			// A zero field means the method ID has not been looked up yet; after the first lookup
			// by name and signature, the cached ID is reused.
			if (id_onActivityResult_IILandroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onActivityResult_IILandroid_app_Activity_, __args);
		}
	}
}
