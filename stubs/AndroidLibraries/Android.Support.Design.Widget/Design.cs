// Stand-in for the design library's TabLayout, TextInputLayout and Snackbar (Xamarin shapes): tabs are kept and selected (with
// their events, and set up from a pager's titles); a shown snackbar is kept in a list the device reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget {

	[Register ("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
	public partial class TabLayout : FrameLayout {

		[Register ("android/support/design/widget/TabLayout$Tab", DoNotGenerateAcw = true)]
		public sealed partial class Tab : Java.Lang.Object {
			internal TabLayout parent;
			public int Position { get; internal set; } = -1;
			public string Text { get; set; }
			public bool IsSelected => parent != null && parent.selected == this;
			/// <summary>
			/// The view is ignored and the tab comes back unchanged, where the design library makes
			/// the view the tab's content.
			/// </summary>
			public Tab SetCustomView (View view) => this;
			public void Select () => parent?.SelectTab (this);
		}

		public partial class TabSelectedEventArgs : EventArgs { }

		public partial class TabUnselectedEventArgs : EventArgs { }

		readonly List<Tab> tabs = new List<Tab> ();
		Tab selected;
		ViewPager pager;

		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<TabSelectedEventArgs> TabSelected;
		public event EventHandler<TabUnselectedEventArgs> TabUnselected;

		public const int GravityCenter = 1;

		public int TabGravity { get; set; }
		public int TabCount => tabs.Count;
		public int SelectedTabPosition => selected?.Position ?? -1;
		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		void AddTab (Tab tab, bool setSelected)
		{
			tab.parent = this;
			tab.Position = tabs.Count;
			tabs.Add (tab);
			if (setSelected)
				SelectTab (tab);
		}

		void RemoveAllTabs ()
		{
			foreach (var t in tabs)
				t.Position = -1;
			tabs.Clear ();
			selected = null;
		}

		// The pager's pages become the tabs (titled as the adapter titles them); a tab selected moves the pager, and a page selected the tab.
		public void SetupWithViewPager (ViewPager viewPager)
		{
			if (pager != null)
				pager.AdapterChanged -= FromPager;
			pager = viewPager;
			if (pager != null) {
				pager.AdapterChanged += FromPager;
				pager.AddOnPageChangeListener (new PageListener (this));
				FromPager ();
			}
		}

		void FromPager ()
		{
			RemoveAllTabs ();
			var adapter = pager.Adapter;
			if (adapter == null)
				return;
			for (int i = 0; i < adapter.Count; i++)
				AddTab (new Tab { Text = adapter.GetPageTitle (i) }, false);
			if (tabs.Count > 0)
				SelectTab (tabs [Math.Min (pager.CurrentItem, tabs.Count - 1)]);
		}

		internal void SelectTab (Tab tab)
		{
			// Choosing the tab that is already selected does nothing here; the design library
			// raises a reselected event for it.
			if (tab == selected)
				return;
			var old = selected;
			selected = tab;
			if (old != null)
				TabUnselected?.Invoke (this, new TabUnselectedEventArgs ());
			if (tab != null) {
				if (pager != null && pager.CurrentItem != tab.Position)
					pager.CurrentItem = tab.Position;
				TabSelected?.Invoke (this, new TabSelectedEventArgs ());
			}
		}

		sealed class PageListener : Java.Lang.Object, ViewPager.IOnPageChangeListener {
			readonly TabLayout tabs;
			public PageListener (TabLayout tabs) { this.tabs = tabs; }
			public void OnPageScrollStateChanged (int state) { }
			public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) { }
			public void OnPageSelected (int position)
			{
				var tab = tabs.GetTabAt (position);
				if (tab != null && !tab.IsSelected)
					tab.Select ();
			}
		}
	}

	[Register ("android/support/design/widget/TextInputLayout", DoNotGenerateAcw = true)]
	public partial class TextInputLayout : LinearLayout {
		public TextInputLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public bool HintAnimationEnabled { get; set; } = true;
	}

	[Register ("android/support/design/widget/Snackbar", DoNotGenerateAcw = true)]
	public sealed partial class Snackbar : Java.Lang.Object {

		public const int LengthLong = 0;

		// Each snackbar shown, in order; the device reads (and clears) it.
		internal static readonly List<Snackbar> Shown = new List<Snackbar> ();

		Snackbar (string text) { Text = text; }

		internal string Text { get; }
		internal string ActionText { get; private set; }

		public static Snackbar Make (View view, string text, int duration)
		{
			if (view == null)
				throw new Java.Lang.IllegalArgumentException ("No suitable parent found from the given view. Please provide a valid view.");
			return new Snackbar (text);
		}

		public Snackbar SetAction (string text, Action<View> clickHandler)
		{
			// The click handler is ignored, where the design library runs it when the action is
			// tapped.
			ActionText = text;
			return this;
		}

		public void Show ()
		{
			// Nothing is drawn here; the design library puts the bar on screen for its duration.
			lock (Shown)
				Shown.Add (this);
		}
	}
}
