// Stand-in for Android's android.view.ViewTreeObserver, Gravity, Display and WindowManager (Xamarin.Android shape).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	/// <summary>
	/// Gravity values match Android's, but a false return from OnPreDraw cancels nothing here,
	/// since no draw follows.
	/// </summary>
	[Flags]
	public enum GravityFlags {
		NoGravity = 0, CenterHorizontal = 1, Left = 3, Right = 5, CenterVertical = 16, Center = 17, Top = 48, Bottom = 80,
		FillHorizontal = 7, FillVertical = 112, Fill = 119, Start = 8388611, End = 8388613,
	}

	// Nothing is drawn: a layout pass is one post on the loop after a listener is added, and it tells the listeners once.
	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object {

		[Register ("android/view/ViewTreeObserver$OnPreDrawListener", "", "Android.Views.ViewTreeObserver/IOnPreDrawListenerInvoker")]
		public partial interface IOnPreDrawListener : IJavaObject { bool OnPreDraw (); }

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
		public partial interface IOnGlobalLayoutListener : IJavaObject { void OnGlobalLayout (); }

		readonly List<IOnPreDrawListener> preDraw = new List<IOnPreDrawListener> ();
		readonly List<IOnGlobalLayoutListener> globalLayout = new List<IOnGlobalLayoutListener> ();
		bool pending;

		internal ViewTreeObserver () { }

		public void AddOnPreDrawListener (IOnPreDrawListener l) { preDraw.Add (l); Schedule (); }
		public void RemoveOnPreDrawListener (IOnPreDrawListener l) => preDraw.Remove (l);
		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener l) { globalLayout.Add (l); Schedule (); }
		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener l) => globalLayout.Remove (l);

		void Schedule ()
		{
			if (pending)
				return;
			pending = true;
			View.Enqueue (Dispatch, 0);
		}

		void Dispatch ()
		{
			pending = false;
			foreach (var l in globalLayout.ToArray ())
				l.OnGlobalLayout ();
			foreach (var l in preDraw.ToArray ())
				l.OnPreDraw ();
		}
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object {
		internal Display () { }
		public void GetMetrics (DisplayMetrics outMetrics) => outMetrics.SetToDefaults ();
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject {
		Display DefaultDisplay { get; }
	}

	// The device's one screen, for Activity.WindowManager and Context.WindowService.
	internal sealed partial class WindowManagerImpl : Java.Lang.Object, IWindowManager {
		internal static readonly WindowManagerImpl Instance = new WindowManagerImpl ();
		public Display DefaultDisplay { get; } = new Display ();
	}

	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public partial class InflateException : Java.Lang.RuntimeException {
		public InflateException (string message) : base (message) { }
	}
}
