/*
 * Supplies rows for an Android list of hotspot references. Each row shows the parent hotspot's
 * display ID, the reference title, and an icon that appears only when the reference points to a
 * detail manual. The indexer, Count and GetView all read one list, which updateData replaces as a
 * whole before asking the attached view to redraw.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using AlviVex.DTO;

namespace AlviVex.Adapter
{
    class HotspotListAdapter : BaseAdapter<VisualGuideHotspotReferenceDTO>
    {
        Context mContext;
        LayoutInflater mLayoutInflater;
        /// <summary>
        /// Starts empty, so a null list passed to the constructor leaves Count at 0 instead of
        /// failing.
        /// </summary>
        List<VisualGuideHotspotReferenceDTO> mHotspotReferenceDTOs = new List<VisualGuideHotspotReferenceDTO>();

        public HotspotListAdapter(Context context, List<VisualGuideHotspotReferenceDTO> hotspotReferenceDTOs)
        {
            mContext = context;
            if (hotspotReferenceDTOs != null)
            {
                mHotspotReferenceDTOs = hotspotReferenceDTOs;
            }
            mLayoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
        }

        public override VisualGuideHotspotReferenceDTO this[int position]
        {
            get { return mHotspotReferenceDTOs[position]; }
        }

        public override int Count
        {
            get { return mHotspotReferenceDTOs.Count; }
        }

        public override long GetItemId(int position)
        {
            // The row position doubles as the item ID, so IDs follow positions when the list is
            // replaced.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            LayoutInflater layoutInflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            // A recycled row is reused as it is; the code below overwrites both texts and the icon
            // visibility, so no values from an earlier row survive.
            if (view == null)
                view = layoutInflater.Inflate(Resource.Layout.hotspot_reference_list_item, parent, false);
            
            VisualGuideHotspotReferenceDTO item = mHotspotReferenceDTOs[position];
            TextView hotspotIdIndicatorTV = view.FindViewById<TextView>(Resource.Id.hotspotId_indicator_tv);
            TextView hotspotContentTV = view.FindViewById<TextView>(Resource.Id.hotspot_content_tv);
            ImageView icon = view.FindViewById<ImageView>(Resource.Id.imgLaunchManual);

            hotspotIdIndicatorTV.Text = item.getParentHotspot().getDisplayID();
            hotspotContentTV.Text = item.getTitle();

            // A null or an empty detail manual ID both count as none and hide the icon; Gone also
            // frees the icon's layout space.
            if (item.getDetailManualID() == null || item.getDetailManualID().Equals(""))
            {
                icon.Visibility = ViewStates.Gone;
            }
            else
            {
                icon.Visibility = ViewStates.Visible;
            }

            return view;
        }

        public void updateData(List<VisualGuideHotspotReferenceDTO> hotspotReferenceDTOs)
        {
            mHotspotReferenceDTOs = hotspotReferenceDTOs;
            // Without this call the attached list keeps showing the old rows and count.
            NotifyDataSetChanged();
        }

    }
}
