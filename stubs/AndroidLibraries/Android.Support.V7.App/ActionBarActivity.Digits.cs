// Stand-in for the support library's ActionBarActivity (Xamarin shape): the older name of AppCompatActivity, base of bound activities.
using System;
using Android.Runtime;

namespace Android.Support.V7.App {

	[Register ("android/support/v7/app/ActionBarActivity", DoNotGenerateAcw = true)]
	public partial class ActionBarActivity : AppCompatActivity {
		protected ActionBarActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
