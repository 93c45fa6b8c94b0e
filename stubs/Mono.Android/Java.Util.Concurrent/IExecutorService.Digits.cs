// Stand-in for java.util.concurrent.ExecutorService (Xamarin.Android shape): a Java-side object a bound getter returns.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public partial interface IExecutorService : IJavaObject {
	}

	[Register ("java/util/concurrent/ExecutorService", DoNotGenerateAcw = true)]
	internal partial class IExecutorServiceInvoker : Java.Lang.Object, IExecutorService {
		public IExecutorServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
