/*
 * Invokes the Java verifyCredentials method on the wrapped object and returns its result as a
 * Retrofit ICall. It resolves the JNI method ID on the first call and reuses it afterwards, and
 * the two Boolean handles pass in parameter order.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services {

	partial class IAccountServiceInvoker {

		public unsafe global::Square.Retrofit2.ICall VerifyCredentials (global::Java.Lang.Boolean includeEntities, global::Java.Lang.Boolean skipStatus)
		{
			if (id_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "verifyCredentials", "(Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (includeEntities);
				__args [1] = new JValue (skipStatus);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns its release.
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
