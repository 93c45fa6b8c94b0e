/*
 * Exposes the Java startUploadService method of the contacts controller to managed code, passing
 * the given Context as the only JNI argument.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;

namespace Bindings.DigitsKit {

	partial class ContactsControllerImpl {
		[Register ("startUploadService", "(Landroid/content/Context;)V", "GetStartUploadService_Landroid_content_Context_Handler")]
		public virtual unsafe void StartUploadService (global::Android.Content.Context p0)
		{
			if (id_startUploadService_Landroid_content_Context_ == IntPtr.Zero)
				id_startUploadService_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "startUploadService", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Non-virtual dispatch on ThresholdClass keeps a base call from a managed subclass
			// from re-entering its override; in that branch the method ID is looked up on every
			// call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startUploadService_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startUploadService", "(Landroid/content/Context;)V"), __args);
		}
	}
}
