/*
 * Calls the Java createContactList method with a cursor and hands back its java.util.List result
 * as a managed list of strings.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Database;

namespace Bindings.DigitsKit {

	partial class ContactsHelper {
		[Register ("createContactList", "(Landroid/database/Cursor;)Ljava/util/List;", "GetCreateContactList_Landroid_database_Cursor_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> CreateContactList (global::Android.Database.ICursor p0)
		{
			if (id_createContactList_Landroid_database_Cursor_ == IntPtr.Zero)
				id_createContactList_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "createContactList", "(Landroid/database/Cursor;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is wrapped by JavaList<string>.FromJniHandle with
			// TransferLocalRef, so the wrapper takes over that reference and no separate
			// DeleteLocalRef is needed here. The subclass branch wraps the non-virtual result the
			// same way.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_createContactList_Landroid_database_Cursor_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createContactList", "(Landroid/database/Cursor;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
