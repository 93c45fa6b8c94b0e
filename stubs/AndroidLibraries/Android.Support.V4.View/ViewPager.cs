// Stand-in for the support library's ViewPager and PagerAdapter (Xamarin shapes): the pager keeps its adapter and current item,
// and after a change (on the loop, as a layout pass would) shows the current page as its child, made by the adapter.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Support.V4.View {

	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public partial class ViewPager : ViewGroup {

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", "", "Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker")]
		public partial interface IOnPageChangeListener : IJavaObject {
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}

		PagerAdapter adapter;
		int current;
		Java.Lang.Object page;
		int pageAt = -1;
		bool queued;
		IOnPageChangeListener listener;
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		internal event System.Action AdapterChanged;

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public PagerAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null && page != null) {
					adapter.StartUpdate (this);
					adapter.DestroyItem (this, pageAt, page);
					adapter.FinishUpdate (this);
				}
				page = null;
				pageAt = -1;
				current = 0;
				adapter = value;
				AdapterChanged?.Invoke ();
				RequestPopulate ();
			}
		}

		public int CurrentItem {
			get => current;
			set => SetCurrentItem (value, false);
		}

		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count <= 0)
				return;
			// smoothScroll is ignored, where the real pager animates the move when it is true.
			item = System.Math.Max (0, System.Math.Min (item, adapter.Count - 1));
			if (item == current)
				return;
			current = item;
			RequestPopulate ();
			// Only page selection is reported; the scroll callbacks are never called here, unlike
			// the real pager.
			listener?.OnPageSelected (item);
			foreach (var l in listeners.ToArray ())
				l.OnPageSelected (item);
		}

		public void SetOnPageChangeListener (IOnPageChangeListener listener) => this.listener = listener;
		public void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);

		void RequestPopulate ()
		{
			if (queued)
				return;
			queued = true;
			Post (() => { queued = false; Populate (); });
		}

		void Populate ()
		{
			if (adapter == null)
				return;
			adapter.StartUpdate (this);
			// Only the current page is kept; the real pager also keeps one page on each side of it
			// by default.
			if (page != null && pageAt != current) {
				adapter.DestroyItem (this, pageAt, page);
				page = null;
			}
			if (page == null && current < adapter.Count) {
				page = adapter.InstantiateItem (this, current);
				pageAt = current;
			}
			if (page != null)
				adapter.SetPrimaryItem (this, current, page);
			adapter.FinishUpdate (this);
		}
	}

	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PagerAdapter : Java.Lang.Object {

		protected PagerAdapter () { }
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);

		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => InstantiateItem ((Android.Views.View) container, position);
		public virtual Java.Lang.Object InstantiateItem (Android.Views.View container, int position)
			=> throw new RuntimeException ("Required method instantiateItem was not overridden");
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) => DestroyItem ((Android.Views.View) container, position, @object);
		public virtual void DestroyItem (Android.Views.View container, int position, Java.Lang.Object @object)
			=> throw new RuntimeException ("Required method destroyItem was not overridden");
		public virtual void StartUpdate (ViewGroup container) { }
		public virtual void FinishUpdate (ViewGroup container) { }
		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object) { }
		public virtual ICharSequence GetPageTitleFormatted (int position) => null;
		public string GetPageTitle (int position) => GetPageTitleFormatted (position)?.ToString ();
	}

	[Register ("android/support/v4/view/MenuItemCompat", DoNotGenerateAcw = true)]
	public partial class MenuItemCompat : Java.Lang.Object {

		[Register ("android/support/v4/view/MenuItemCompat$OnActionExpandListener", "", "Android.Support.V4.View.MenuItemCompat/IOnActionExpandListenerInvoker")]
		public partial interface IOnActionExpandListener : IJavaObject {
			bool OnMenuItemActionCollapse (IMenuItem item);
			bool OnMenuItemActionExpand (IMenuItem item);
		}

		sealed class ExpandListener : Java.Lang.Object, IMenuItemOnActionExpandListener {
			readonly IOnActionExpandListener listener;
			public ExpandListener (IOnActionExpandListener listener) { this.listener = listener; }
			public bool OnMenuItemActionCollapse (IMenuItem item) => listener.OnMenuItemActionCollapse (item);
			public bool OnMenuItemActionExpand (IMenuItem item) => listener.OnMenuItemActionExpand (item);
		}

		public static IMenuItem SetOnActionExpandListener (IMenuItem item, IOnActionExpandListener listener)
			=> item.SetOnActionExpandListener (listener == null ? null : new ExpandListener (listener));

		public static IMenuItem SetActionView (IMenuItem item, Android.Views.View view) => item.SetActionView (view);
	}

	[Register ("android/support/v4/view/GravityCompat", DoNotGenerateAcw = true)]
	public partial class GravityCompat : Java.Lang.Object {
		public const int Start = 8388611;
	}
}
