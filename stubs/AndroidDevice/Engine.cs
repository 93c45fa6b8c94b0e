// Stand-in for Android's activity manager and main thread: the app's activities as one task's back stack, and the main loop run until the screen settles.
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AndroidDevice {

	internal sealed partial class Engine {
		const long Quiet = 5000;        // posts due within this many ms (device time) of the turn's start or of the last background work run before the screen shows
		const int Patience = 120000;    // real ms to wait at most for background work
		const int PoolPatience = 20000; // of which for work seen only as busy thread-pool threads (a Task.Run nobody counts)
		const int Stalled = 1000;       // real ms a download under way may go without progress before the screen shows it running

		readonly Assembly app;
		readonly List<Activity> stack = new List<Activity> ();
		readonly HashSet<Activity> noHistory = new HashSet<Activity> ();
		readonly List<string> problems = new List<string> ();
		MenuImpl menu;
		Activity menuOwner;
		readonly Dictionary<Activity, MenuImpl> menuOf = new Dictionary<Activity, MenuImpl> ();
		readonly List<View> attached = new List<View> ();
		readonly List<Activity> opened = new List<Activity> ();   // since the last screen: those gone again are shown as passed

		public Engine (string dataDir, string appName)
		{
			DeviceRoot.SetRoot (dataDir);
			app = AssemblyLoadContext.GetLoadContext (typeof (Engine).Assembly).LoadFromAssemblyName (new AssemblyName (appName));
		}

		public bool Closed { get; private set; }

		Activity Top => stack.Count == 0 ? null : stack [stack.Count - 1];

		IEnumerable<Type> AppTypes ()
		{
			try { return app.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); }
		}

		// The app's Application (if it has one) is made, then its launcher activity started as the home screen does.
		public string Start () => Turn (() => {
			var application = AppTypes ().FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && t.GetCustomAttribute<ApplicationAttribute> () != null);
			if (application != null) {
				Application.Instance = (Application) Activator.CreateInstance (application);
				Application.Instance.OnCreate ();
			}
			var launcher = AppTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true)
				?? throw new Problem (app.GetName ().Name + " has no activity with MainLauncher = true");
			Application.Context.StartActivity (new Intent (Application.Context, launcher).SetAction (Intent.ActionMain)
				.AddCategory (Intent.CategoryLauncher).AddFlags (ActivityFlags.NewTask));
		});

		// One turn: the input runs on the main loop, then the loop runs until the screen settles; the screen is the answer.
		string Turn (Action input)
		{
			if (Closed)
				return "(the app is closed)";
			var saved = SynchronizationContext.Current;
			MainLoop.Attach ();
			System.Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", DeviceRoot.FilesDir);   // Personal is this device's files/
			SynchronizationContext.SetSynchronizationContext (MainLoop.Context);
			try {
				int ambient = PoolBusy ();
				Call (input);
				Settle (ambient);
				if (stack.Count == 0)
					Closed = true;
				return Screen ();
			} finally {
				SynchronizationContext.SetSynchronizationContext (saved);
			}
		}

		// Runs what is due, starts and finishes activities, and moves the clock on to posts due soon, until nothing is left
		// within the quiet time and no background work (AsyncTask, an async method awaiting) is under way; a slow download is
		// shown running, as a user would see it, and goes on meanwhile.
		void Settle (int ambient)
		{
			var real = Stopwatch.StartNew ();
			long until = MainLoop.Now + Quiet;
			int menus = 0;
			while (real.ElapsedMilliseconds < Patience) {
				int ran = 0;
				try { ran = MainLoop.RunPending (); } catch (Exception e) { Report (e); ran = 1; }
				if (ApplyStarts ()) ran++;
				if (ApplyFinishes ()) ran++;
				if (Top != null && (menuOwner != Top || Top.MenuInvalid) && menus++ < 3) {
					BuildMenu ();
					ran++;
				}
				if (AttachActionViews ())
					ran++;
				if (ran > 0)
					continue;
				if (MainLoop.Transfers.Silent > Stalled && real.ElapsedMilliseconds > Stalled)
					return;
				if (MainLoop.Background > 0 || (PoolBusy () > ambient && real.ElapsedMilliseconds < PoolPatience)) {
					Thread.Sleep (5);
					until = Math.Max (until, MainLoop.Now + Quiet);
					continue;
				}
				long next = MainLoop.NextDue;
				if (next > Math.Max (until, MainLoop.LastWork + Quiet))
					return;
				if (next > MainLoop.Now)
					MainLoop.Advance (next - MainLoop.Now);
			}
			problems.Add ("! still busy after " + Patience / 1000 + " s");
		}

		// Thread-pool work running or queued now (an awaited Task.Run of an async Task method shows only here).
		static int PoolBusy ()
		{
			ThreadPool.GetMaxThreads (out int max, out _);
			ThreadPool.GetAvailableThreads (out int free, out _);
			return max - free + (int) Math.Min (ThreadPool.PendingWorkItemCount, 1000);
		}

		// An activity's options menu is made once, and again when it is invalidated.
		void BuildMenu ()
		{
			var top = menuOwner = Top;
			if (!top.MenuInvalid && menuOf.TryGetValue (top, out menu))
				return;
			menuOf [top] = menu = new MenuImpl (top);
			Call (() => top.PerformCreateOptionsMenu (menu));
		}

		// As on a phone, the action views of the activities' menus are attached to the window while shown (an always or
		// ifRoom one while its item is visible, a collapsible one while expanded); a new one comes before the one it replaces goes.
		bool AttachActionViews ()
		{
			var shown = menuOf.Where (m => stack.Contains (m.Key)).SelectMany (m => m.Value.Items)
				.Where (i => i.IsVisible && i.ActionView != null && (Collapsible (i) ? i.IsActionViewExpanded : (i.ShowAsAction & (ShowAsAction.Always | ShowAsAction.IfRoom)) != 0))
				.Select (i => i.ActionView).Distinct ().ToList ();
			var added = shown.Except (attached).ToList ();
			var gone = attached.Except (shown).ToList ();
			attached.Clear ();
			attached.AddRange (shown);
			foreach (var v in added)
				Call (() => v.Attached (true));
			foreach (var v in gone)
				Call (() => v.Attached (false));
			return added.Count + gone.Count > 0;
		}

		bool ApplyStarts ()
		{
			var started = DeviceState.TakeStarted ();
			foreach (var r in started) {
				if (r.Activity != null)
					Call (() => Launch (r));
				else if (r.RequestCode >= 0 && r.From is Activity caller)   // no other app here answers: the user comes back
					MainLoop.Post (() => caller.PerformActivityResult (r.RequestCode, Result.Canceled, null));
			}
			return started.Count > 0;
		}

		// Android's launch rules for one task: NewTask|ClearTask empties it, ClearTop (or singleTask) goes back to an instance
		// already there, SingleTop (flag or launch mode) hands the intent to the top one; otherwise a new instance goes on top.
		void Launch (DeviceState.StartRequest r)
		{
			var type = r.Activity;
			var flags = r.Intent.Flags;
			var attr = type.GetCustomAttribute<ActivityAttribute> ();
			var mode = attr?.LaunchMode ?? LaunchMode.Multiple;
			bool singleTop = flags.HasFlag (ActivityFlags.SingleTop) || mode == LaunchMode.SingleTop;
			if (flags.HasFlag (ActivityFlags.NewTask) && flags.HasFlag (ActivityFlags.ClearTask)) {
				while (stack.Count > 0)
					Destroy (Top);
			} else if (flags.HasFlag (ActivityFlags.ClearTop) || mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance) {
				int i = stack.FindLastIndex (a => a.GetType () == type && !a.IsFinishing);
				if (i >= 0) {
					while (stack.Count > i + 1)
						Destroy (Top);
					if (singleTop || mode != LaunchMode.Multiple) {
						Renew (Top, r.Intent);
						return;
					}
					Destroy (Top);
				}
			} else if (singleTop && Top?.GetType () == type && !Top.IsFinishing) {
				Renew (Top, r.Intent);
				return;
			}
			var below = Top;
			var activity = (Activity) Activator.CreateInstance (type);
			if (r.RequestCode >= 0 && r.From is Activity caller) {
				activity.Caller = caller;
				activity.RequestCode = r.RequestCode;
			}
			if (attr?.NoHistory == true || flags.HasFlag (ActivityFlags.NoHistory))
				noHistory.Add (activity);
			if (below?.State == LifecycleState.Resumed)
				Call (below.PerformPause);
			stack.Add (activity);
			opened.Add (activity);
			Call (() => activity.PerformCreate (r.Intent, null));
			if (!activity.IsFinishing) {
				Call (activity.PerformStart);
				Call (activity.PerformResume);
			}
			if (below != null && stack.Contains (below)) {
				if (below.State == LifecycleState.Started)
					Call (below.PerformStop);
				if (noHistory.Contains (below))
					below.Finish ();
			}
		}

		// The instance already there gets the new intent (paused around it when it was showing) and comes to the front.
		void Renew (Activity a, Intent intent)
		{
			if (a.State == LifecycleState.Resumed)
				Call (a.PerformPause);
			Call (() => a.PerformNewIntent (intent));
			BringBack (a, null);
		}

		void BringBack (Activity a, Action result)
		{
			if (a.State == LifecycleState.Created)
				Call (a.PerformRestart);
			if (result != null)
				Call (result);
			if (a.State == LifecycleState.Started)
				Call (a.PerformResume);
		}

		// Finished activities go; the one below the top comes back, with the result it asked for.
		bool ApplyFinishes ()
		{
			var done = stack.Where (a => a.IsFinishing).Reverse ().ToList ();
			foreach (var a in done) {
				bool wasTop = a == Top;
				Destroy (a);
				var caller = a.RequestCode >= 0 && stack.Contains (a.Caller) ? a.Caller : null;
				Action result = caller == null ? null : () => caller.PerformActivityResult (a.RequestCode, a.ResultCode, a.ResultData);
				if (wasTop && Top != null && !Top.IsFinishing) {
					BringBack (Top, Top == caller ? result : null);
					if (Top == caller)
						result = null;
				}
				if (result != null)
					Call (result);
			}
			return done.Count > 0;
		}

		void Destroy (Activity a)
		{
			if (a.State == LifecycleState.Resumed)
				Call (a.PerformPause);
			if (a.State == LifecycleState.Started)
				Call (a.PerformStop);
			Call (a.PerformDestroy);
			stack.Remove (a);
			menuOf.Remove (a);
			noHistory.Remove (a);
			foreach (var d in Locked (Dialog.Showing).Where (d => Owner (d.Context) == a))
				d.Hide ();
			foreach (var p in Locked (PopupWindow.Open).Where (p => Owner (p.Context ?? p.ContentView?.Context) == a))
				Call (p.Dismiss);
		}

		static List<T> Locked<T> (List<T> list)
		{
			lock (list)
				return list.ToList ();
		}

		static Activity Owner (Context c)
		{
			while (c != null && !(c is Activity))
				c = (c as ContextWrapper)?.BaseContext;
			return (Activity) c;
		}

		// What a user sees as an answer to input that cannot be given (no such view, no dialog open, …).
		sealed class Problem : Exception {
			public Problem (string message) : base (message) { }
		}

		void Call (Action action)
		{
			try { action (); } catch (Exception e) { Report (e); }
		}

		// The app's exceptions are shown as a line on the screen (and in full on standard error); the device carries on.
		void Report (Exception e)
		{
			while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null)
				e = e.InnerException;
			if (e is Problem) {
				problems.Add ("? " + e.Message);
				return;
			}
			Console.Error.WriteLine (e);
			var frames = (e.StackTrace ?? "").Split ('\n').Select (f => f.Trim ()).Where (f => f.StartsWith ("at ")).ToList ();
			var where = frames.FirstOrDefault (f => f.StartsWith ("at " + app.GetName ().Name + ".")) ?? frames.FirstOrDefault ();
			problems.Add ("! " + e.GetType ().Name + ": " + e.Message + (where == null ? "" : " (" + where + ")"));
		}
	}
}
