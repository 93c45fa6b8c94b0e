// Stand-in for javax.net.ssl.SSLSocketFactory (Xamarin.Android shape): an abstract Java-side factory, reached through its invoker.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl {

	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract partial class SSLSocketFactory : Java.Lang.Object {
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	internal partial class SSLSocketFactoryInvoker : SSLSocketFactory {
		public SSLSocketFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
