// Stand-in for android.os.AsyncTask (Xamarin.Android shapes): DoInBackground on a worker thread,
// OnPreExecute where Execute is called, OnPostExecute on the device's main loop.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Util.Concurrent;

namespace Android.OS {

	public enum AsyncTaskStatus { Pending = 0, Running = 1, Finished = 2 }

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask : Java.Lang.Object {
		sealed partial class PoolExecutor : Java.Lang.Object, IExecutor {
		}

		public static readonly IExecutor ThreadPoolExecutor = new PoolExecutor ();

		protected AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		AsyncTaskStatus status;
		/// <summary>
		/// Always false in this stub; on Android it becomes true once the task is cancelled.
		/// </summary>
		public bool IsCancelled => false;

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params);
		protected virtual void OnPreExecute () { }
		protected virtual void OnPostExecute (Java.Lang.Object result) { }

		/// <summary>
		/// Android's Execute runs tasks one at a time on a serial executor; here each task gets its
		/// own worker, so tasks can overlap.
		/// </summary>
		public AsyncTask Execute (params Java.Lang.Object [] @params) => ExecuteOnExecutor (ThreadPoolExecutor, @params);

		public AsyncTask ExecuteOnExecutor (IExecutor exec, params Java.Lang.Object [] @params)
		{
			// The executor is ignored in this stub and the work goes to Task.Run; Android hands it
			// to exec.
			Start (() => DoInBackground (@params));
			return this;
		}

		// Runs the background part on a worker and posts its end to the main loop.
		internal void Start (Func<Java.Lang.Object> background)
		{
			if (status != AsyncTaskStatus.Pending)
				throw new Java.Lang.IllegalStateException ("Cannot execute task: the task has already been executed.");
			status = AsyncTaskStatus.Running;
			OnPreExecute ();
			MainLoop.BeginBackground ();
			Task.Run (() => {
				Java.Lang.Object r = null;
				System.Exception error = null;
				try {
					r = background ();
				} catch (System.Exception e) {
					error = e;
				}
				MainLoop.Post (() => Finish (r, error));
				MainLoop.EndBackground ();
			});
		}

		void Finish (Java.Lang.Object r, System.Exception error)
		{
			status = AsyncTaskStatus.Finished;
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			OnPostExecute (r);
		}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask<TParams, TProgress, TResult> : AsyncTask {
		protected AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract TResult RunInBackground (params TParams [] @params);
		protected virtual void OnPostExecute (TResult result) { }

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params)
			=> Box.Of (RunInBackground (Array.ConvertAll (@params ?? new Java.Lang.Object [0], Box.As<TParams>)));
		protected override void OnPostExecute (Java.Lang.Object result) => OnPostExecute (Box.As<TResult> (result));

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams [] @params)
		{
			Start (() => Box.Of (RunInBackground (@params)));
			return this;
		}

		public AsyncTask<TParams, TProgress, TResult> ExecuteOnExecutor (IExecutor exec, params TParams [] @params) => Execute (@params);
	}

	// A managed value carried where the Java side wants an object.
	sealed partial class Box : Java.Lang.Object {
		readonly object value;
		Box (object value) { this.value = value; }
		internal static Java.Lang.Object Of<T> (T value) => value as Java.Lang.Object ?? (value == null ? null : new Box (value));
		internal static T As<T> (Java.Lang.Object o) => o is Box b ? (T) b.value : o is T t ? t : default;
	}
}
