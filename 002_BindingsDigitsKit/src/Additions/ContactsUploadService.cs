/*
 * Routes the upload service's OnHandleIntent override to the Java onHandleIntent method, passing
 * the incoming Intent as the single argument.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Net;
using Android.Widget;
using Java.Lang;
using Java.Util;
using Java.Sql;
using Java.IO;

namespace Bindings.DigitsKit {

	partial class ContactsUploadService {
		[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			if (id_onHandleIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onHandleIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onHandleIntent", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			// A managed subclass calling base.OnHandleIntent reaches the non-virtual branch, which
			// runs the Java method instead of the subclass override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onHandleIntent_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleIntent", "(Landroid/content/Intent;)V"), __args);
		}
	}
}
