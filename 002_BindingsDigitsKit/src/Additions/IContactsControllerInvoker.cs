/*
 * Adds StartUploadService, which passes a Context to the wrapped Java object's startUploadService.
 * The method ID is resolved once and cached, and the call is a plain virtual JNI call.
 */
using System;
using Android.Runtime;
using Android.Content;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {

	partial class IContactsControllerInvoker {
		[Register ("startUploadService", "(Landroid/content/Context;)V", "GetStartUploadService_Landroid_content_Context_Handler")]
		public unsafe void StartUploadService (global::Android.Content.Context p0)
		{
			if (id_startUploadService_Landroid_content_Context_ == IntPtr.Zero)
				id_startUploadService_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "startUploadService", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_startUploadService_Landroid_content_Context_, __args);
		}
	}
}
