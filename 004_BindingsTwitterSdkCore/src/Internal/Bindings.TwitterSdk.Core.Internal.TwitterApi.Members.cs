/*
 * Calls the Java TwitterApi.buildUponBaseHostUrl with a string array and wraps the returned
 * Uri.Builder as a plain Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {

	partial class TwitterApi {

		[Register ("buildUponBaseHostUrl", "([Ljava/lang/String;)Landroid/net/Uri$Builder;", "GetBuildUponBaseHostUrl_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object BuildUponBaseHostUrl (params string[] p0)
		{
			if (id_buildUponBaseHostUrl_arrayLjava_lang_String_ == IntPtr.Zero)
				id_buildUponBaseHostUrl_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildUponBaseHostUrl", "([Ljava/lang/String;)Landroid/net/Uri$Builder;");
			// The managed strings are copied into a new Java String array, and its local reference
			// must be released in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_buildUponBaseHostUrl_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildUponBaseHostUrl", "([Ljava/lang/String;)Landroid/net/Uri$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, any elements Java changed are copied back into p0 and the
				// array's local reference is deleted; a null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
