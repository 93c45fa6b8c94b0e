// Stand-in for the OkHttp 3 binding's okhttp3.OkHttpClient (Square.OkHttp3 shape): a Java-side client passed through to the bindings.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/OkHttpClient", DoNotGenerateAcw = true)]
	public partial class OkHttpClient : Java.Lang.Object {
		protected OkHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
