// Stand-in for the OkHttp 3 binding's okhttp3.Route (Square.OkHttp3 shape): a Java-side route passed through to the bindings.
using System;
using Android.Runtime;

namespace Square.OkHttp3 {

	[Register ("okhttp3/Route", DoNotGenerateAcw = true)]
	public sealed partial class Route : Java.Lang.Object {
		internal Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
