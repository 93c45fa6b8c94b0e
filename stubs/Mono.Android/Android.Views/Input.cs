// Stand-in for Android's android.view.MotionEvent and KeyEvent (Xamarin.Android shape): plain values a device hands to the views.
using System;
using Android.Runtime;

namespace Android.Views {

	[Flags]
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Mask = 255 }

	public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

	public enum Keycode { Unknown = 0, Back = 4, Enter = 66, Del = 67, Search = 84, Menu = 82 }

	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract partial class InputEvent : Java.Lang.Object {
		protected InputEvent () { }
		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent {
		readonly float x, y;

		MotionEvent (MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// downTime, eventTime and metaState are dropped here; Android's MotionEvent keeps and
		/// reports them.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent (action, x, y);

		public MotionEventActions Action { get; }
		public float GetX () => x;
		public float GetY () => y;
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent {
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public KeyEventActions Action { get; }
	}
}
