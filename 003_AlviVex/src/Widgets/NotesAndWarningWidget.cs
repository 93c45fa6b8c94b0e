/*
 * A card with an optional heading icon, heading text and body text, inflated from
 * card_view_with_header_and_list into this FrameLayout. Every constructor runs init, which
 * inflates the layout and looks up the child views that the setters and getters use. The calling
 * code then applies content and styling through the setter methods.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using AlviVex;
using AlviVex.Adapter;
using AlviVex.Utils;

namespace AlviVex.Widgets
{
    using Android.Text;

    using AlviVex;

    public class NotesAndWarningWidget : FrameLayout
	{
		protected CardView containerCardView;
		protected ImageView headingIcon;
		protected TextView headingText;
		protected TextView dataText;

		private Context mContext;

		public NotesAndWarningWidget(Context context) : base(context)
		{
			init(context, null);
		}

		public NotesAndWarningWidget(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			init(context, attrs);
		}

		public NotesAndWarningWidget(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			init(context, attrs);
		}

		public NotesAndWarningWidget(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			init(context, attrs);
		}


		private void init(Context context, IAttributeSet attrs)
		{
			mContext = context;

			initializeWidgetUI();
		}

		private void stylingWidget(TypedArray typedArray)
		{
			containerCardView.PreventCornerOverlap = (false);

			int N = typedArray.IndexCount;

			for (int i = 0; i < N; ++i)
			{
				int attr = typedArray.GetIndex(i);
			}
		}

		// Helper method for setting the heading icon
		public void setHeadingIcon(int resourceId)
		{
			// A resource id of 0 hides the icon and frees its space rather than showing an empty
			// image.
			if (resourceId != 0)
			{
				headingIcon.Visibility = ViewStates.Visible;
				headingIcon.SetImageResource(resourceId);
			}
			else
			{
				headingIcon.Visibility = ViewStates.Gone;
			}
		}
		// Helper method to set the background color
		public void setBackgroundColor(int resourceId)
		{
			// Takes a color resource id, which ResourceCompat.getColor resolves to a color value;
			// a raw color value is not expected here.
			containerCardView.SetCardBackgroundColor(ResourceCompat.getColor(mContext, resourceId));
		}
		// Helper method to set the data Text style
		public void setDataTextStyle(int resourceId)
		{
			// Passing 0 leaves the current text appearance unchanged.
			if (resourceId != 0)
			{
				ResourceCompat.setTextApperence(mContext, dataText, resourceId);
			}
		}

		// Helper method to set the Header Text Style
		public void setHeaderTextStyle(int resourceId)
		{
			if (resourceId != 0)
			{
				ResourceCompat.setTextApperence(mContext, headingText, resourceId);
			}
		}

		public String getDataText()
		{
			return dataText.Text;
		}

		// Helper method for setting the data text
		public void setDataText(string text)
		{
			// The text is parsed as HTML, so tags such as <b> become styling spans. getDataText
			// therefore returns the rendered text, not the original markup.
			dataText.SetText(Html.FromHtml(text), TextView.BufferType.Spannable);
		}

		public TextView getHeadingText()
		{
			return headingText;
		}

		public void setHeadingText(string text)
		{
			headingText.Text = text;
		}

		public TextView getDataTextView() { return dataText; }

		private void initializeWidgetUI()
		{
			LayoutInflater li = LayoutInflater.From(mContext);
			// Passing true attaches the inflated card inside this widget, so the FindViewById
			// calls below search within it.
			View view = li.Inflate(Resource.Layout.card_view_with_header_and_list, this, true);
			containerCardView = (CardView)view.FindViewById(Resource.Id.cv_container);
			headingIcon = (ImageView)view.FindViewById(Resource.Id.headingIcon);
			headingText = (TextView)view.FindViewById(Resource.Id.headingText);
			dataText = (TextView)view.FindViewById(Resource.Id.dataText);
		}
	}
}
