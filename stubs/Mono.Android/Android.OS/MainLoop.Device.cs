// Stand-in for the main thread's Looper queue (the device's side): when the next post is due, so the device can move its clock on to it.
using System;

namespace Android.OS {

	internal static partial class MainLoop {
		internal static long NextDue {
			get {
				lock (gate) {
					long due = long.MaxValue;
					foreach (var i in queue)
						due = Math.Min (due, i.Due);
					return due;
				}
			}
		}
	}
}
