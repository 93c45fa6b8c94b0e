// Stand-in for android.view.ContextThemeWrapper (Xamarin.Android shape): the context an Activity is, with its theme.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper {
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
