// Stand-in for the main thread's Looper queue: the device drives it; posts, AsyncTask results and awaits land here.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS {

	internal static partial class MainLoop {
		sealed partial class Item { public long Due, Seq; public Action Action; public object Token; }

		static readonly object gate = new object ();
		static readonly List<Item> queue = new List<Item> ();
		static long seq;
		static int background;
		static long workAt;

		internal static readonly SynchronizationContext Context = new LoopContext ();

		// The device's main thread: the one that attached, else the first that ran the loop.
		static Thread main;
		internal static void Attach () => main = Thread.CurrentThread;
		internal static bool OnLoop => main == Thread.CurrentThread;

		// The device's uptime in ms: it moves on only when the device moves it (to the next post, or "clock +2d") or the app
		// sleeps through Java's Thread.sleep, never with the machine's own time, so a turn goes the same on a busy machine.
		internal static long Offset;
		internal static long Now => Interlocked.Read (ref Offset);

		// The device's "clock +2d": time moves on for the loop and for dates; alarms now due go off.
		internal static void Advance (long ms)
		{
			Interlocked.Add (ref Offset, ms);
			Android.App.AlarmManager.Device.FireDue ();
		}

		// Background work under way (AsyncTask workers): the device waits for it before the screen settles. LastWork is the
		// device time at which such work last began or ended, seen or not while it ran: the quiet time counts from it.
		internal static int Background => Volatile.Read (ref background);
		internal static long LastWork => Interlocked.Read (ref workAt);
		internal static void BeginBackground () { Interlocked.Increment (ref background); Interlocked.Exchange (ref workAt, Now); }
		internal static void EndBackground () { Interlocked.Exchange (ref workAt, Now); Interlocked.Decrement (ref background); }

		static MainLoop ()
		{
			Android.Views.View.Poster = (a, d) => Post (a, d);
			lock (Android.Views.View.Pending) {
				foreach (var p in Android.Views.View.Pending)
					Post (p.Action, p.Delay);
				Android.Views.View.Pending.Clear ();
			}
		}

		internal static void Post (Action action, long delayMs = 0, object token = null)
		{
			lock (gate)
				queue.Add (new Item { Due = Now + Math.Max (0, delayMs), Seq = seq++, Action = action, Token = token });
		}

		internal static void Remove (object token) => Remove (t => Equals (t, token));

		internal static void Remove (Func<object, bool> match)
		{
			lock (gate)
				queue.RemoveAll (i => i.Token != null && match (i.Token));
		}

		// Runs what is due now in order; returns how many ran. Sets the loop's
		// SynchronizationContext while it runs, so awaits in the app resume on the loop.
		internal static int RunPending ()
		{
			main ??= Thread.CurrentThread;
			Android.App.AlarmManager.Device.FireDue ();
			var saved = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext (Context);
			int n = 0;
			try {
				while (true) {
					Item next = null;
					lock (gate) {
						foreach (var i in queue)
							if (i.Due <= Now && (next == null || i.Due < next.Due || (i.Due == next.Due && i.Seq < next.Seq)))
								next = i;
						if (next == null)
							return n;
						queue.Remove (next);
					}
					n++;
					next.Action ();
				}
			} finally {
				SynchronizationContext.SetSynchronizationContext (saved);
			}
		}

		sealed partial class LoopContext : SynchronizationContext {
			public override void Post (SendOrPostCallback d, object state)
			{
				Transfers.Saw (state);
				MainLoop.Post (() => d (state));
			}
			public override void Send (SendOrPostCallback d, object state)
			{
				if (Current == this) { d (state); return; }
				using var done = new ManualResetEventSlim ();
				MainLoop.Post (() => { try { d (state); } finally { done.Set (); } });
				done.Wait ();
			}
			public override SynchronizationContext CreateCopy () => this;
			// An async void method at work (awaiting a Task.Run, a download) counts as background work.
			public override void OperationStarted () => BeginBackground ();
			public override void OperationCompleted () => EndBackground ();
		}
	}
}
