// Stand-in for Android's android.widget layouts (LinearLayout, RelativeLayout, FrameLayout, ScrollView) in Xamarin.Android's shape: they keep children and layout params; nothing is laid out.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	public enum Orientation { Horizontal = 0, Vertical = 1 }

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Orientation Orientation { get; set; }

		internal override void ReadAttributes (IAttributeSet attrs)
		{
			base.ReadAttributes (attrs);
			if ((attrs as XmlAttributeSet)?.AndroidAttr ("orientation") == "vertical")
				Orientation = Orientation.Vertical;
		}

		// A vertical layout is as tall as its children together (a horizontal one as wide).
		internal override int Wrap (bool horizontal)
		{
			if (horizontal == (Orientation == Orientation.Vertical))
				return base.Wrap (horizontal);
			int size = horizontal ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom;
			foreach (var c in Children.Where (c => c.Visibility != ViewStates.Gone)) {
				var m = c.LayoutParameters as MarginLayoutParams;
				int own = horizontal ? c.LayoutParameters?.Width ?? 0 : c.LayoutParameters?.Height ?? 0;
				if (own != LayoutParams.MatchParent)
					size += horizontal ? c.Width + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0) : c.Height + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0);
			}
			return size;
		}

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
				if (float.TryParse ((attrs as XmlAttributeSet)?.AndroidAttr ("layout_weight"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var w))
					Weight = w;
			}
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public float Weight { get; set; }
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
			/// <summary>
			/// No relative rules (layout_below, layout_alignParentTop and the like) are read into
			/// these params here; Android's RelativeLayout.LayoutParams reads them from the
			/// attributes and places the child by them.
			/// </summary>
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		/// <summary>
		/// defStyleRes is ignored in this stub; Android applies that style resource as well.
		/// </summary>
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent);

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout {
		/// <summary>
		/// Any number of children can be added in this stub; Android's ScrollView throws
		/// IllegalStateException when a second direct child is added.
		/// </summary>
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget {
	// The framework toolbar (the app names it only as a field type; its screens use the support one).
	[Register ("android/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup {
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
