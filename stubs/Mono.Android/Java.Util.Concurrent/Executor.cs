// Stand-in for java.util.concurrent.Executor (Xamarin.Android shape).
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public partial interface IExecutor : IJavaObject {
	}
}
