/*
 * Binds Java getMessage(int), which maps an integer code to a string: the int crosses JNI as a
 * primitive and the returned Java string becomes a managed string.
 */
using System;
using System.Text;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Bindings.DigitsKit {

	partial class DigitsErrorCodes {
		[Register ("getMessage", "(I)Ljava/lang/String;", "GetGetMessage_IHandler")]
		public virtual unsafe string GetMessage (int p0)
		{
			if (id_getMessage_I == IntPtr.Zero)
				id_getMessage_I = JNIEnv.GetMethodID (class_ref, "getMessage", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString with TransferLocalRef converts the result and releases its local
			// reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
