// Stand-in for android.os.AsyncTask (Xamarin.Android shapes): DoInBackground on a worker thread,
// OnPreExecute where Execute is called, OnProgressUpdate and OnPostExecute/OnCancelled on the device's main loop.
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
			public void Execute (Java.Lang.IRunnable command) => Task.Run (command.Run);
		}

		public static readonly IExecutor ThreadPoolExecutor = new PoolExecutor ();
		public static readonly IExecutor SerialExecutor = ThreadPoolExecutor;

		int cancelled;
		readonly ManualResetEventSlim done = new ManualResetEventSlim ();
		Java.Lang.Object result;

		protected AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		AsyncTaskStatus status;
		public AsyncTaskStatus GetStatus () => status;
		public bool IsCancelled => cancelled != 0;

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params);
		protected virtual void OnPreExecute () { }
		protected virtual void OnPostExecute (Java.Lang.Object result) { }
		protected virtual void OnProgressUpdate (params Java.Lang.Object [] values) { }
		protected virtual void OnCancelled () { }
		protected virtual void OnCancelled (Java.Lang.Object result) => OnCancelled ();

		public bool Cancel (bool mayInterruptIfRunning)
		{
			if (status == AsyncTaskStatus.Finished)
				return false;
			return Interlocked.Exchange (ref cancelled, 1) == 0;
		}

		public AsyncTask Execute (params Java.Lang.Object [] @params) => ExecuteOnExecutor (ThreadPoolExecutor, @params);

		public AsyncTask ExecuteOnExecutor (IExecutor exec, params Java.Lang.Object [] @params)
		{
			Start (() => DoInBackground (@params));
			return this;
		}

		public static void Execute (Java.Lang.IRunnable runnable) => ThreadPoolExecutor.Execute (runnable);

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
			result = r;
			status = AsyncTaskStatus.Finished;
			done.Set ();
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			if (IsCancelled)
				OnCancelled (r);
			else
				OnPostExecute (r);
		}

		internal Java.Lang.Object Result { get { done.Wait (); return result; } }

		protected void PublishProgress (params Java.Lang.Object [] values)
		{
			if (!IsCancelled)
				MainLoop.Post (() => OnProgressUpdate (values));
		}

		public Java.Lang.Object Get () => Result;
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask<TParams, TProgress, TResult> : AsyncTask {
		protected AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract TResult RunInBackground (params TParams [] @params);
		protected virtual void OnPostExecute (TResult result) { }
		protected virtual void OnProgressUpdate (params TProgress [] values) { }

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params)
			=> Box.Of (RunInBackground (Array.ConvertAll (@params ?? new Java.Lang.Object [0], Box.As<TParams>)));
		protected override void OnPostExecute (Java.Lang.Object result) => OnPostExecute (Box.As<TResult> (result));
		protected override void OnProgressUpdate (params Java.Lang.Object [] values) => OnProgressUpdate (Array.ConvertAll (values, Box.As<TProgress>));

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams [] @params)
		{
			Start (() => Box.Of (RunInBackground (@params)));
			return this;
		}

		public AsyncTask<TParams, TProgress, TResult> ExecuteOnExecutor (IExecutor exec, params TParams [] @params) => Execute (@params);

		protected void PublishProgress (params TProgress [] values) => base.PublishProgress (Array.ConvertAll (values, v => Box.Of (v)));

		public new TResult Get () => Box.As<TResult> (Result);
	}

	// A managed value carried where the Java side wants an object.
	sealed partial class Box : Java.Lang.Object {
		readonly object value;
		Box (object value) { this.value = value; }
		internal static Java.Lang.Object Of<T> (T value) => value as Java.Lang.Object ?? (value == null ? null : new Box (value));
		internal static T As<T> (Java.Lang.Object o) => o is Box b ? (T) b.value : o is T t ? t : default;
	}
}
