// Stand-in for the OkHttp 3 binding's okhttp3.Interceptor and Interceptor.Chain (Square.OkHttp3 shape) with their invokers.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/Interceptor", "", "Square.OkHttp3.IInterceptorInvoker")]
	public partial interface IInterceptor : IJavaObject {
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler:Square.OkHttp3.IInterceptorInvoker, AndroidLibraries")]
		Response Intercept (IInterceptorChain chain);
	}

	[Register ("okhttp3/Interceptor", DoNotGenerateAcw = true)]
	internal partial class IInterceptorInvoker : Java.Lang.Object, IInterceptor {
		static IntPtr id_intercept;
		public IInterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_intercept;
		static Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler () => cb_intercept ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Intercept);
		static IntPtr n_Intercept (IntPtr jnienv, IntPtr native__this, IntPtr native_chain)
		{
			var __this = GetObject<IInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var chain = GetObject<IInterceptorChain> (native_chain, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intercept (chain));
		}

		public Response Intercept (IInterceptorChain chain)
		{
			if (id_intercept == IntPtr.Zero)
				id_intercept = JNIEnv.GetMethodID (JNIEnv.FindClass ("okhttp3/Interceptor"), "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;");
			return GetObject<Response> (JNIEnv.CallObjectMethod (Handle, id_intercept, new JValue (chain)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("okhttp3/Interceptor$Chain", "", "Square.OkHttp3.IInterceptorChainInvoker")]
	public partial interface IInterceptorChain : IJavaObject {
	}

	[Register ("okhttp3/Interceptor$Chain", DoNotGenerateAcw = true)]
	internal partial class IInterceptorChainInvoker : Java.Lang.Object, IInterceptorChain {
		/// <summary>
		/// Chain has no members here, while OkHttp's Interceptor.Chain offers request() and
		/// proceed(request).
		/// </summary>
		public IInterceptorChainInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
