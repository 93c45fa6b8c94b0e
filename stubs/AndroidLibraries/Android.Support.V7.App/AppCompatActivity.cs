// Stand-in for the support library's AppCompatActivity, ActionBar and ActionBarDrawerToggle (Xamarin shapes): the action bar is
// the toolbar the activity sets; the toggle opens and closes the drawer from the toolbar's home button.
using System;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Android.Support.V7.App {

	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : FragmentActivity {

		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ActionBar SupportActionBar { get; private set; }

		// As the toolbar becomes the action bar it shows the activity's title, unless it has one of its own.
		public void SetSupportActionBar (Toolbar toolbar)
		{
			SupportActionBar = toolbar == null ? null : new ActionBar (toolbar);
			if (toolbar != null && toolbar.Title == null)
				toolbar.Title = Title;
		}

		public void SupportInvalidateOptionsMenu () => InvalidateOptionsMenu ();
	}

	[Register ("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object {

		readonly Toolbar toolbar;

		internal ActionBar (Toolbar toolbar) { this.toolbar = toolbar; }

		public void Hide () => toolbar.Visibility = ViewStates.Gone;
		public void Show () => toolbar.Visibility = ViewStates.Visible;
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { }
		public void SetHomeButtonEnabled (bool enabled) { }
		public void SetTitle (int resId) => toolbar.Title = toolbar.Context.GetString (resId);
	}

	[Register ("android/support/v7/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
	public partial class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener {

		readonly DrawerLayout drawer;

		public ActionBarDrawerToggle (Android.App.Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			drawer = drawerLayout;
		}

		public void SyncState () { }

		// The toolbar's home button opens a closed drawer and closes an open one.
		public bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item == null || item.ItemId != Android.Resource.Id.Home)
				return false;
			if (drawer.IsDrawerOpen (V4.View.GravityCompat.Start))
				drawer.CloseDrawer (V4.View.GravityCompat.Start);
			else
				drawer.OpenDrawer (V4.View.GravityCompat.Start);
			return true;
		}

		public virtual void OnDrawerClosed (Android.Views.View drawerView) { }
		public virtual void OnDrawerOpened (Android.Views.View drawerView) { }
		public virtual void OnDrawerSlide (Android.Views.View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged (int newState) { }
	}
}
