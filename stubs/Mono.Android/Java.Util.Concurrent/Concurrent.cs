// Stand-in for java.util.concurrent's executor interfaces (Xamarin.Android shapes).
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/ScheduledExecutorService", "", "Java.Util.Concurrent.IScheduledExecutorServiceInvoker")]
	public partial interface IScheduledExecutorService : IJavaObject {
	}
}
