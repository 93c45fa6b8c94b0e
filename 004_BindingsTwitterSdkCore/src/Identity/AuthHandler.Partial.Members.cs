/*
 * Forwards two Java methods as managed calls that return the Java boolean: HandleOnActivityResult
 * passes a request code, result code and Intent to the Java AuthHandler, and the invoker's
 * Authorize passes an Activity.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Identity {

	partial class AuthHandler {

		[Register ("handleOnActivityResult", "(IILandroid/content/Intent;)Z", "GetHandleOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool HandleOnActivityResult (int requestCode, int resultCode, global::Android.Content.Intent p2)
		{
			// The method ID is looked up once and kept in the field, so later calls skip the JNI
			// lookup.
			if (id_handleOnActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_handleOnActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "handleOnActivityResult", "(IILandroid/content/Intent;)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (requestCode);
				__args [1] = new JValue (resultCode);
				__args [2] = new JValue (p2);

				// An object whose type is exactly AuthHandler gets a normal virtual call; for a
				// managed subclass the call is made nonvirtually on ThresholdClass, so a subclass
				// that calls base does not loop back into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_handleOnActivityResult_IILandroid_content_Intent_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleOnActivityResult", "(IILandroid/content/Intent;)Z"), __args);
			} finally {
			}
		}
	}

	partial class AuthHandlerInvoker {

		[Register ("authorize", "(Landroid/app/Activity;)Z", "GetAuthorize_Landroid_app_Activity_Handler")]
		public override unsafe bool Authorize (global::Android.App.Activity activity)
		{
			if (id_authorize_Landroid_app_Activity_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (activity);
				// The invoker wraps an existing Java object and calls it virtually, without the
				// subclass check.
				return JNIEnv.CallBooleanMethod (Handle, id_authorize_Landroid_app_Activity_, __args);
			} finally {
			}
		}
	}
}
