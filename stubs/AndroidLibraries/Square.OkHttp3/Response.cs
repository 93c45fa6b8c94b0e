// Stand-in for the OkHttp 3 binding's okhttp3.Response (Square.OkHttp3 shape): a Java-side response passed through to the bindings.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/Response", DoNotGenerateAcw = true)]
	public sealed partial class Response : Java.Lang.Object {
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
