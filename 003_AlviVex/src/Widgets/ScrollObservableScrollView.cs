/*
 * A ScrollView that passes every scroll change to one listener set with
 * setOnScrollChangedListener, handing over itself along with the new and old positions. The
 * framework override runs the base handling first and skips the callback when no listener is set.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AlviVex.Widgets
{
	public class ScrollObservableScrollView : ScrollView, ScrollObservableScrollView.OnScrollChangedListener
	{
		public OnScrollChangedListener mOnScrollViewListener;

		public ScrollObservableScrollView(Context context) : base(context)
		{
		}

		public ScrollObservableScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public ScrollObservableScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			
		}

		/// <summary>
		/// The v argument is not used; the listener always receives this view. This method calls
		/// the listener without checking for null, so a listener must be registered before it is
		/// called.
		/// </summary>
		public void onScrollChanged(ScrollObservableScrollView v, int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged(l, t, oldl, oldt);
			mOnScrollViewListener.onScrollChanged(this, l, t, oldl, oldt);
		}

		protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged(l, t, oldl, oldt);
			if (mOnScrollViewListener != null)
				mOnScrollViewListener.onScrollChanged(this, l, t, oldl, oldt);
		}

		/// <summary>
		/// Only one listener is kept: setting another replaces it, and passing null stops the
		/// callbacks from the override.
		/// </summary>
		public void setOnScrollChangedListener(OnScrollChangedListener mOnScrollViewListener)
        {
			this.mOnScrollViewListener = mOnScrollViewListener;
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			return base.OnInterceptTouchEvent(ev);
		}

		public interface OnScrollChangedListener
		{
			void onScrollChanged(AlviVex.Widgets.ScrollObservableScrollView v, int l, int t, int oldl, int oldt);
		}
	}
}
