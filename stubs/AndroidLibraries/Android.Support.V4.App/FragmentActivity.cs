// Stand-in for the support library's android.support.v4.app.FragmentActivity (Xamarin shape): an Activity whose SupportFragmentManager follows its lifecycle.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App {

	using View = Android.Views.View;

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity {

		FragmentManager fragments;
		readonly List<Fragment> waitingForResult = new List<Fragment> ();

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager (this);

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SupportFragmentManager.Dispatch (Fragment.Created);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			SupportFragmentManager.Dispatch (Fragment.ViewCreated);
			SupportFragmentManager.ExecutePendingTransactions ();
			SupportFragmentManager.Dispatch (Fragment.Started);
		}

		// As on Android, fragments resume once the activity's own OnResume is done.
		protected override void OnPostResume ()
		{
			base.OnPostResume ();
			SupportFragmentManager.ExecutePendingTransactions ();
			SupportFragmentManager.Dispatch (Fragment.Resumed);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			SupportFragmentManager.Dispatch (Fragment.Started);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			SupportFragmentManager.Dispatch (Fragment.ViewCreated);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			SupportFragmentManager.Dispatch (Fragment.Initializing);
		}

		public override void OnBackPressed ()
		{
			if (!SupportFragmentManager.PopBackStackImmediate ())
				base.OnBackPressed ();
		}

		public override bool OnCreatePanelMenu (int featureId, IMenu menu)
		{
			bool show = base.OnCreatePanelMenu (featureId, menu);
			return featureId == 0 ? SupportFragmentManager.DispatchCreateOptionsMenu (menu, MenuInflater) | show : show;
		}

		public override bool OnMenuItemSelected (int featureId, IMenuItem item)
			=> base.OnMenuItemSelected (featureId, item) || (featureId == 0 && SupportFragmentManager.DispatchOptionsItemSelected (item));

		// A fragment's request code goes out with the fragment's number in its upper bits, and its result comes back to the fragment.
		internal void StartActivityFromFragment (Fragment fragment, Intent intent, int requestCode)
		{
			if (requestCode == -1) {
				StartActivityForResult (intent, -1);
				return;
			}
			waitingForResult.Add (fragment);
			// Bits above the low 16 of the request code are masked off here, where the support
			// library throws IllegalArgumentException for them.
			StartActivityForResult (intent, (waitingForResult.Count << 16) + (requestCode & 0xffff));
		}

		protected override void OnActivityResult (int requestCode, Android.App.Result resultCode, Intent data)
		{
			int index = (requestCode >> 16) - 1;
			if (index < 0 || index >= waitingForResult.Count) {
				base.OnActivityResult (requestCode, resultCode, data);
				return;
			}
			var f = waitingForResult [index];
			waitingForResult [index] = null;
			f?.OnActivityResult (requestCode & 0xffff, (int) resultCode, data);
		}

		// The layout inflater asks here for each tag: a <fragment> tag becomes the view of the fragment it names.
		public override View OnCreateView (View parent, string name, Context context, IAttributeSet attrs)
		{
			if (name != "fragment")
				return base.OnCreateView (parent, name, context, attrs);
			var className = attrs.GetAttributeValue ("http://schemas.android.com/apk/res/android", "name") ?? attrs.GetAttributeValue (null, "class");
			int id = attrs.GetAttributeResourceValue ("http://schemas.android.com/apk/res/android", "id", 0);
			var tag = attrs.GetAttributeValue ("http://schemas.android.com/apk/res/android", "tag");
			return SupportFragmentManager.Inflate (parent as ViewGroup, className, id, tag);
		}
	}
}
