/*
 * Binds five methods of the Digits contacts cursor loader: delivering and cancelling a cursor, and
 * setting in-app users, a projection and selection arguments. The cursor methods pass a single
 * object reference. The list and array setters first build a Java copy of their managed argument
 * as a local reference, make the call, and release that reference in a finally block. All five
 * choose virtual dispatch for the bound type itself and non-virtual dispatch on ThresholdClass for
 * a managed subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class DigitsContactsCursorLoader {
		[Register ("deliverResult", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V", "GetDeliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_Handler")]
		public virtual unsafe void DeliverResult (global::Bindings.DigitsKit.DigitsContactsCursor cursor)
		{
			if (id_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_ == IntPtr.Zero)
				id_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNIEnv.GetMethodID (class_ref, "deliverResult", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cursor);
			// The GetType test against ThresholdType means a subclass calling the base method runs
			// the Java code, not its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deliverResult", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V"), __args);
		}

		[Register ("onCanceled", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V", "GetOnCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_Handler")]
		public virtual unsafe void OnCanceled (global::Bindings.DigitsKit.DigitsContactsCursor cursor)
		{
			if (id_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_ == IntPtr.Zero)
				id_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNIEnv.GetMethodID (class_ref, "onCanceled", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cursor);
			// OnCanceled dispatches the same way as DeliverResult; only the Java method name
			// differs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCanceled", "(Lcom/digits/sdk/android/DigitsContactsCursor;)V"), __args);
		}

		[Register ("setInAppUsers", "(Ljava/util/List;)V", "GetSetInAppUsers_Ljava_util_List_Handler")]
		public virtual unsafe void SetInAppUsers (global::System.Collections.Generic.IList<global::Bindings.DigitsKit.Models.DigitsUser> inappUsers)
		{
			if (id_setInAppUsers_Ljava_util_List_ == IntPtr.Zero)
				id_setInAppUsers_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setInAppUsers", "(Ljava/util/List;)V");
			// ToLocalJniHandle gives a Java list for the managed users as a local reference, which
			// the finally block deletes once the call returns or throws.
			IntPtr native_inappUsers = global::Android.Runtime.JavaList<Bindings.DigitsKit.Models.DigitsUser>.ToLocalJniHandle (inappUsers);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_inappUsers);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setInAppUsers_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInAppUsers", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inappUsers);
			}
		}

		[Register ("setProjection", "([Ljava/lang/String;)V", "GetSetProjection_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetProjection (string[] projection)
		{
			if (id_setProjection_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setProjection_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProjection", "([Ljava/lang/String;)V");
			// The managed strings are copied into a new Java String[] that exists only for this
			// call.
			IntPtr native_projection = JNIEnv.NewArray (projection);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_projection);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProjection_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProjection", "([Ljava/lang/String;)V"), __args);
			} finally {
				// After the call, CopyArray writes the Java array's elements back into the managed
				// array, so any changes Java made are visible to the caller; the local reference
				// is then deleted. Both steps are skipped when projection is null.
				if (projection != null) {
					JNIEnv.CopyArray (native_projection, projection);
					JNIEnv.DeleteLocalRef (native_projection);
				}
			}
		}

		[Register ("setSelectionArgs", "([Ljava/lang/String;)V", "GetSetSelectionArgs_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetSelectionArgs (string[] selectionArgs)
		{
			if (id_setSelectionArgs_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setSelectionArgs_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSelectionArgs", "([Ljava/lang/String;)V");
			// selectionArgs goes through the same copy-in, call, copy-back cycle as projection.
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_selectionArgs);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSelectionArgs_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionArgs", "([Ljava/lang/String;)V"), __args);
			} finally {
				// As with projection, a null selectionArgs skips copying back and deleting the
				// reference.
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
			}
		}
	}
}
