// Stand-in for Android's android.widget PopupWindow, Toast, ProgressBar and DatePicker (Xamarin.Android shape): they keep what the code sets; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public partial class PopupWindow : Java.Lang.Object {

		[Register ("android/widget/PopupWindow$OnDismissListener", "", "Android.Widget.PopupWindow/IOnDismissListenerInvoker")]
		public partial interface IOnDismissListener : IJavaObject {
			void OnDismiss ();
		}

		// The popups showing now, oldest first.
		internal static readonly List<PopupWindow> Open = new List<PopupWindow> ();

		IOnDismissListener onDismiss;

		public PopupWindow (Context context) { Context = context; }
		protected PopupWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Context Context { get; }
		public View ContentView { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool Focusable { get; set; }
		public bool OutsideTouchable { get; set; }
		public int AnimationStyle { get; set; }
		public Drawable Background { get; set; }
		public bool IsShowing { get; private set; }
		internal View.IOnTouchListener TouchInterceptor { get; private set; }

		public void SetBackgroundDrawable (Drawable background) => Background = background;
		public void SetOnDismissListener (IOnDismissListener listener) => onDismiss = listener;
		public void SetTouchInterceptor (View.IOnTouchListener l) => TouchInterceptor = l;

		/// <summary>
		/// The parent, gravity and offsets are ignored in this stub, which only marks the popup as
		/// showing; Android places the popup's window at that spot in the parent's window.
		/// </summary>
		public void ShowAtLocation (View parent, GravityFlags gravity, int x, int y) => Show ();

		void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			lock (Open)
				Open.Add (this);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Open)
				Open.Remove (this);
			onDismiss?.OnDismiss ();
		}
	}

	public enum ToastLength { Short = 0, Long = 1 }

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object {
		// Toasts shown since the device last took them.
		internal static readonly List<Toast> Shown = new List<Toast> ();

		public Toast (Context context) { }
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal string Text { get; private set; }
		public ToastLength Duration { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { Text = text, Duration = duration };

		public virtual void Show ()
		{
			lock (Shown)
				Shown.Add (this);
		}

	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View {
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		int progress;
		public bool Indeterminate { get; set; }
		public int Max { get; set; } = 100;
		/// <summary>
		/// The value is clamped to 0..Max and stored even while Indeterminate is set, and setting a
		/// smaller Max leaves a larger Progress in place; Android ignores setProgress on an
		/// indeterminate bar and lowers the progress when Max drops below it.
		/// </summary>
		public int Progress { get => progress; set => progress = Math.Max (0, Math.Min (Max, value)); }
	}

	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public partial class DatePicker : FrameLayout {
		public DatePicker (Context context) : base (context) { var now = DateTime.Now; UpdateDate (now.Year, now.Month - 1, now.Day); }
		public DatePicker (Context context, IAttributeSet attrs) : this (context) { ReadAttributes (attrs); }
		protected DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public long MinDate { get; set; }
		public int Year { get; private set; }
		public int Month { get; private set; }
		public int DayOfMonth { get; private set; }

		// month is 0-based, as Java's.
		public void UpdateDate (int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }
	}
}
