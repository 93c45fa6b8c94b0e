// Stand-in for the support library's android.support.v4.app.FragmentPagerAdapter (Xamarin shape): each page is a fragment added to the pager by its manager.
using System;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;

namespace Android.Support.V4.App {

	using View = Android.Views.View;

	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class FragmentPagerAdapter : PagerAdapter {

		readonly FragmentManager manager;
		FragmentTransaction current;

		/// <summary>
		/// SetPrimaryItem stays PagerAdapter's empty one, where the support library's adapter sets
		/// the primary fragment's menu visibility and user-visible hint.
		/// </summary>
		protected FragmentPagerAdapter (FragmentManager fm) { manager = fm; }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);
		public virtual long GetItemId (int position) => position;

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			current ??= manager.BeginTransaction ();
			var name = "android:switcher:" + container.Id + ":" + GetItemId (position);
			var fragment = manager.FindFragmentByTag (name);
			if (fragment != null)
				current.Attach (fragment);
			else {
				fragment = GetItem (position);
				current.Add (container.Id, fragment, name);
			}
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			current ??= manager.BeginTransaction ();
			current.Detach ((Fragment) @object);
		}

		public override void FinishUpdate (ViewGroup container)
		{
			current?.CommitNowAllowingStateLoss ();
			current = null;
		}

		public override bool IsViewFromObject (View view, Java.Lang.Object @object) => ((Fragment) @object).View == view;
	}
}
