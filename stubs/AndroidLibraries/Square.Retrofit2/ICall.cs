// Stand-in for the Retrofit 2 binding's retrofit2.Call (Square.Retrofit2 shape): a Java-side call handed back by the service invokers.
using System;
using Android.Runtime;

namespace Square.Retrofit2 {

	[Register ("retrofit2/Call", "", "Square.Retrofit2.ICallInvoker")]
	public partial interface ICall : IJavaObject {
	}

	[Register ("retrofit2/Call", DoNotGenerateAcw = true)]
	internal partial class ICallInvoker : Java.Lang.Object, ICall {
		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
