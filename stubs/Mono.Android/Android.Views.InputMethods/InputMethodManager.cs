// Stand-in for Android's android.view.inputmethod.InputMethodManager (Xamarin.Android shape): the soft keyboard is a flag; nothing is shown.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Views.InputMethods {

	[Flags]
	public enum HideSoftInputFlags { None = 0 }

	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object {
		// The device's one keyboard (Context.InputMethodService hands this out).
		internal static InputMethodManager Instance { get; } = new InputMethodManager ();

		InputMethodManager () { }

		public bool IsActive => KeyboardShown;
		internal bool KeyboardShown { get; private set; }

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			bool was = KeyboardShown;
			KeyboardShown = false;
			return was;
		}
	}
}
