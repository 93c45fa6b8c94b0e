// Stand-in for the Retrofit 2 binding's retrofit2.Response (Square.Retrofit2 shape): a Java-side response kept by a result.
using System;
using Android.Runtime;

namespace Square.Retrofit2 {

	[Register ("retrofit2/Response", DoNotGenerateAcw = true)]
	public sealed partial class Response : Java.Lang.Object {
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
