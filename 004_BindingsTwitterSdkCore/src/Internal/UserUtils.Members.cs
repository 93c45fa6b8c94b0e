/*
 * Exposes the static Java formatScreenName, which takes a CharSequence and returns one, to managed
 * code.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {

	partial class UserUtils {

		[Register ("formatScreenName", "(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "")]
		public static unsafe global::Java.Lang.ICharSequence FormatScreenNameFormatted (global::Java.Lang.ICharSequence screenName)
		{
			if (id_formatScreenName_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_formatScreenName_Ljava_lang_CharSequence_ = JNIEnv.GetStaticMethodID (class_ref, "formatScreenName", "(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (screenName);
				// This is a static call on class_ref, so there is no instance and no virtual or
				// nonvirtual choice. The returned local reference is handed to GetObject to own
				// and release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallStaticObjectMethod (class_ref, id_formatScreenName_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
