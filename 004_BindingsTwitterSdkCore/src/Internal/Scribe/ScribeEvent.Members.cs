/*
 * Binds toBytes on the nested Transform class: it passes any Java object to Java and returns the
 * Java byte array result as a managed byte array.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class ScribeEvent {
		partial class Transform {

			[Register ("toBytes", "(Ljava/lang/Object;)[B", "GetToBytes_Ljava_lang_Object_Handler")]
			public virtual unsafe byte[] ToBytes (global::Java.Lang.Object eventParam)
			{
				if (id_toBytes_Ljava_lang_Object_ == IntPtr.Zero)
					id_toBytes_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "toBytes", "(Ljava/lang/Object;)[B");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (eventParam);

					// GetArray with TransferLocalRef builds a managed byte array from the returned
					// Java array and takes over the returned reference, so the caller gets a plain
					// byte array.
					if (GetType () == ThresholdType)
						return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_toBytes_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
					else
						return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBytes", "(Ljava/lang/Object;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}
		}
	}
}
