/*
 * Binds the static Java check isPrintableAsciiOnly on a nested utility class and returns its
 * boolean answer for a character sequence.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard {

	partial class VCardUtils {
		partial class TextUtilsPort {
			static IntPtr id_isPrintableAsciiOnly_Ljava_lang_CharSequence_;
			[Register ("isPrintableAsciiOnly", "(Ljava/lang/CharSequence;)Z", "")]
			public static unsafe bool IsPrintableAsciiOnly (global::Java.Lang.ICharSequence str)
			{
				if (id_isPrintableAsciiOnly_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_isPrintableAsciiOnly_Ljava_lang_CharSequence_ = JNIEnv.GetStaticMethodID (class_ref, "isPrintableAsciiOnly", "(Ljava/lang/CharSequence;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (str);
				// This is a static call on class_ref, so there is no instance, no Handle and no
				// virtual-or-nonvirtual choice.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isPrintableAsciiOnly_Ljava_lang_CharSequence_, __args);
			}
		}
	}
}
