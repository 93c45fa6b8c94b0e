/*
 * Feeds the navigation drawer's RecyclerView with three kinds of rows: vehicles, an add-vehicle
 * entry and settings. Each kind is a DrawerListItem subclass, and its type code drives
 * GetItemViewType and the holder that OnCreateViewHolder builds. Click handlers are attached once
 * per holder. They look up the current item by adapter position and forward it to the
 * DrawerListItemClickEventsListener given at construction. Vehicle rows are styled from
 * VehicleDataManagerBL: which vehicle is active, whether an update is pending, and whether its
 * data is downloading. The row bound for the downloading vehicle is remembered, so
 * onNavigationComplete can write progress straight into its widgets without a rebind. removeItem
 * and addItem change the list under lockListItems.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.IO;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.Utils;
using System.Linq;
using System.Collections.Generic;

namespace AlviVex.Adapter
{
    public class NavigationDrawerListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// These three type codes are shared by the item classes, GetItemViewType and
        /// OnCreateViewHolder. A new kind of row needs its own code, an item class, a holder, and a
        /// branch in both adapter methods.
        /// </summary>
        private static int ITEM_TYPE_VEHICLE = 0; 
        private static int ITEM_TYPE_ADD_VEHICLE = 1;
        private static int ITEM_TYPE_SETTING = 2;

        /// <summary>
        /// Implemented by the drawer's owner. Each method receives the item of the clicked row,
        /// looked up at click time rather than at creation.
        /// </summary>
        public interface DrawerListItemClickEventsListener
        {
            void onVehicleListItemClick(VehicleListItem aVehicleListItem);

            void onAddVehicleListItemClick(AddVehicleListItem aAddVehicleListItem);

            void onSettingItemClick(SettingsListItem aSettingsListItem);
            
            void onVehicleUpdateIconClick(VehicleListItem aVehicleListItem);

            void onVehicleDeleteIconClick(VehicleListItem aVehicleListItem);

            void onVehicleUpdateCancelIconClick(VehicleListItem aVehicleListItem);
        }

        public class DrawerListItem
        {
            /// <summary>
            /// Fixed by each subclass constructor to one of the type codes. OnBindViewHolder and
            /// the click handlers cast list entries to the subclass that matches the holder, so
            /// this code must agree with the object's class.
            /// </summary>
            public int  mItemType;

            public DrawerListItem(int aItemType)
            {
                mItemType = aItemType;
            }

            public int getItemType()
            {
                return mItemType;
            }

        }

        public class VehicleListItem : DrawerListItem
        {
            private VehicleInformationDTO vehicleInformationDTO;

            public VehicleListItem(VehicleInformationDTO aVehicleInformationDTO) : base(ITEM_TYPE_VEHICLE)
            {
                vehicleInformationDTO = aVehicleInformationDTO;
            }

            public VehicleInformationDTO getVehicleInformationDTO()
            {
                return vehicleInformationDTO;
            }
        }

        public class SettingsListItem : DrawerListItem
        {
            private string mName;

            public SettingsListItem(string aName): base(ITEM_TYPE_SETTING)
            {
                mName = aName;
            }

            public string getName()
            {
                return mName;
            }
        }

        public class AddVehicleListItem : DrawerListItem
        {
            private bool mEnabled = true;

            public AddVehicleListItem() : base(ITEM_TYPE_ADD_VEHICLE)
            {

            }

            public bool isEnabled()
            {
                return mEnabled;
            }

            public void setEnabled(bool aEnabled)
            {
                mEnabled = aEnabled;
            }
        }

        public class SettingsListItemViewHolder : RecyclerView.ViewHolder
        {
            Context mContext;

            /// <summary>
            /// The only view this holder binds; it is also the view whose Click event triggers the
            /// settings action.
            /// </summary>
            public TextView mSettingsItemText { get; private set; }

            public SettingsListItemViewHolder(View itemView) : base(itemView)
            {
                mSettingsItemText = itemView.FindViewById<TextView>(Resource.Id.settingsItemText);
            }

            public SettingsListItemViewHolder(View itemView, Context context) : this(itemView)
            {
                mContext = context;
            }
        }
        /// <summary>
        /// Guards mDrawerListItems. removeItem and addItem take it, and so do the vehicle and
        /// add-vehicle click handlers while they index into the list, so those two sides never
        /// overlap.
        /// </summary>
        private readonly object lockListItems = new object();
        public class AddVehicleListItemViewHolder : RecyclerView.ViewHolder
        {
            Context mContext;

            public LinearLayout mClickableContainer { get; private set; }
            public ImageView mAddVehicleIcon { get; private set; }
            public TextView mAddVehicleText { get; private set; }

            public AddVehicleListItemViewHolder(View itemView) : base(itemView)
            {
                mClickableContainer = itemView.FindViewById<LinearLayout>(Resource.Id.clickableContainer);
            }

            public AddVehicleListItemViewHolder(View itemView, Context context) : this(itemView)
            {
                mContext = context;
            }
        }

        public class VehicleListItemViewHolder : RecyclerView.ViewHolder
        {
            public Context mContext;
            public LinearLayout mRootContainer { get; private set; }
            public ImageView vehicleImage { get; private set; }
            public TextView vehicleText { get; private set; }
            public ImageView updateIcon { get; private set; }
            public ImageView deleteIcon { get; private set; }
            public ProgressBar downloadingVehicleDataPB { get; private set; }
            public TextView progressText { get; private set; }
            public ImageView cancelDownloadIcon { get; private set; }

            public VehicleListItemViewHolder(View itemView) : base(itemView)
            {
                vehicleText = itemView.FindViewById<TextView>(Resource.Id.vehicleText);
                mRootContainer = itemView.FindViewById<LinearLayout>(Resource.Id.vehicleListItemRootContainer);
                vehicleImage = itemView.FindViewById<ImageView>(Resource.Id.vehicleImage);
                updateIcon = itemView.FindViewById<ImageView>(Resource.Id.updateVehicleIcon);
                deleteIcon = itemView.FindViewById<ImageView>(Resource.Id.deleteVehicleIcon);
                downloadingVehicleDataPB = itemView.FindViewById<ProgressBar>(Resource.Id.downloading_vehicle_data_pb);
                progressText = itemView.FindViewById<TextView>(Resource.Id.progressText);
                cancelDownloadIcon = itemView.FindViewById<ImageView>(Resource.Id.cancelDownloadIcon);

                // Icons are set once per holder, not on each binding, because they do not depend
                // on the vehicle shown.
                updateIcon.SetImageResource(Resource.Drawable.cloud_download);
                deleteIcon.SetImageResource(Resource.Drawable.delete);
                cancelDownloadIcon.SetImageResource(Android.Resource.Drawable.IcMenuCloseClearCancel);
            }

            public VehicleListItemViewHolder(View itemView, Context context) : this(itemView)
            {
                mContext = context;
            }
        }

        private DrawerListItemClickEventsListener mDrawerListItemClickEventsListener;
        private List<DrawerListItem> mDrawerListItems = new List<DrawerListItem>();
        private Context mContext;
        private VehicleDataManagerBL.DownloadState mDownloadState;
        private VehicleDataManagerBL mVehicleDataManagerBL;
        public int mDownloadPercent;
        private int mActiveDownloadItemPosition = -1;
        /// <summary>
        /// Holder most recently bound for a vehicle row; the rest of that binding works through it.
        /// </summary>
        VehicleListItemViewHolder vehicleViewHolder;
        /// <summary>
        /// Holder currently showing the vehicle whose data is downloading, or null when that row is
        /// not bound. onNavigationComplete writes progress only into this holder.
        /// </summary>
        VehicleListItemViewHolder mDownloadViewHolder;

        public NavigationDrawerListAdapter(List<DrawerListItem> aDrawerListItems, DrawerListItemClickEventsListener aDrawerListItemClickEventsListener, Context aContext)
        {
            mDrawerListItems = aDrawerListItems;
            mDrawerListItemClickEventsListener = aDrawerListItemClickEventsListener;
            mContext = aContext;
            // Shared data manager that answers which vehicle is active, which one is downloading,
            // and whether any download is running.
            mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(aContext);
        }

        public override int GetItemViewType(int position)
        {
            // Every list entry must carry one of the three type codes, because OnCreateViewHolder
            // has a branch only for those.
            DrawerListItem vItem = mDrawerListItems[position];
            return vItem.getItemType();
        }

        public override int ItemCount
        {
            get
            {
                return mDrawerListItems.Count() ;

            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is VehicleListItemViewHolder)
            {
                // Looks the item up by the holder's AdapterPosition. The cast holds because
                // vehicle holders are created only for entries whose type code is the vehicle
                // code.
                VehicleListItem vVehicleListItem = (VehicleListItem)mDrawerListItems[holder.AdapterPosition];
                VehicleInformationDTO vVehicleInformationDTO = vVehicleListItem.getVehicleInformationDTO();

                vehicleViewHolder = (VehicleListItemViewHolder)holder;
                vehicleViewHolder.vehicleText.Text = vVehicleInformationDTO.mModelName;
                Drawable myIcon = ResourceCompat.GetDrawable(mContext,Resource.Drawable.default_vehicle_image);

                // The cached image path is built from the model name. For example, a model named
                // Alpha reads Alpha.png in the image cache folder under the document path.
                // DecodeFile returns null when the file is absent, and the default image is used
                // instead.
                Bitmap mBitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.IMG_CACHE_DOWNLOAD_DIR + Java.IO.File.Separator + vVehicleInformationDTO.mModelName + ".png");
                if (mBitmap != null)
                {
                    vehicleViewHolder.vehicleImage.SetBackgroundDrawable(new BitmapDrawable(mContext.Resources, mBitmap));
                }
                else
                {   
                   vehicleViewHolder.vehicleImage.SetBackgroundDrawable(myIcon);         
                }

                // The active vehicle stands out in bold white text; all others use normal weight
                // in dark gray.
                if (mVehicleDataManagerBL.isVehicleActive(vVehicleInformationDTO))
                {
                    vehicleViewHolder.vehicleText.SetTypeface(null, TypefaceStyle.Bold);
                    vehicleViewHolder.vehicleText.SetTextColor(Color.White);
                }
                else
                {
                    vehicleViewHolder.vehicleText.SetTypeface(null, TypefaceStyle.Normal);
                    vehicleViewHolder.vehicleText.SetTextColor(Color.DarkGray);
                }

                string vDownloadingDataIdentifier = mVehicleDataManagerBL.getDownloadingVehicleDataIdentifier();

                // The row is matched by data identifier, not by object, so it is recognised again
                // after a rebind or a list change.
                if (vDownloadingDataIdentifier != null && vDownloadingDataIdentifier.Equals(vVehicleInformationDTO.mDataIdentifier))
                {
                    // Remembering the position and the holder lets onNavigationComplete update
                    // this row directly between binds.
                    mActiveDownloadItemPosition = holder.AdapterPosition;
                    mDownloadViewHolder = vehicleViewHolder;

                    // For the active vehicle all progress widgets are hidden. For any other
                    // vehicle, the bar shows in indeterminate mode and delete and cancel stay
                    // hidden until onNavigationComplete supplies real progress.
                    if (mVehicleDataManagerBL.isVehicleActive(vVehicleInformationDTO))
                    {
                        vehicleViewHolder.downloadingVehicleDataPB.Visibility = ViewStates.Gone;
                        vehicleViewHolder.cancelDownloadIcon.Visibility = ViewStates.Gone;
                        vehicleViewHolder.progressText.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        vehicleViewHolder.downloadingVehicleDataPB.Visibility = ViewStates.Visible;
                        vehicleViewHolder.downloadingVehicleDataPB.Indeterminate = true;
                        vehicleViewHolder.deleteIcon.Visibility = ViewStates.Gone;
                        vehicleViewHolder.cancelDownloadIcon.Visibility = ViewStates.Gone;
                        vehicleViewHolder.progressText.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    // A recycled holder may have shown the downloading vehicle before. Clearing
                    // the reference stops progress updates from landing on a row that now shows
                    // another vehicle.
                    if (mDownloadViewHolder == vehicleViewHolder)
                    {
                        mDownloadViewHolder = null;
                    }
                    // Rows that are not downloading never show progress widgets, whatever the
                    // holder showed before.
                    vehicleViewHolder.progressText.Visibility = ViewStates.Gone;
                    vehicleViewHolder.downloadingVehicleDataPB.Visibility = ViewStates.Gone;
                    vehicleViewHolder.cancelDownloadIcon.Visibility = ViewStates.Gone;

                    if (!mVehicleDataManagerBL.isVehicleActive(vVehicleInformationDTO))
                    {
                        vehicleViewHolder.deleteIcon.Visibility = ViewStates.Visible;
                        // Delete is shown for a vehicle that is not active, but it is disabled
                        // while any download is running.
                        vehicleViewHolder.deleteIcon.Enabled = !mVehicleDataManagerBL.isDownloadActive();

                        vehicleViewHolder.updateIcon.Visibility = ViewStates.Gone;
                        vehicleViewHolder.updateIcon.Alpha = mVehicleDataManagerBL.isDownloadActive() ? 0.6f : 1f;
                    }
                    else
                    {
                        vehicleViewHolder.deleteIcon.Visibility = ViewStates.Gone;

                        // Only the active vehicle can offer an update, and only when its DTO
                        // reports that one is available.
                        if (vVehicleInformationDTO.isUpdateAvailable())
                        {
                            vehicleViewHolder.updateIcon.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            vehicleViewHolder.updateIcon.Visibility = ViewStates.Gone;
                        }
                    }
                }
            }
            else if (holder is SettingsListItemViewHolder)
            {
                // Cast failures and lookup errors in this branch are swallowed, leaving the row
                // text as it was.
                try
                {
                    SettingsListItemViewHolder vSettingsListItemViewHolder = (SettingsListItemViewHolder)holder;
                    SettingsListItem vSettingsListItem = (SettingsListItem)mDrawerListItems[holder.AdapterPosition];
                    vSettingsListItemViewHolder.mSettingsItemText.Text = vSettingsListItem.getName();
                }
                catch (Exception)
                {
                    // Ignore Exception as of now. MenusItems are hard-coded
                }
            }
        }

        // Return a new ViewHolder of the appropriate type.
        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflates the layout that matches the type code; a code outside the three leaves vh
            // null.
            LayoutInflater vInflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            RecyclerView.ViewHolder vh = null;

            if (viewType == ITEM_TYPE_VEHICLE)
            {
                View vehicleView = vInflater.Inflate(Resource.Layout.vehicle_list_item, parent, false);
                vh = new VehicleListItemViewHolder(vehicleView, parent.Context);
                ((VehicleListItemViewHolder)vh).deleteIcon.Click += delegate
                {
                    // Handlers are attached once at creation and read vh.AdapterPosition at click
                    // time, so a recycled holder always reports its current row. The range check
                    // skips clicks on a row that is already removed (position -1) or that lies
                    // beyond the list.
                    lock (lockListItems)
                    {
                        if (vh.AdapterPosition >= 0 && vh.AdapterPosition < mDrawerListItems.Count)
                        {
                            mDrawerListItemClickEventsListener.onVehicleDeleteIconClick((VehicleListItem)mDrawerListItems[vh.AdapterPosition]);
                        }
                    }                    
                };
                ((VehicleListItemViewHolder)vh).updateIcon.Click += delegate
                {
                    lock (lockListItems)
                    {
                        if (vh.AdapterPosition >= 0 && vh.AdapterPosition < mDrawerListItems.Count)
                        {
                            mDrawerListItemClickEventsListener.onVehicleUpdateIconClick((VehicleListItem)mDrawerListItems[vh.AdapterPosition]);
                        }
                    }
                   
                };
                ((VehicleListItemViewHolder)vh).cancelDownloadIcon.Click += delegate
                {
                    lock (lockListItems)
                    {
                        if (vh.AdapterPosition >= 0 && vh.AdapterPosition < mDrawerListItems.Count)
                        {
                            mDrawerListItemClickEventsListener.onVehicleUpdateCancelIconClick((VehicleListItem)mDrawerListItems[vh.AdapterPosition]);
                        }
                    }

                };
                ((VehicleListItemViewHolder)vh).mRootContainer.Click += delegate
                {
                    lock (lockListItems)
                    {
                        // A tap on the row container goes to onVehicleListItemClick, separately
                        // from the three icon actions above.
                        if (vh.AdapterPosition >= 0 && vh.AdapterPosition < mDrawerListItems.Count)
                        {
                            mDrawerListItemClickEventsListener.onVehicleListItemClick((VehicleListItem)mDrawerListItems[vh.AdapterPosition]);
                        }
                    }

                };
            }
            else if (viewType == ITEM_TYPE_SETTING)
            {
                View settingsItemView = vInflater.Inflate(Resource.Layout.settings_list_item, parent, false);
                vh = new SettingsListItemViewHolder(settingsItemView, parent.Context);
                ((SettingsListItemViewHolder)vh).mSettingsItemText.Click += delegate
                {
                    // Checks the same position range as the other handlers before it casts the
                    // entry to a settings item.
                    if (vh.AdapterPosition >= 0 && vh.AdapterPosition < mDrawerListItems.Count)
                    {
                        mDrawerListItemClickEventsListener.onSettingItemClick((SettingsListItem)mDrawerListItems[vh.AdapterPosition]);
                    }
                };
            }
            else if (viewType == ITEM_TYPE_ADD_VEHICLE)
            {
                View addVehicleItemView = vInflater.Inflate(Resource.Layout.add_vehicle1, parent, false);
                vh = new AddVehicleListItemViewHolder(addVehicleItemView, parent.Context);
                ((AddVehicleListItemViewHolder)vh).mClickableContainer.Click += delegate
                {
                    lock (lockListItems)
                    {
                        if (vh.AdapterPosition >= 0 && vh.AdapterPosition < mDrawerListItems.Count)
                        {
                            // Forwards the add-vehicle entry itself, so the listener can read or
                            // change its enabled flag.
                            mDrawerListItemClickEventsListener.onAddVehicleListItemClick((AddVehicleListItem)mDrawerListItems[vh.AdapterPosition]);
                        }
                    }
                };
            }
            
            return vh;
        }

        public void removeItem(DrawerListItem aDrawerListItem)
        {
            lock (lockListItems)
            {
                // The position is read before removal because IndexOf cannot find the item
                // afterwards, and the notification needs the old slot.
                int vItemPosition = mDrawerListItems.IndexOf(aDrawerListItem);
                mDrawerListItems.Remove(aDrawerListItem);
                NotifyItemRemoved(vItemPosition);
            }
        }

        public void addItem(int aIndex, DrawerListItem aDrawerListItem)
        {
            lock (lockListItems)
            {
                // List.Insert accepts indexes from 0 to Count; any other index throws before the
                // notification is sent.
                mDrawerListItems.Insert(aIndex, aDrawerListItem);
                NotifyItemInserted(aIndex);
            }
        }

        /// <summary>
        /// Progress callback for the running download; it does nothing unless the downloading
        /// vehicle's row is currently bound.
        /// </summary>
        public void onNavigationComplete(long bytes, int percent)
        {

            if (null != mDownloadViewHolder)
            {
                // Switches the bar from indeterminate to determinate mode; for example, a percent
                // of 40 sets Progress to 40.
                mDownloadViewHolder.downloadingVehicleDataPB.Indeterminate = false;
                mDownloadViewHolder.downloadingVehicleDataPB.Progress = percent;
                mDownloadViewHolder.cancelDownloadIcon.Visibility = ViewStates.Visible;
                mDownloadViewHolder.progressText.Visibility = ViewStates.Visible;
                // The text reads received bytes over total bytes, both formatted by
                // GlobalClass.bytes2String. The total comes from the shared
                // GlobalClass.totalBytesToReceive, not from this call.
                mDownloadViewHolder.progressText.Text = GlobalClass.bytes2String(bytes) + "/" + GlobalClass.bytes2String(GlobalClass.totalBytesToReceive);
                // Once real progress arrives, cancel becomes available and delete stays hidden.
                mDownloadViewHolder.deleteIcon.Visibility = ViewStates.Gone;
            }
        }
    }
}
