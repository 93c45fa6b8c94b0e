// Stand-in for the support library's android.support.v4.widget.DrawerLayout (Xamarin shape): keeps which drawers are open;
// its first child is the content, later children are drawers, shown only while open (as the real one sets them invisible).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget {

	using View = Android.Views.View;

	[Register ("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public partial class DrawerLayout : ViewGroup {

		[Register ("android/support/v4/widget/DrawerLayout$DrawerListener", "", "Android.Support.V4.Widget.DrawerLayout/IDrawerListenerInvoker")]
		public partial interface IDrawerListener : IJavaObject {
			void OnDrawerClosed (View drawerView);
			void OnDrawerOpened (View drawerView);
			void OnDrawerSlide (View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}

		const int Left = 3, Right = 5;
		readonly HashSet<int> open = new HashSet<int> ();
		IDrawerListener listener;

		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public override void AddView (View child, int index, LayoutParams @params)
		{
			base.AddView (child, index, @params);
			if (IndexOfChild (child) > 0)
				child.Visibility = open.Count > 0 ? ViewStates.Visible : ViewStates.Invisible;
		}

		// Start and End are Left and Right on this device (left to right).
		static int Side (int gravity) => (gravity & 7) == Right ? Right : Left;

		View Drawer (int side) => ChildCount < 2 ? null : GetChildAt (side == Left || ChildCount < 3 ? 1 : 2);

		public void SetDrawerListener (IDrawerListener listener) => this.listener = listener;

		public bool IsDrawerOpen (int gravity) => open.Contains (Side (gravity));

		public void OpenDrawer (int gravity) => Set (Side (gravity), true);
		public void CloseDrawer (int gravity) => Set (Side (gravity), false);

		public void CloseDrawers ()
		{
			Set (Left, false);
			Set (Right, false);
		}

		void Set (int side, bool opened)
		{
			if (opened ? !open.Add (side) : !open.Remove (side))
				return;
			var drawer = Drawer (side);
			if (drawer != null)
				drawer.Visibility = opened ? ViewStates.Visible : ViewStates.Invisible;
			if (listener == null)
				return;
			listener.OnDrawerSlide (drawer, opened ? 1f : 0f);
			if (opened) listener.OnDrawerOpened (drawer); else listener.OnDrawerClosed (drawer);
			listener.OnDrawerStateChanged (0);
		}
	}
}
