/*
 * An ExpandableListView that reports each scroll position change to one optional listener set
 * through setOnScrollChangedListener. The framework's OnScrollChanged forwards to the public
 * onScrollChanged, which runs the base handling and then calls the listener if one is set. A later
 * registration replaces the earlier listener.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AlviVex.Widgets
{
	class ScrollObservableExpandableListView : ExpandableListView, ScrollObservableExpandableListView.OnScrollChangedListener
	{
		public OnScrollChangedListener mOnScrollViewListener;

		public ScrollObservableExpandableListView(Context context) : base(context)
		{

		}

		public ScrollObservableExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public ScrollObservableExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
        }

		public void setOnScrollChangedListener(OnScrollChangedListener mOnScrollViewListener)
		{
			this.mOnScrollViewListener = mOnScrollViewListener;
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return base.OnInterceptTouchEvent(ev);
		}

		public void onScrollChanged(int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged(l, t, oldl, oldt);
			if (mOnScrollViewListener != null)
			{
				mOnScrollViewListener.onScrollChanged(l, t, oldl, oldt);
			}
		}

		/// <summary>
		/// Forwarding through the public method makes framework calls and direct calls take the
		/// same path.
		/// </summary>
		protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
		{
			onScrollChanged(l, t, oldl, oldt);
		}

		public interface OnScrollChangedListener
		{
			void onScrollChanged(int l, int t, int oldl, int oldt);
		}
	}
}
