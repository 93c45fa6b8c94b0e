/*
 * Shows search results grouped under headings in an ExpandableListView and forwards taps on result
 * rows to an OnClickResult callback. The constructor takes a map from heading to result list,
 * keeps its keys as the group order, and registers the adapter itself as the list's child-click
 * listener, so the list and the adapter are tied together from creation. A group position resolves
 * to a key through searchHeadingList, and that key then resolves to its result list through the
 * map. Each result's contentType string, compared with string resources, decides how a row is
 * filled and which callback a tap fires. Each heading string, compared with the same kind of
 * resources, picks that group's icon.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AlviVex.DTO;
using AlviVex.Utils;
using static Android.Views.ViewGroup;

namespace AlviVex.Adapter
{
    public class SearchResultExpandableListAdapter : BaseExpandableListAdapter, ExpandableListView.IOnChildClickListener
    {
        private Context mContext;
        /// <summary>
        /// Results keyed by heading text. GetGroupView compares these keys with the content-type
        /// resources, so a heading gets an icon only when its key equals one of those resource
        /// strings.
        /// </summary>
        private Dictionary<string, List<SearchResultDTO>> searchResultWithListMap;
        private List<string> searchHeadingList;
        private ExpandableListView mSearchResultExpandableListView;
        /// <summary>
        /// Receives taps on result rows. It is implemented by whatever object is passed to the
        /// constructor.
        /// </summary>
        public interface OnClickResult
        {
            void onVehicleManualItemClicked(int contentID, string jsonPath);
            void onVideoItemClicked(string videoUrl);
        }
        OnClickResult onClickResultObj;
        public SearchResultExpandableListAdapter(Context mContext, Dictionary<string, List<SearchResultDTO>> searchResultWithListMap, ExpandableListView mSearchResultExpandableListView, OnClickResult onClickResult)
        {
            this.mContext = mContext;
            this.searchResultWithListMap = searchResultWithListMap;
            // The keys are copied once here, and their order fixes the group positions. Keys added
            // to the map later never become groups. Changes to an existing key's list do show up,
            // because child lookups read the map each time.
            this.searchHeadingList = new List<string>(searchResultWithListMap.Keys);
            this.mSearchResultExpandableListView = mSearchResultExpandableListView;
            this.onClickResultObj = onClickResult;
            // Registering here means OnChildClick below receives the child taps of this list
            // without the caller having to wire it up.
            mSearchResultExpandableListView.SetOnChildClickListener(this);


        }
        public override int GroupCount
        {
            get
            {
                return searchHeadingList.Count;
            }
        }

        /// <summary>
        /// The ids are the positions themselves (GetGroupId, GetChildId), so a child id is unique
        /// only within its group. For example, the first child of every group has id 0.
        /// </summary>
        public override bool HasStableIds => true;

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return searchResultWithListMap[searchHeadingList[groupPosition]][childPosition];
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return searchResultWithListMap[searchHeadingList[groupPosition]].Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            SearchResultDTO searchResultDTO = searchResultWithListMap[searchHeadingList[groupPosition]][childPosition];

            // A fresh row is inflated on every call, and convertView is not reused.
            convertView = LayoutInflater.From(mContext).Inflate(Resource.Layout.row_search_results, null);

            TextView contentHeadingTextView = convertView.FindViewById<TextView>(Resource.Id.search_result_content_heading_textview);
            TextView contentDescriptionTextView = convertView.FindViewById<TextView>(Resource.Id.search_result_content_description_textview);

            // Any contentType other than the vehicle-manual resource goes to the else branch,
            // which casts to VideoSearchResultDTO, so items reaching it must be of that type.
            if (searchResultDTO.contentType.Equals(mContext.GetString(Resource.String.content_type_vehicle_manual)))
            {
                VehicleManualSearchResultDTO vehicleManualSearchResultDTO = (VehicleManualSearchResultDTO)searchResultDTO;
                contentHeadingTextView.Text = vehicleManualSearchResultDTO.contentHeading;
                // A missing description hides the second line entirely (Gone), so the row shrinks
                // to the heading alone.
                if (vehicleManualSearchResultDTO.contentDescription != null)
                {
                    contentDescriptionTextView.Visibility = ViewStates.Visible;
                    // In C# source, "\\r\\n" is the four literal characters backslash, r,
                    // backslash, n, not a real line break. Those sequences are removed, then
                    // FromHtml(...).ToString() renders the HTML as plain text without markup.
                    contentDescriptionTextView.Text = Android.Text.Html.FromHtml(vehicleManualSearchResultDTO.contentDescription.Replace("\\r\\n", "")).ToString();
                }
                else
                {
                    contentDescriptionTextView.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                VideoSearchResultDTO videoSearchResultDTO = (VideoSearchResultDTO)searchResultDTO;
                contentHeadingTextView.Text = videoSearchResultDTO.videoName;
                // The description line is shown only when videoUrl is set, and its text is built
                // from videoName.
                if (videoSearchResultDTO.videoUrl != null)
                {
                    contentDescriptionTextView.Visibility = ViewStates.Visible;
                    contentDescriptionTextView.Text = Android.Text.Html.FromHtml(videoSearchResultDTO.videoName.Replace("\\r\\n", "")).ToString();
                }
                else
                {
                    contentDescriptionTextView.Visibility = ViewStates.Gone;
                }
            }

            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return (Java.Lang.Object)searchHeadingList[groupPosition];
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            convertView = LayoutInflater.From(mContext).Inflate(Resource.Layout.group_search_heading, null);

            TextView headingTextView = convertView.FindViewById<TextView>(Resource.Id.search_heading_textview);
            ImageView icon = convertView.FindViewById<ImageView>(Resource.Id.imageView);
            ImageView arrow = convertView.FindViewById<ImageView>(Resource.Id.image_arrow);
            headingTextView.Text = searchHeadingList[groupPosition];
            // The value -1 remains when the heading matches none of the three content-type
            // resources, and it is then passed to ResourceCompat.GetDrawable as is.
            int iconResourceId = -1;
            if (mContext.GetString(Resource.String.content_type_video).Equals(searchHeadingList[groupPosition]))
            {
                iconResourceId = Resource.Drawable.play;
            }
            else if (mContext.GetString(Resource.String.content_type_vehicle_manual).Equals(searchHeadingList[groupPosition]))
            {
                iconResourceId = Resource.Drawable.manual_small;
            }
            else if (mContext.GetString(Resource.String.content_type_tips_tricks).Equals(searchHeadingList[groupPosition]))
            {
                iconResourceId = Resource.Drawable.tips_tricks_small;
            }
            icon.SetImageDrawable(ResourceCompat.GetDrawable(mContext, iconResourceId));
            // The arrow follows the group's current expanded state each time the header is
            // redrawn.
            if (isExpanded)
            {
                arrow.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.ic_expand_less_grey_24dp));
            }else{
                arrow.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.ic_expand_more_grey_24dp));
            }
            return convertView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            // Finds the tapped item the same way GetChildView does, then dispatches by
            // contentType. Vehicle manuals pass contentID and jsonPath, videos pass videoUrl, and
            // any other type fires no callback.
            SearchResultDTO searchResultDTO = searchResultWithListMap[searchHeadingList[groupPosition]][childPosition];
            if (searchResultDTO.contentType.Equals(mContext.GetString(Resource.String.content_type_vehicle_manual)))
            {
                onClickResultObj.onVehicleManualItemClicked(((VehicleManualSearchResultDTO)searchResultDTO).contentID, ((VehicleManualSearchResultDTO)searchResultDTO).jsonPath);
            }
            else if (searchResultDTO.contentType.Equals(mContext.GetString(Resource.String.content_type_video)))
            {
                onClickResultObj.onVideoItemClicked(((VideoSearchResultDTO)searchResultDTO).videoUrl);
            }
            // Returns false, reporting the click to the list as not consumed, after the callback
            // has already run.
            return false;
        }

      
    }
}
