/*
 * Overrides IsCompatibleApp so the wrapped Java object's isCompatibleApp gives the answer. The
 * string argument goes over as a temporary Java string, the boolean comes back directly, and the
 * string reference is freed afterwards. The call is always virtual, with no subclass check.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	partial class InviteStrategyInvoker {
		[Register ("isCompatibleApp", "(Ljava/lang/String;)Z", "GetIsCompatibleApp_Ljava_lang_String_Handler")]
		public override unsafe bool IsCompatibleApp (string stringParam)
		{
			if (id_isCompatibleApp_Ljava_lang_String_ == IntPtr.Zero)
				id_isCompatibleApp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isCompatibleApp", "(Ljava/lang/String;)Z");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stringParam);
				return JNIEnv.CallBooleanMethod (Handle, id_isCompatibleApp_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}
	}
}
