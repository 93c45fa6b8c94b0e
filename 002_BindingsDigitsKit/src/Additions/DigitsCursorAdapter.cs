/*
 * Binds a Java cursor adapter to managed code: each method forwards its arguments over JNI to the
 * Java method named in its Register attribute and wraps any Java object it returns. All five
 * methods follow one pattern: cache a JNI method ID found on class_ref, pack the arguments into a
 * stack-allocated JValue buffer in signature order, then call virtually, or nonvirtually on
 * ThresholdClass for managed subclasses. ChangeCursor, SwapCursor and NewDropDownView take
 * DigitsContactsCursor, while NewView and BindView override base methods that take a general
 * ICursor.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class DigitsCursorAdapter {
		/// <summary>
		/// The Register attribute pairs this method with Java changeCursor, which takes a
		/// DigitsContactsCursor and returns void (the trailing V). The handler name routes
		/// Java-side calls to a managed override.
		/// </summary>
		[Register ("changeCursor", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V", "GetChangeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_Handler")]
		public virtual unsafe void ChangeCursor (DigitsContactsCursor cursor)
		{
			// Zero means the method ID is not yet resolved. The first call looks it up on
			// class_ref and stores it in this field, so later calls skip the JNI lookup.
			if (id_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ == IntPtr.Zero)
				id_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNIEnv.GetMethodID (class_ref, "changeCursor", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V");
			// The buffer has one JValue slot per Java parameter. It is stack memory, valid only
			// until this method returns, which covers the synchronous JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cursor);
			// When the runtime type is exactly the bound type, a plain virtual call is enough. A
			// managed subclass gets a nonvirtual call on ThresholdClass instead, so the Java
			// implementation runs rather than dispatching back into the subclass override. That
			// branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeCursor", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V"), __args);
		}

		/// <summary>
		/// Binds Java newDropDownView(Context, DigitsContactsCursor, ViewGroup), which returns a
		/// View. The three descriptor entries fix the argument order used below.
		/// </summary>
		[Register ("newDropDownView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;", "GetNewDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View NewDropDownView (global::Android.Content.Context context, DigitsContactsCursor cursor, global::Android.Views.ViewGroup parent)
		{
			if (id_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "newDropDownView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;");
			// Slots 0 to 2 must follow the descriptor order: context, cursor, parent. Swapping
			// them would hand Java an object of the wrong type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (cursor);
			__args [2] = new JValue (parent);
			// TransferLocalRef hands the returned JNI local reference to the View wrapper, which
			// takes ownership of it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newDropDownView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The descriptor shows that Java swapCursor accepts a DigitsContactsCursor but returns a
		/// plain android.database.Cursor, so the result is wrapped as ICursor rather than as the
		/// sdk type.
		/// </summary>
		[Register ("swapCursor", "(Lcom/digits/sdk/android/DigitsContactsCursor;)Landroid/database/Cursor;", "GetSwapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_Handler")]
		public virtual unsafe global::Android.Database.ICursor SwapCursor (DigitsContactsCursor newCursor)
		{
			if (id_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ == IntPtr.Zero)
				id_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNIEnv.GetMethodID (class_ref, "swapCursor", "(Lcom/digits/sdk/android/DigitsContactsCursor;)Landroid/database/Cursor;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newCursor);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod (Handle, id_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "swapCursor", "(Lcom/digits/sdk/android/DigitsContactsCursor;)Landroid/database/Cursor;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overrides the base adapter's newView, which takes any Cursor. Its Java signature uses
		/// android/database/Cursor, not the sdk cursor type.
		/// </summary>
		[Register ("newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
		public override unsafe global::Android.Views.View NewView (global::Android.Content.Context context, global::Android.Database.ICursor cursor, global::Android.Views.ViewGroup parent)
		{
			if (id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (cursor);
			__args [2] = new JValue (parent);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newView", "(Landroid/content/Context;Landroid/database/Cursor;Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overrides the base bindView. Its descriptor order is view, context, cursor, whereas
		/// newView puts context first.
		/// </summary>
		[Register ("bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V", "GetBindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_Handler")]
		public override unsafe void BindView (global::Android.Views.View view, global::Android.Content.Context context, global::Android.Database.ICursor cursor)
		{
			if (id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ == IntPtr.Zero)
				id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V");
			// Slot order follows the bindView descriptor, so the view goes in slot 0 and the
			// cursor in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (context);
			__args [2] = new JValue (cursor);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindView", "(Landroid/view/View;Landroid/content/Context;Landroid/database/Cursor;)V"), __args);
		}
	}
}
