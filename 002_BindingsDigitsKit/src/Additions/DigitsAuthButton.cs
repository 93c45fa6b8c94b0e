/*
 * Binds three DigitsAuthButton methods to their Java counterparts: the click handler, the theme
 * setter and the callback setter. Each caches its method ID and wraps its one argument in a
 * JValue. It dispatches virtually for the bound type itself or non-virtually on ThresholdClass for
 * a managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Util;

namespace Bindings.DigitsKit {

	partial class DigitsAuthButton {
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (v);
			// A click override in a subclass that calls the base method lands in the non-virtual
			// branch and runs the Java onClick.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
		}

		[Register ("setAuthTheme", "(I)V", "GetSetAuthTheme_IHandler")]
		public virtual unsafe void SetAuthTheme (int themeResId)
		{
			if (id_setAuthTheme_I == IntPtr.Zero)
				id_setAuthTheme_I = JNIEnv.GetMethodID (class_ref, "setAuthTheme", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// themeResId is passed as a plain int to the (I)V signature; no resource lookup
			// happens on the managed side.
			__args [0] = new JValue (themeResId);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAuthTheme_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthTheme", "(I)V"), __args);
		}

		[Register ("setCallback", "(Lcom/digits/sdk/android/AuthCallback;)V", "GetSetCallback_Lcom_digits_sdk_android_AuthCallback_Handler")]
		public virtual unsafe void SetCallback (global::Bindings.DigitsKit.IAuthCallback callback)
		{
			if (id_setCallback_Lcom_digits_sdk_android_AuthCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_digits_sdk_android_AuthCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/digits/sdk/android/AuthCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// The callback is handed to Java as an object reference in the
			// (Lcom/digits/sdk/android/AuthCallback;)V signature.
			__args [0] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCallback_Lcom_digits_sdk_android_AuthCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lcom/digits/sdk/android/AuthCallback;)V"), __args);
		}
	}
}
