/*
 * Passes an OkHttp interceptor chain to the Java OAuth1aInterceptor.intercept and wraps the
 * Response it produces as a managed OkHttp Response.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Network {

	partial class OAuth1aInterceptor {

		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
		public virtual unsafe global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain chain)
		{
			if (id_intercept_Lokhttp3_Interceptor_Chain_ == IntPtr.Zero)
				id_intercept_Lokhttp3_Interceptor_Chain_ = JNIEnv.GetMethodID (class_ref, "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The chain is passed by its existing handle, so no local reference is created
				// here and the finally block has nothing to release.
				__args [0] = new JValue (chain);

				// Both branches convert the result the same way; only the dispatch differs.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (JNIEnv.CallObjectMethod (Handle, id_intercept_Lokhttp3_Interceptor_Chain_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
