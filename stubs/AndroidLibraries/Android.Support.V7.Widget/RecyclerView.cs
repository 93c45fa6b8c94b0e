// Stand-in for the support library's RecyclerView and its adapter, holder, layout managers and item animator (Xamarin shapes):
// after a change (on the loop, as a layout pass would) the adapter makes and binds a holder per position; their views are the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup {

		public const int NoPosition = -1;

		Adapter adapter;
		LayoutManager layout;
		ItemAnimator animator;
		readonly List<ViewHolder> rows = new List<ViewHolder> ();
		bool queued;

		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public bool HasFixedSize { get; set; }

		public Adapter GetAdapter () => adapter;

		public virtual void SetAdapter (Adapter adapter)
		{
			this.adapter?.views.Remove (this);
			foreach (var h in rows)
				h.position = NoPosition;
			rows.Clear ();
			RemoveAllViews ();
			this.adapter = adapter;
			adapter?.views.Add (this);
			RequestRows ();
		}

		public LayoutManager GetLayoutManager () => layout;

		public virtual void SetLayoutManager (LayoutManager layout)
		{
			this.layout = layout;
			RequestRows ();
		}

		/// <summary>
		/// The animator is only stored in this stub and never runs, while the real RecyclerView
		/// uses its ItemAnimator to animate item additions, removals and changes.
		/// </summary>
		public void SetItemAnimator (ItemAnimator animator) => this.animator = animator;

		public virtual void SmoothScrollToPosition (int position) => layout?.ScrollToPosition (position);

		internal void RequestRows ()
		{
			if (queued)
				return;
			queued = true;
			Post (() => { queued = false; MakeRows (); });
		}

		// The layout pass: a holder per position (the one that showed this position before when its view type fits, as
		// recycling would give), bound to its position. Without an adapter or a layout manager nothing is shown.
		void MakeRows ()
		{
			var old = rows.ToList ();
			rows.Clear ();
			RemoveAllViews ();
			int n = adapter != null && layout != null ? adapter.ItemCount : 0;
			// Every position gets a holder and a view, however many there are, while the real
			// RecyclerView only makes and binds holders for the positions that fit on screen and
			// recycles them as it scrolls.
			for (int p = 0; p < n; p++) {
				int type = adapter.GetItemViewType (p);
				var h = p < old.Count && old [p].ItemViewType == type ? old [p] : adapter.CreateViewHolder (this, type);
				if (p < old.Count && h == old [p])
					old [p] = null;
				adapter.BindViewHolder (h, p);
				rows.Add (h);
				if (h.ItemView.Parent is ViewGroup g)
					g.RemoveView (h.ItemView);
				AddView (h.ItemView);
			}
			foreach (var h in old)
				if (h != null)
					h.position = NoPosition;
		}

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract partial class Adapter : Java.Lang.Object {

			internal readonly List<RecyclerView> views = new List<RecyclerView> ();

			protected Adapter () { }
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }
			public virtual int GetItemViewType (int position) => 0;
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public ViewHolder CreateViewHolder (ViewGroup parent, int viewType)
			{
				var h = OnCreateViewHolder (parent, viewType);
				h.ItemViewType = viewType;
				return h;
			}

			public void BindViewHolder (ViewHolder holder, int position)
			{
				holder.position = position;
				OnBindViewHolder (holder, position);
			}

			/// <summary>
			/// Each of these rebuilds and rebinds every row here, while the real adapter's
			/// NotifyItemChanged, NotifyItemInserted and NotifyItemRemoved touch only the affected
			/// position and animate the change.
			/// </summary>
			public void NotifyDataSetChanged () => Changed ();
			public void NotifyItemChanged (int position) => Changed ();
			public void NotifyItemInserted (int position) => Changed ();
			public void NotifyItemRemoved (int position) => Changed ();

			void Changed ()
			{
				foreach (var v in views)
					v.RequestRows ();
			}
		}

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object {

			internal int position = NoPosition;

			protected ViewHolder (View itemView)
			{
				ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException ("itemView may not be null");
			}

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public View ItemView { get; set; }
			public int AdapterPosition => position;
			public int ItemViewType { get; internal set; }
		}

		[Register ("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object {
			protected LayoutManager () { }
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			// Nothing scrolls here.
			public virtual void ScrollToPosition (int position) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
		public abstract partial class ItemAnimator : Java.Lang.Object {
			protected ItemAnimator () { }
			protected ItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public partial class LinearLayoutManager : RecyclerView.LayoutManager {

		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }

		/// <summary>
		/// The orientation and reverseLayout arguments are ignored here, while the real
		/// LinearLayoutManager lays out rows in that direction and order.
		/// </summary>
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) { }

		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void ScrollToPositionWithOffset (int position, int offset) => ScrollToPosition (position);
	}

	[Register ("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public partial class GridLayoutManager : LinearLayoutManager {

		/// <summary>
		/// The spanCount argument is ignored here, so rows are not placed in columns as the real
		/// GridLayoutManager places them.
		/// </summary>
		public GridLayoutManager (Context context, int spanCount, int orientation, bool reverseLayout) : base (context, orientation, reverseLayout) { }
	}

	[Register ("android/support/v7/widget/DefaultItemAnimator", DoNotGenerateAcw = true)]
	public partial class DefaultItemAnimator : RecyclerView.ItemAnimator {
		public DefaultItemAnimator () { }
		public bool SupportsChangeAnimations { get; set; } = true;
	}
}
