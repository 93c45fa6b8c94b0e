/*
 * Shows the infotainment versions as rows, each with a background image, a title and a radio
 * button, and tracks which one the user has chosen. The choice lives in the iviVersionItemDTO
 * field. OnBindViewHolder checks every row whose folder name matches it. A click on a row's image,
 * background or radio button stores that row's item in the field and rebinds all rows, so the
 * checked state moves to the clicked row. getSelectedIviVersionItemDTO lets the caller read the
 * choice afterwards. Row images are decoded from files under the asset path given at construction.
 */
using System;
using System.Collections.Generic;


using Android.Support.V4.App;
using Android.Widget;
using Android.Views;
using AlviVex.Utils;
using Android.Support.V7.Widget;
using AlviVex.business.common;
using AlviVex.DTO;
using Android.Content;
using Android.Graphics;

namespace AlviVex.Adapter
{
    /// <summary>
    /// RecyclerView adapter showing the selectable infotainment versions.
    /// </summary>
    public class IVIVersionRVAdapter : RecyclerView.Adapter
    {
        private FragmentActivity activity;
        /// <summary>
        /// Currently selected version; it starts as the value passed to the constructor and is
        /// reassigned by row clicks.
        /// </summary>
        private IviVersionItemDTO iviVersionItemDTO;

        // Underlying data.
        private List<IviVersionItemDTO> mDataSet;

        /// <summary>
        /// Folder prefix that, followed by the actual-image subfolder and each item's image name,
        /// forms the path of a row image.
        /// </summary>
        private String imagePathAsset;
        ISharedPreferences mActiveVehicleSharedPreferences;

        public IVIVersionRVAdapter(List<IviVersionItemDTO> list,FragmentActivity activity,IviVersionItemDTO iviVersionItemDTO,string imagePath)
        {
            this.mDataSet = list;
            this.activity = activity;
            this.iviVersionItemDTO = iviVersionItemDTO;
            imagePathAsset = imagePath;
            // Preferences of the active vehicle; OnCreateViewHolder reads the stored
            // selected-version folder from them.
            mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(this.activity);
        }
        public IviVersionItemDTO getSelectedIviVersionItemDTO()
        {
            return iviVersionItemDTO;
        }
        // Create new ViewHolders as needed
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_rv_infotainment, parent, false);
            ViewHolderInfotainment vh = new ViewHolderInfotainment(itemView);

            IviVersionItemDTO iviVersionItemDTO = this.mDataSet[viewType];
            string folder_name = mActiveVehicleSharedPreferences.GetString(Constants.IVI_VERSION_SELECTED, null);
            if (iviVersionItemDTO.getFolderName().Equals(folder_name))
            {
                vh.mRbIvi.Checked = true;
                vh.mLinLayoutBg.Selected = true;
            }
            return new ViewHolderInfotainment(itemView);
        }

        // Inner class to hold references to row layout's widgets.
        public class ViewHolderInfotainment : RecyclerView.ViewHolder
        {
            public RadioButton mRbIvi;
            public ImageView mIvIVIbg;
            public LinearLayout mLinLayoutBg;
            public TextView mTvInfoTitle;
            public EventHandler mClickHandler;

            public ViewHolderInfotainment(View itemView) : base(itemView)
            {
                mRbIvi = itemView.FindViewById<RadioButton>(Resource.Id.rbIVI);
                mIvIVIbg = itemView.FindViewById<ImageView>(Resource.Id.ivIVIbg);
                mLinLayoutBg = itemView.FindViewById<LinearLayout>(Resource.Id.llInfotainmentLayoutRowbg);
                mTvInfoTitle = itemView.FindViewById<TextView>(Resource.Id.tvInfoTitle);
            }
        }

        public override int ItemCount
        {
            get
            {
                return mDataSet.Count;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            ViewHolderInfotainment mViewHolder = holder as ViewHolderInfotainment;

            IviVersionItemDTO iviVersionItemDTO = this.mDataSet[position];
            // Rows are compared by folder name, not by object identity, so a selected item that is
            // a separate object still checks the row with the same folder. Both branches set the
            // state because a recycled holder may still show the previous row's checked look.
            if (iviVersionItemDTO.getFolderName().Equals(this.iviVersionItemDTO.getFolderName()))
            {
                mViewHolder.mRbIvi.Checked = true;
                mViewHolder.mLinLayoutBg.Selected = true;
            }
            else
            {
                mViewHolder.mRbIvi.Checked = false;
                mViewHolder.mLinLayoutBg.Selected = false;
            }
            // DecodeFile yields null for a missing or unreadable file, and SetImageBitmap(null)
            // then leaves the image view empty.
            Bitmap bm = BitmapFactory.DecodeFile(imagePathAsset + FrameworkConstants.ACTUAL_IMAGE_FILES_FOLDER + iviVersionItemDTO.getImageName());
            string path = imagePathAsset + FrameworkConstants.ACTUAL_IMAGE_FILES_FOLDER + iviVersionItemDTO.getImageName();
          
            mViewHolder.mIvIVIbg.SetImageBitmap(bm);
            mViewHolder.mTvInfoTitle.Text = iviVersionItemDTO.getName();

            

            // A recycled holder still carries the handler from its previous binding. Detaching it
            // first stops one click from running several handlers with old positions.
            if (mViewHolder.mClickHandler != null)
            {
                mViewHolder.mIvIVIbg.Click -= mViewHolder.mClickHandler;
                mViewHolder.mLinLayoutBg.Click -= mViewHolder.mClickHandler;
                mViewHolder.mRbIvi.Click -= mViewHolder.mClickHandler;
            }

            // The lambda captures this binding's position. NotifyDataSetChanged rebinds every row,
            // so the previously checked row is unchecked by the comparison above.
            mViewHolder.mClickHandler = (s, e) =>{
                this.iviVersionItemDTO = this.mDataSet[position];
                this.NotifyDataSetChanged();
            };

            mViewHolder.mIvIVIbg.Click += mViewHolder.mClickHandler;
            mViewHolder.mLinLayoutBg.Click += mViewHolder.mClickHandler;
            mViewHolder.mRbIvi.Click += mViewHolder.mClickHandler;
        }
    }
}
