// Stand-in for Android's android.widget adapter views (AdapterView, ListView, ExpandableListView, Spinner), Xamarin.Android shape: rows are the adapter's views.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup {

		public partial class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		// At most this many rows are made (a screen's worth and more).
		internal const int MaxRows = 100;

		View emptyView;
		bool rebuildPending;

		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AdapterView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract Java.Lang.Object RawAdapter { get; set; }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public virtual int Count => (RawAdapter as IAdapter)?.Count ?? 0;
		public int SelectedItemPosition { get; private set; } = -1;
		public long SelectedItemId => SelectedItemPosition < 0 ? long.MinValue : GetItemIdAtPosition (SelectedItemPosition);
		public long GetItemIdAtPosition (int position) => (RawAdapter as IAdapter)?.GetItemId (position) ?? long.MinValue;
		// Every row is made, from the first.
		public int FirstVisiblePosition => 0;
		public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 ? null : (RawAdapter as IAdapter).GetItem (SelectedItemPosition);
		internal void SelectItem (int position) => SelectedItemPosition = position;

		// The empty view is shown (and the list hidden) while the adapter has no rows.
		public View EmptyView {
			get => emptyView;
			set { emptyView = value; UpdateEmptyView (); }
		}

		void UpdateEmptyView ()
		{
			if (emptyView == null)
				return;
			bool empty = RawAdapter == null || Count == 0;
			emptyView.Visibility = empty ? ViewStates.Visible : ViewStates.Gone;
			Visibility = empty ? ViewStates.Gone : ViewStates.Visible;
		}

		// A tap on row `position`: the ItemClick event; true when someone heard it.
		public virtual bool PerformItemClick (View view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
			return ItemClick != null;
		}

		// The adapter changed: its rows are made again on the loop (as Android lays them out after the change).
		internal void AdapterChanged (object oldAdapter, object newAdapter)
		{
			if (oldAdapter is INotifyingAdapter o)
				o.DataSetChanged -= RequestRebuild;
			if (newAdapter is INotifyingAdapter n)
				n.DataSetChanged += RequestRebuild;
			RequestRebuild ();
		}

		void RequestRebuild ()
		{
			UpdateEmptyView ();
			if (rebuildPending)
				return;
			rebuildPending = true;
			Enqueue (() => { rebuildPending = false; Rebuild (); }, 0);
		}

		// Makes the rows now (the device calls this before it shows or taps a list).
		internal void Rebuild ()
		{
			RemoveAllViews ();
			foreach (var row in MakeRows ())
				AddView (row);
			UpdateEmptyView ();
		}

		internal virtual IEnumerable<View> MakeRows ()
		{
			if (!(RawAdapter is IAdapter a))
				yield break;
			for (int i = 0; i < a.Count && i < MaxRows; i++)
				yield return a.GetView (i, null, this) ?? new View (Context);
		}
	}

	public abstract partial class AdapterView<T> : AdapterView where T : class, IAdapter {
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AdapterView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract T Adapter { get; set; }
		protected override Java.Lang.Object RawAdapter { get => Adapter as Java.Lang.Object; set => Adapter = (T) (object) value; }
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract partial class AbsListView : AdapterView<IListAdapter> {

		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView/IOnScrollListenerInvoker")]
		public partial interface IOnScrollListener : IJavaObject {
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, [GeneratedEnum] ScrollState scrollState);
		}

		IListAdapter adapter;

		protected AbsListView (Context context) : base (context) { }
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override IListAdapter Adapter {
			get => adapter;
			set { var old = adapter; adapter = value; AdapterChanged (old, value); }
		}

		// Nothing scrolls here: the listener would never be called.
		public void SetOnScrollListener (IOnScrollListener listener) { }
	}

	public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AbsListView {
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void SetAdapter (IListAdapter adapter) => Adapter = adapter;
	}

	// Its rows are the groups and, under each expanded group, that group's children.
	[Register ("android/widget/ExpandableListView", DoNotGenerateAcw = true)]
	public partial class ExpandableListView : ListView {

		[Register ("android/widget/ExpandableListView$OnChildClickListener", "", "Android.Widget.ExpandableListView/IOnChildClickListenerInvoker")]
		public partial interface IOnChildClickListener : IJavaObject {
			bool OnChildClick (ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id);
		}

		[Register ("android/widget/ExpandableListView$OnGroupClickListener", "", "Android.Widget.ExpandableListView/IOnGroupClickListenerInvoker")]
		public partial interface IOnGroupClickListener : IJavaObject {
			bool OnGroupClick (ExpandableListView parent, View clickedView, int groupPosition, long id);
		}

		IExpandableListAdapter expandableAdapter;
		readonly HashSet<int> expanded = new HashSet<int> ();
		IOnChildClickListener onChildClick;
		IOnGroupClickListener onGroupClick;

		public ExpandableListView (Context context) : base (context) { }
		public ExpandableListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ExpandableListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ExpandableListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal IExpandableListAdapter ExpandableListAdapter => expandableAdapter;
		public override int Count => expandableAdapter?.GroupCount ?? 0;
		protected override Java.Lang.Object RawAdapter { get => expandableAdapter as Java.Lang.Object; set => SetAdapter ((IExpandableListAdapter) value); }

		public virtual void SetAdapter (IExpandableListAdapter adapter)
		{
			var old = expandableAdapter;
			expandableAdapter = adapter;
			expanded.Clear ();
			AdapterChanged (old, adapter);
		}

		public void SetOnChildClickListener (IOnChildClickListener listener) => onChildClick = listener;
		public void SetOnGroupClickListener (IOnGroupClickListener listener) => onGroupClick = listener;
		/// <summary>
		/// The group indicator is dropped in this stub, as is the child indicator below; Android's
		/// ExpandableListView draws them beside the group and child rows.
		/// </summary>
		public void SetGroupIndicator (Drawable groupIndicator) { }
		public void SetChildIndicator (Drawable childIndicator) { }
		/// <summary>
		/// The group index is stored as the list position unchanged, so when groups above it are
		/// expanded it names a different row; Android turns the group index into that group's flat
		/// row position before selecting it.
		/// </summary>
		public void SetSelectedGroup (int groupPosition) => SelectItem (groupPosition);

		public bool ExpandGroup (int groupPosition)
		{
			if (!expanded.Add (groupPosition))
				return false;
			expandableAdapter?.OnGroupExpanded (groupPosition);
			AdapterChanged (expandableAdapter, expandableAdapter);
			return true;
		}

		internal bool CollapseGroup (int groupPosition)
		{
			if (!expanded.Remove (groupPosition))
				return false;
			expandableAdapter?.OnGroupCollapsed (groupPosition);
			AdapterChanged (expandableAdapter, expandableAdapter);
			return true;
		}

		internal override IEnumerable<View> MakeRows ()
		{
			var a = expandableAdapter;
			if (a == null)
				yield break;
			int rows = 0;
			for (int g = 0; g < a.GroupCount && rows < MaxRows; g++, rows++) {
				bool open = expanded.Contains (g);
				yield return a.GetGroupView (g, open, null, this) ?? new View (Context);
				if (!open)
					continue;
				int n = a.GetChildrenCount (g);
				for (int c = 0; c < n && rows < MaxRows; c++, rows++)
					yield return a.GetChildView (g, c, c == n - 1, null, this) ?? new View (Context);
			}
		}

		// A tap on row `position` (groups and the children of open groups counted in order): on a group its listener, then
		// (unless it handled the tap) the group opens or closes; on a child its listener; else the row's ItemClick.
		public override bool PerformItemClick (View view, int position, long id)
		{
			var a = expandableAdapter;
			for (int g = 0, row = 0; a != null && g < a.GroupCount; g++, row++) {
				if (row == position) {
					if (onGroupClick != null && onGroupClick.OnGroupClick (this, view, g, a.GetGroupId (g)))
						return true;
					if (!CollapseGroup (g))
						ExpandGroup (g);
					return true;
				}
				int n = expanded.Contains (g) ? a.GetChildrenCount (g) : 0;
				if (position <= row + n) {
					int c = position - row - 1;
					if (onChildClick != null && onChildClick.OnChildClick (this, view, g, c, a.GetChildId (g, c)))
						return true;
					break;
				}
				row += n;
			}
			return base.PerformItemClick (view, position, id);
		}
	}

	[Register ("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
	public abstract partial class AbsSpinner : AdapterView<ISpinnerAdapter> {
		ISpinnerAdapter adapter;

		protected AbsSpinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A new adapter selects its first row, as Android does.
		public override ISpinnerAdapter Adapter {
			get => adapter;
			set {
				var old = adapter;
				adapter = value;
				AdapterChanged (old, value);
				SelectItem (value != null && value.Count > 0 ? 0 : -1);
			}
		}

		public virtual void SetSelection (int position) => SelectItem (position);
	}

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : AbsSpinner {
		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
