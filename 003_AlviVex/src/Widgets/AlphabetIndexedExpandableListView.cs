using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.Utils;
namespace AlviVex.Widgets
{
    using Android.Runtime;
	using AlviVex;

    class AlphabetIndexedExpandableListView : FrameLayout, View.IOnTouchListener
	{
		private char[] mAlphabets;
		private Context mContext;
		private View view;
		private ScrollObservableExpandableListView mExpandableListView;
		private LinearLayout mAlphabetIndex;
		private RelativeLayout mRootLayout;
		private TextView mSectionIndexOverlay;
		private CardView indexableListViewFrame;
		private List<string> mActiveAlphabets;
		private RelativeLayout relativeLayout;
		private AlphabetIndexedExpandableListAdapter mAdapter;

		public AlphabetIndexedExpandableListView(Context context) : base(context)
		{
			mAlphabets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

			initializeWidget(context, null);
		}

		public AlphabetIndexedExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			mAlphabets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

			initializeWidget(context, attrs);
		}

		public AlphabetIndexedExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			mAlphabets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

			initializeWidget(context, attrs);
		}

		public AlphabetIndexedExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			mAlphabets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

			initializeWidget(context, attrs);
		}

		public ExpandableListView getExpandableListView()
		{
			return mExpandableListView;
		}

		public IExpandableListAdapter getAdapter()
		{
			return mAdapter;
		}

		public void setAdapter(AlphabetIndexedExpandableListAdapter adapter)
		{
			mAdapter = adapter;

			mExpandableListView.SetAdapter(mAdapter);

			mActiveAlphabets = mAdapter.getCategories();
			// Get the available categories
			initializeAlphabetIndex();
		}

		private void initializeWidget(Context context, IAttributeSet attrs)
		{
			mContext = context;

			var li = LayoutInflater.From(mContext);

			view = li.Inflate(Resource.Layout.sectioned_expandablelist_layout, this, true);

			// Get the widgets
			mExpandableListView = (ScrollObservableExpandableListView)view.FindViewById(Resource.Id.expandable_listView);
			mAlphabetIndex = (LinearLayout)view.FindViewById(Resource.Id.alphabet_index);

			mRootLayout = (RelativeLayout)view.FindViewById(Resource.Id.rootLayout);

			mSectionIndexOverlay = (TextView)view.FindViewById(Resource.Id.sectionIndexer);

			indexableListViewFrame = (CardView)view.FindViewById(Resource.Id.cv_IndexableLVFrame);

			applyXmlAttributes(attrs);

			// Customize the layout transitions to disable animation when changing visibility on enter or
			// exit
			LayoutTransition lt = new LayoutTransition();
			lt.SetAnimator(LayoutTransitionType.Appearing, null);
			mRootLayout.LayoutTransition = lt;
		}

		private void applyXmlAttributes(IAttributeSet attrs)
		{
			// Retrieve the styled attributes
			TypedArray attributeArray = mContext.ObtainStyledAttributes(attrs, Resource.Styleable.AlphabetIndexedExpandableListView);

			// Get default colors from Resources
			int defaultIndexColor = ResourceCompat.getColor(mContext, Resource.Color.color_000000);

			// Set the available values
			try
			{
			    int listBackgroundColor =(int) attributeArray.GetColor(0, -1);
				int indexBackgroundResource = attributeArray.GetResourceId(2, -1);
				int indexBarPopupBgColor = (int) attributeArray.GetColor(1, (int)defaultIndexColor);

				if (listBackgroundColor != -1)
				{
					indexableListViewFrame.SetCardBackgroundColor(listBackgroundColor);
				}

				if (indexBackgroundResource != -1)
				{
					mAlphabetIndex.SetBackgroundResource(indexBackgroundResource);
				}

				mSectionIndexOverlay.SetBackgroundColor(new Android.Graphics.Color(indexBarPopupBgColor));

                // Set the dimensions
                int indexPaddingLeft = attributeArray.GetDimensionPixelSize(
                    Resource.Styleable.AlphabetIndexedExpandableListView_indexPadding_left, 0);

                int listPaddingLeft = attributeArray.GetDimensionPixelSize(
                    Resource.Styleable.AlphabetIndexedExpandableListView_listPadding_left, 0);
				
				int listPaddingTop = attributeArray.GetDimensionPixelSize(
				    Resource.Styleable.AlphabetIndexedExpandableListView_listPadding_top, 0);

				
				int listPaddingRight = attributeArray.GetDimensionPixelSize(
				    Resource.Styleable.AlphabetIndexedExpandableListView_listPadding_right, 0);
				
				int listPaddingBottom = attributeArray.GetDimensionPixelSize(
				    Resource.Styleable.AlphabetIndexedExpandableListView_listPadding_bottom, 0);

				mAlphabetIndex.SetPadding(indexPaddingLeft, mAlphabetIndex.PaddingTop, indexPaddingLeft, mAlphabetIndex.PaddingBottom);
				mExpandableListView.SetPadding(listPaddingLeft, listPaddingTop, listPaddingRight, listPaddingBottom);
			}
			catch (Java.Lang.RuntimeException)
			{
			}
			finally
			{
				// Recycle any resources
				attributeArray.Recycle();
			}
		}

		private void initializeAlphabetIndex()
		{
			// Remove any current views
			mAlphabetIndex.RemoveAllViews();

			// Create alphabet index TextViews
			// We will want them to fit into the height of the parent
			// container it's within as defined by the height builder
			// Since we know how many characters there are, we can determine how
			// many to fit in the height
			int numOfAlphaChars = mAlphabets.Length;
			if (numOfAlphaChars < 1)
			{
				return;
			}
			int alphbetListHeight = (int)Math.Floor((double)(mAlphabetIndex.Height / 20));
			int uniformFactor = numOfAlphaChars;

			// If the height of the list to fit the letters in is greater than 0
			// Resize them until they are smaller than the height we want
			while (uniformFactor > alphbetListHeight)
			{
				uniformFactor /= 2;
			}

			double uniformHeightWidth;

			if (uniformFactor > 0)
			{
				uniformHeightWidth = numOfAlphaChars / uniformFactor;
			}
			else
			{
				uniformHeightWidth = 1;
			}

			for (double i = 1; i <= numOfAlphaChars; i += uniformHeightWidth)
			{
				// Get the alphabet character
				string alphaChr = mAlphabets[(int)i - 1].ToString();

				// Create the index text view and add it to the alphabet index linear layout
				TextView indexItem = new TextView(mContext);
				indexItem.Text = alphaChr;
				indexItem.Gravity = GravityFlags.Center;
				indexItem.TextSize = ((float)12);
				indexItem.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 1);
				indexItem.SetPadding(4, 4, 4, 4);

				int activeAlphabetTextColor =  Resource.Color.alphabet_color;

				// If the letter is not a valid option, make it visually deemphasized
				if (!mActiveAlphabets.Contains(alphaChr))
				{
					activeAlphabetTextColor = Resource.Color.minuse_alphabet_color;
				}

				indexItem.SetTextColor(Resources.GetColor(activeAlphabetTextColor));

				mAlphabetIndex.AddView(indexItem);
			}

			// Give the alphabet index LinearLayout an onTouchListener that will listen
			// and respond to touch events
			mAlphabetIndex.SetOnTouchListener(this);
		}

		// Implementation for the View.IOnTouchListener method
		public bool OnTouch(View v, MotionEvent e)
		{
			int action = (int)e.Action;

			switch (action)
			{
				case (int)MotionEventActions.Down:
					float posX = e.GetX();
					float posY = e.GetY();

					if (displayListItem(posX, posY))
					{
						mSectionIndexOverlay.Visibility = ViewStates.Visible;
					}

					return true;

				case (int)MotionEventActions.Move:
					posX = e.GetX();
					posY = e.GetY();

					if (posY >= 0 && posY <= v.Height)
					{
						if (displayListItem(posX, posY))
						{
							mSectionIndexOverlay.Visibility = ViewStates.Visible;
						}
						else
						{
							mSectionIndexOverlay.Visibility = ViewStates.Gone;
						}
					}
					else
					{
						mSectionIndexOverlay.Visibility = ViewStates.Gone;
					}

					return true;

				case (int)MotionEventActions.Up:
				case (int)MotionEventActions.Cancel:
				case (int)MotionEventActions.Outside:
					mSectionIndexOverlay.Visibility = ViewStates.Gone;

					return true;
			}

			return false;
		}

		private bool displayListItem(float posX, float posY)
		{
			bool indexDisplayDutch = false;

			// Get how tall each item is from its parent height
			int alphabetLength = mAlphabets.Length;
			int parentHeight = mAlphabetIndex.Height;
			double itemHeight = (double)parentHeight / (double)alphabetLength;

			// Determine which item is currently being touched
			int currPosition = (int)(posY / itemHeight);

			// If touch positioning is valid and touch is within range of alphabet index
			if (currPosition < mAlphabets.Length)
			{
				int position = mActiveAlphabets.IndexOf(mAlphabets[currPosition].ToString());

				if (position != -1)
				{
					indexDisplayDutch = true;

					mSectionIndexOverlay.Text = mAlphabets[currPosition].ToString();

					mExpandableListView.SetSelectedGroup(position);
				}
			}

			return indexDisplayDutch;
		}

		public void setEmptyView(View emptyView)
		{
			relativeLayout = ((RelativeLayout)view.FindViewById(Resource.Id.layout_no_brand));
			relativeLayout.RemoveAllViews();
			relativeLayout.AddView(emptyView);
			mExpandableListView.EmptyView = relativeLayout;
		}
	}
}
