/*
 * Feeds search suggestions to a list and narrows them as the user types. mDataList holds the full
 * set and searchSuggestionDTOList holds the subset currently shown. Count, GetItem and GetView
 * read only the shown subset. CustomFilter rebuilds that subset from the full set by a
 * case-insensitive substring match and then refreshes the view. Taps on a row go to the
 * ItemOnClickListener supplied at construction, and setmDataList replaces both lists at once,
 * dropping any filtered state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using AlviVex.Activity;
using AlviVex.DTO;
using AlviVex.Utils;

namespace AlviVex.Adapter
{
  class  SearchSuggestionsAdapter : BaseAdapter, IFilterable
	{
        private Context mContext;
        public interface ItemOnClickListener
        {
            void onClick(SearchSuggestionDTO searchSuggestionDTO);
        }
        private ItemOnClickListener itemOnClickListener;
        /// <summary>
        /// The full, unfiltered suggestions, which CustomFilter matches against on every pass.
        /// </summary>
        private List<SearchSuggestionDTO> mDataList = new List<SearchSuggestionDTO>();
        /// <summary>
        /// The subset currently displayed. After construction or setmDataList it is the same list
        /// object as mDataList; after filtering it is a new list.
        /// </summary>
        private List<SearchSuggestionDTO> searchSuggestionDTOList = new List<SearchSuggestionDTO>();
        private CustomFilter filter;

        /// <summary>
        /// Takes a MainActivity, which GetView relies on when it casts mContext to Activity to get
        /// a LayoutInflater.
        /// </summary>
        public SearchSuggestionsAdapter(MainActivity mContext, List<SearchSuggestionDTO> searchSuggestionDTOList, ItemOnClickListener itemOnClickListener)
        {
            this.mContext = mContext;
            this.mDataList = searchSuggestionDTOList;
            this.searchSuggestionDTOList = mDataList;
            this.itemOnClickListener = itemOnClickListener;
            filter = new CustomFilter(this);
        }

        public override int Count => searchSuggestionDTOList.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            return searchSuggestionDTOList[position];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            LayoutInflater layoutInflater = (this.mContext as Android.App.Activity).LayoutInflater;
            convertView = layoutInflater.Inflate(Resource.Layout.custview, parent, false);

            TextView title = convertView.FindViewById<TextView>(Resource.Id.textView1);
            FrameLayout searchParent = convertView.FindViewById<FrameLayout>(Resource.Id.searchParent);
            ImageView historyDrawableIcon = convertView.FindViewById<ImageView>(Resource.Id.historyDrawableIcon);
            ImageView historyDrawableIconNext = convertView.FindViewById<ImageView>(Resource.Id.historyDrawableIconNext);

            // The position indexes the shown subset, not the full list, so after filtering
            // position 0 is the first match.
            title.Text = searchSuggestionDTOList[position].getSearchText();

            // The two history icons appear only for suggestions flagged as coming from recent
            // searches.
            if (searchSuggestionDTOList[position].fromRecent == true)
            {
                historyDrawableIcon.Visibility = ViewStates.Visible;
                historyDrawableIconNext.Visibility = ViewStates.Visible;
            }
            else
            {
                historyDrawableIcon.Visibility = ViewStates.Gone;
                historyDrawableIconNext.Visibility = ViewStates.Gone;
            }
            // The handler is attached to a freshly inflated row on every call. It reads the shown
            // list at tap time, so the position is looked up in whatever subset is displayed then.
            searchParent.Click += (s, e) =>
            {
                itemOnClickListener.onClick(searchSuggestionDTOList[position]);
            };
            return convertView;
        }
        private List<SearchSuggestionDTO> getFilteredResults(Java.Lang.ICharSequence constraint)
        {
            List<SearchSuggestionDTO> results = new List<SearchSuggestionDTO>();

            foreach (SearchSuggestionDTO item in mDataList)
            {
                if (item.getSearchText().ToUpper().Contains(constraint.ToString().ToUpper()))
                    results.Add(item);
            }
            return results;
        }
        private class CustomFilter : Android.Widget.Filter
        {
            private readonly SearchSuggestionsAdapter _adapter;

            public CustomFilter(SearchSuggestionsAdapter adapter)
            {
                _adapter = adapter;
            }
            /// <summary>
            /// Android runs PerformFiltering off the UI thread. It packs the matches into a Java
            /// array inside FilterResults.
            /// </summary>
            protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint)
            {
                var results = new FilterResults();

                var filteredProducts = getFilteredResults(constraint);

                results.Values = FromArray<Java.Lang.Object>(filteredProducts.ToArray());
                return results;
            }

            /// <summary>
            /// Runs on the UI thread. It rebuilds the subset from the constraint, swaps it in, and
            /// then NotifyDataSetChanged makes the list redraw from the new Count and items.
            /// </summary>
            protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results)
            {
                _adapter.searchSuggestionDTOList = getFilteredResults(constraint);
                _adapter.NotifyDataSetChanged();
            }

            public List<SearchSuggestionDTO> getFilteredResults(Java.Lang.ICharSequence constraint)
            {
                List<SearchSuggestionDTO> results = new List<SearchSuggestionDTO>();

                foreach (SearchSuggestionDTO item in _adapter.mDataList)
                {
                    // Both sides are upper-cased, so "brake" matches "Front Brake Pads". An empty
                    // constraint is contained in every string, so it yields the whole list.
                    if (item.getSearchText().ToUpper().Contains(constraint.ToString().ToUpper()))
                        results.Add(item);
                }
                return results;
            }
        }
        /// <summary>
        /// Nothing is notified here, so the caller must call NotifyDataSetChanged for the list to
        /// show the new data.
        /// </summary>
        public void setmDataList(List<SearchSuggestionDTO> mDataList)
        {
            this.mDataList = mDataList;
            this.searchSuggestionDTOList = mDataList;
        }
        public Filter Filter => filter; 
    }
}
