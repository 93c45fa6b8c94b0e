// Stand-in for Android's android.view.ViewGroup and its LayoutParams (Xamarin.Android shape): keeps its children; nothing is laid out.
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent {

		/// <summary>
		/// Children sit in one list, and their parent links are set and cleared as they are added
		/// and removed; nothing measures or lays them out.
		/// </summary>
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int ChildCount => children.Count;
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public int IndexOfChild (View child) => children.IndexOf (child);
		public LayoutTransition LayoutTransition { get; set; }

		public virtual void AddView (View child) => AddView (child, -1, child.LayoutParameters);
		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.ParentGroup != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params ?? child.LayoutParameters ?? GenerateDefaultLayoutParams ();
			// An index past the end appends the child here, whereas Android throws
			// IndexOutOfBoundsException for it.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.ParentGroup = this;
			child.Attached (true);
		}

		// wrap_content: the widest (tallest) child that does not itself ask for the parent's size.
		internal override int WrapWidth => Wrap (true);
		internal override int WrapHeight => Wrap (false);

		internal virtual int Wrap (bool horizontal)
		{
			int size = 0;
			foreach (var c in children) {
				var lp = c.LayoutParameters;
				if (c.Visibility == ViewStates.Gone || (lp != null && (horizontal ? lp.Width : lp.Height) == LayoutParams.MatchParent))
					continue;
				var m = lp as MarginLayoutParams;
				size = Math.Max (size, horizontal ? c.Width + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0) : c.Height + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0));
			}
			return size + (horizontal ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom);
		}

		internal IEnumerable<View> Children => children;

		/// <summary>
		/// Gives MarginLayoutParams where Android's ViewGroup gives plain LayoutParams, so margins
		/// from layout XML are kept for any group.
		/// </summary>
		public virtual LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new MarginLayoutParams (Context, attrs);

		protected virtual LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		public virtual void RemoveView (View view)
		{
			if (view != null && children.Remove (view))
				Detach (view);
		}

		public virtual void RemoveAllViews ()
		{
			var all = children.ToArray ();
			children.Clear ();
			foreach (var v in all)
				Detach (v);
		}

		void Detach (View v)
		{
			v.ParentGroup = null;
			v.Attached (false);
		}

		internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var c in children.ToArray ()) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (Context c, IAttributeSet attrs) : this (LayoutInflater.Size (c, attrs, "layout_width"), LayoutInflater.Size (c, attrs, "layout_height")) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
				int all = LayoutInflater.Size (c, attrs, "layout_margin", 0);
				SetMargins (LayoutInflater.Size (c, attrs, "layout_marginLeft", LayoutInflater.Size (c, attrs, "layout_marginStart", all)), LayoutInflater.Size (c, attrs, "layout_marginTop", all),
					LayoutInflater.Size (c, attrs, "layout_marginRight", LayoutInflater.Size (c, attrs, "layout_marginEnd", all)), LayoutInflater.Size (c, attrs, "layout_marginBottom", all));
			}
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
			}
		}
	}
}
