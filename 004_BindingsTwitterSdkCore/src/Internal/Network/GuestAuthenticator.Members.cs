/*
 * Forwards an OkHttp Route and Response to the Java GuestAuthenticator.authenticate and wraps the
 * Java Request it returns as a managed Request.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Network {

	partial class GuestAuthenticator {

		[Register ("authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;", "GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler")]
		public virtual unsafe global::Square.OkHttp3.Request Authenticate (global::Square.OkHttp3.Route route, global::Square.OkHttp3.Response response)
		{
			if (id_authenticate_Lokhttp3_Route_Lokhttp3_Response_ == IntPtr.Zero)
				id_authenticate_Lokhttp3_Route_Lokhttp3_Response_ = JNIEnv.GetMethodID (class_ref, "authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;");
			try {
				// Route and Response go into two stack JValues in signature order; the wrappers
				// keep their own handles, so nothing is deleted afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (route);
				__args [1] = new JValue (response);

				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes over deleting it; a null handle from Java comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (JNIEnv.CallObjectMethod (Handle, id_authenticate_Lokhttp3_Route_Lokhttp3_Response_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
