/*
 * Backs an expandable quick-guide list. Groups are category names, and each group's children are
 * the detail manual entries stored under that name in the dictionary passed in. The category order
 * is fixed at construction by copying the dictionary's keys. Every group position is turned back
 * into a key through that copy, so categories added to the dictionary later are not shown. Child
 * rows show a heading, a thumbnail or a generic image, and a star for bookmarked entries.
 */
using System.Collections.Generic;
using System;


using Android.Widget;
using Android.Content;


using AlviVex.DTO;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Support.V4.App;

using AlviVex.Utils;

namespace AlviVex.Adapter
{
    class QuickGuideExpandableListAdapter : AlphabetIndexedExpandableListAdapter
    {
        Context mContext;
        Dictionary<string, List<DetailManualDTO>> categoryWithListMap;
        List<string> categoryList;
        ExpandableListView mQuickGuideExpandableListView;

        FragmentActivity activity;

        Dictionary<string, List<DetailManualDTO>> stringListMap;

        ExpandableListView listView;

        public override int GroupCount
        {
            get
            {
                return categoryList.Count;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                return true;
            }
        }

        string path;
        public QuickGuideExpandableListAdapter(Context mContext, Dictionary<string, List<DetailManualDTO>> categoryWithListMap, ExpandableListView mQuickGuideExpandableListView)
        {
            this.mContext = mContext;
            this.categoryWithListMap = categoryWithListMap;
            // Key order follows the dictionary's enumeration order. GroupCount, GetGroup and the
            // child lookups all index this copy.
            categoryList = new List<string>(categoryWithListMap.Keys);
            this.mQuickGuideExpandableListView = mQuickGuideExpandableListView;
            // Folder prefix for thumbnails; each child's thumbnail path is appended to it.
            path = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THUMBNAIL_IMAGE_FILES_FOLDER + "/";

        }

        /// <summary>
        /// Returns the category names, in group order.
        /// </summary>
        public override List<string> getCategories()
        {
            return categoryList;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // The Dictionary indexer throws KeyNotFoundException if a category key is removed from
            // the dictionary after construction.
            return categoryWithListMap[categoryList[groupPosition]].Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            DetailManualDTO dto = categoryWithListMap[categoryList[groupPosition]][childPosition];
            // Each child row is inflated anew and convertView is not reused, so nothing from an
            // earlier row carries over.
            convertView = LayoutInflater.From(mContext).Inflate(Resource.Layout.quick_guide_expandable_listview_child_item, null);
            TextView tvName = convertView.FindViewById<TextView>(Resource.Id.child_tv);
            ImageView imageView = convertView.FindViewById<ImageView>(Resource.Id.imageViewQuickGuide);
            ImageView star = convertView.FindViewById<ImageView>(Resource.Id.image_view);

            tvName.Text = dto.contentHeading;
            if (dto.imageThumbnailPath!= null)
            {
                // The combined path goes through GlobalClass.getBitmapfromAssest, and the string
                // form of its result is the file path that is then decoded.
                string path1 = GlobalClass.getBitmapfromAssest(mContext,path + dto.imageThumbnailPath).ToString();
                Bitmap bitmap = BitmapFactory.DecodeFile(path1);
                imageView.SetImageBitmap(bitmap);
            }

            else
            {
                // Entries without a thumbnail get the generic multimedia image.
                imageView.SetImageResource(Resource.Drawable.generic_multimedia_collection);
            }

            // The star marks bookmarked entries; for other entries, Gone removes it from the
            // layout.
            if (dto.isBookmarked)
            {
                star.Visibility = ViewStates.Visible;
            }
            else
            {
                star.Visibility = ViewStates.Gone;
            }

            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
          // The group value is the category name string.
          return  categoryList[groupPosition];
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            String groupTitle = (String)GetGroup(groupPosition);

            // Unlike child rows, group rows reuse the recycled view and only reset the title.
            if (convertView == null)
            {
                convertView = LayoutInflater.From(mContext).Inflate(Resource.Layout.quick_guide_group_item, null);
            }

            TextView tvName = (TextView)convertView.FindViewById(Resource.Id.group_tv);
            tvName.Text = groupTitle;

            return convertView;
        }

        public override Boolean IsChildSelectable(int groupPosition, int childPosition)
        {
            // Returning true lets the list deliver clicks on every child row.
            return true;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {

            DetailManualDTO dto = categoryWithListMap[categoryList[groupPosition]][childPosition];
            return dto;

        }

    }
}
