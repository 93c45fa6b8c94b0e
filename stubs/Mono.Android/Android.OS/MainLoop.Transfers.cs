// Stand-in for the main thread's Looper queue (the device's side): downloads under way, as their progress reaches the loop.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Android.OS {

	internal static partial class MainLoop {
		// A download (System.Net.WebClient) posts its progress and its end to the loop's context: it is under way from its
		// first progress report until its end, so the device can show it running instead of waiting for it.
		internal static class Transfers {
			static readonly HashSet<object> running = new HashSet<object> ();
			static readonly object untagged = new object ();
			static readonly Stopwatch lastReport = new Stopwatch ();

			// Real ms since a download under way last reported progress (-1 while none is under way).
			internal static long Silent { get { lock (running) return running.Count > 0 ? lastReport.ElapsedMilliseconds : -1; } }

			internal static void Saw (object state)
			{
				lock (running) {
					if (state is AsyncCompletedEventArgs done)
						running.Remove (done.UserState ?? untagged);
					else if (state is ProgressChangedEventArgs p) {
						running.Add (p.UserState ?? untagged);
						lastReport.Restart ();
					}
				}
			}
		}
	}
}
