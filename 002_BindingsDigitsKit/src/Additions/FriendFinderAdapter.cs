/*
 * Binds three FriendFinderAdapter methods to their Java counterparts: a click handler, and the
 * BindView and NewView overrides that work with a DigitsContactsCursor. Each method resolves and
 * caches its JNI method ID on first use and packs its arguments into a stack array of JValue. It
 * then calls Java virtually for the exact bound type, or nonvirtually against ThresholdClass for a
 * managed subclass. None of the arguments are strings, so no temporary local references are
 * created or freed.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class FriendFinderAdapter {
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View p0)
		{
			// The ID is resolved against class_ref by name and JNI signature once; a zero value
			// means it has not been fetched yet.
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			// The argument array lives on the stack for this call only; object arguments are
			// passed as their Java handles.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call from a managed subclass would re-enter that subclass's override. So
			// only the exact bound type calls virtually, and other types run the Java
			// implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// The signature takes a View, a Context and a DigitsContactsCursor and returns void. These
		/// strings must match the Java method exactly, or the method ID lookup fails.
		/// </summary>
		[Register ("bindView", "(Landroid/view/View;Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;)V", "GetBindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Handler")]
		public override unsafe void BindView (global::Android.Views.View p0, global::Android.Content.Context p1, global::Bindings.DigitsKit.DigitsContactsCursor p2)
		{
			if (id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ == IntPtr.Zero)
				id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch rule as OnClick: a virtual call only when GetType() equals
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindView", "(Landroid/view/View;Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;)V"), __args);
		}

		/// <summary>
		/// Returns whatever View the Java newView yields for the given Context, cursor and parent
		/// ViewGroup.
		/// </summary>
		[Register ("newView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;", "GetNewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View NewView (global::Android.Content.Context p0, global::Bindings.DigitsKit.DigitsContactsCursor p1, global::Android.Views.ViewGroup p2)
		{
			if (id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "newView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Both branches wrap the result with TransferLocalRef, so the managed View wrapper
			// takes over the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
