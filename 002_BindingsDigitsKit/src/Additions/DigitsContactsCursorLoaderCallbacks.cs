/*
 * Binds three loader callbacks: creating a loader, receiving its finished data and handling a
 * reset. OnCreateLoader returns a managed Loader wrapped from the Java result, while the other two
 * return nothing. All three cache their method IDs and choose virtual or non-virtual dispatch from
 * the runtime type.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class DigitsContactsCursorLoaderCallbacks {
		[Register ("onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V", "GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnLoadFinished (global::Android.Content.Loader loader, global::Java.Lang.Object data)
		{
			if (id_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (loader);
			// data is typed as java.lang.Object in the signature, so any Java object the loader
			// produced is passed through unchanged.
			__args [1] = new JValue (data);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadFinished", "(Landroid/content/Loader;Ljava/lang/Object;)V"), __args);
		}

		[Register ("onLoaderReset", "(Landroid/content/Loader;)V", "GetOnLoaderReset_Landroid_content_Loader_Handler")]
		public virtual unsafe void OnLoaderReset (global::Android.Content.Loader loader)
		{
			if (id_onLoaderReset_Landroid_content_Loader_ == IntPtr.Zero)
				id_onLoaderReset_Landroid_content_Loader_ = JNIEnv.GetMethodID (class_ref, "onLoaderReset", "(Landroid/content/Loader;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (loader);
			// A reset override that calls base reaches the non-virtual branch and runs the Java
			// onLoaderReset.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLoaderReset_Landroid_content_Loader_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoaderReset", "(Landroid/content/Loader;)V"), __args);
		}

		[Register ("onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;", "GetOnCreateLoader_ILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.Content.Loader OnCreateLoader (int id, global::Android.OS.Bundle args)
		{
			if (id_onCreateLoader_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_onCreateLoader_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;");
			JValue* __args = stackalloc JValue [2];
			// Arguments go in the order of (ILandroid/os/Bundle;): the int loader id first, then
			// the Bundle.
			__args [0] = new JValue (id);
			__args [1] = new JValue (args);
			// GetObject with TransferLocalRef turns the returned local reference into a managed
			// Loader and takes ownership of that reference; both branches wrap the result the same
			// way.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (JNIEnv.CallObjectMethod (Handle, id_onCreateLoader_ILandroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.Loader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateLoader", "(ILandroid/os/Bundle;)Landroid/content/Loader;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
