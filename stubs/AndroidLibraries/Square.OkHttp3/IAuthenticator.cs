// Stand-in for the OkHttp 3 binding's okhttp3.Authenticator (Square.OkHttp3 shape) with its invoker.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/Authenticator", "", "Square.OkHttp3.IAuthenticatorInvoker")]
	public partial interface IAuthenticator : IJavaObject {
		[Register ("authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;", "GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler:Square.OkHttp3.IAuthenticatorInvoker, AndroidLibraries")]
		Request Authenticate (Route route, Response response);
	}

	[Register ("okhttp3/Authenticator", DoNotGenerateAcw = true)]
	internal partial class IAuthenticatorInvoker : Java.Lang.Object, IAuthenticator {
		static IntPtr id_authenticate;
		public IAuthenticatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_authenticate;
		static Delegate GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler () => cb_authenticate ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Authenticate);
		static IntPtr n_Authenticate (IntPtr jnienv, IntPtr native__this, IntPtr native_route, IntPtr native_response)
		{
			var __this = GetObject<IAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var route = GetObject<Route> (native_route, JniHandleOwnership.DoNotTransfer);
			var response = GetObject<Response> (native_response, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Authenticate (route, response));
		}

		public Request Authenticate (Route route, Response response)
		{
			if (id_authenticate == IntPtr.Zero)
				id_authenticate = JNIEnv.GetMethodID (JNIEnv.FindClass ("okhttp3/Authenticator"), "authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;");
			return GetObject<Request> (JNIEnv.CallObjectMethod (Handle, id_authenticate, new JValue (route), new JValue (response)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
