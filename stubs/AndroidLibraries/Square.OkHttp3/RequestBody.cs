// Stand-in for the OkHttp 3 binding's okhttp3.RequestBody (Square.OkHttp3 shape): an abstract Java-side body, reached through its invoker.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/RequestBody", DoNotGenerateAcw = true)]
	public abstract partial class RequestBody : Java.Lang.Object {
		protected RequestBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("okhttp3/RequestBody", DoNotGenerateAcw = true)]
	internal partial class RequestBodyInvoker : RequestBody {
		public RequestBodyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
