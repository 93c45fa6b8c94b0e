/*
 * Calls the Java collection method through JNI on the wrapped interface object and returns its
 * Retrofit call as a managed wrapper. The managed string argument is first turned into a temporary
 * Java string.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services {

	partial class ICollectionServiceInvoker {

		public unsafe global::Square.Retrofit2.ICall Collection (string stringParam, global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2)
		{
			if (id_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_ == IntPtr.Zero)
				id_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "collection", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;)Lretrofit2/Call;");
			// The Java string is a local reference owned by this method, so the finally block
			// below must release it.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (integer);
				__args [2] = new JValue (longParam);
				__args [3] = new JValue (longParam2);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws, so the string's local reference is
				// released whatever the outcome.
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}
	}
}
