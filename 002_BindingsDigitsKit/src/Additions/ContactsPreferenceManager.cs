/*
 * Forwards two setters of the contacts preference manager to Java: one records a contacts-read
 * timestamp and the other an uploaded-contacts count. Both share the cached-method-ID and
 * virtual-or-non-virtual dispatch pattern.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace Bindings.DigitsKit {

	partial class ContactsPreferenceManager {
		[Register ("setContactsReadTimestamp", "(J)V", "GetSetContactsReadTimestamp_JHandler")]
		public virtual unsafe void SetContactsReadTimestamp (long timestamp)
		{
			if (id_setContactsReadTimestamp_J == IntPtr.Zero)
				id_setContactsReadTimestamp_J = JNIEnv.GetMethodID (class_ref, "setContactsReadTimestamp", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// The long is passed as a JNI long, matching the J in the (J)V signature, so the full
			// 64-bit value reaches Java.
			__args [0] = new JValue (timestamp);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setContactsReadTimestamp_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContactsReadTimestamp", "(J)V"), __args);
		}

		[Register ("setContactsUploaded", "(I)V", "GetSetContactsUploaded_IHandler")]
		public virtual unsafe void SetContactsUploaded (int count)
		{
			if (id_setContactsUploaded_I == IntPtr.Zero)
				id_setContactsUploaded_I = JNIEnv.GetMethodID (class_ref, "setContactsUploaded", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (count);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setContactsUploaded_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContactsUploaded", "(I)V"), __args);
		}
	}
}
