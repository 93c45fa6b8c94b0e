// Stand-in for the OkHttp 3 binding's okhttp3.Request (Square.OkHttp3 shape): a Java-side request passed through to the bindings.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/Request", DoNotGenerateAcw = true)]
	public sealed partial class Request : Java.Lang.Object {
		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
