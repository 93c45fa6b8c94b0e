/*
 * Shows vehicle images in a RecyclerView and reports which vehicle the user taps.
 * OnCreateViewHolder inflates a row and attaches a click handler. OnBindViewHolder uses Picasso to
 * load the vehicle's image URL into the holder's ImageView, showing a placeholder until the image
 * arrives. Each load gets its own ImageLoadCallback tied to that holder, which hides the row's
 * progress bar once the image has loaded. Taps are reported to the OnVehicleSelection set through
 * setOnVehicleSelection.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using AlviVex.DTO;
using Android.Support.V7.Widget;
using AlviVex.Fragments;
using AlviVex.Utils;
using Android.Graphics.Drawables;
using Square.Picasso;

namespace AlviVex.Adapter
{
    public class VehicleSelectionAdapter : RecyclerView.Adapter , ICallback ,  ViewTreeObserver.IOnGlobalLayoutListener
    {
        #region Variables

        public static int ITEM_COUNT = 4;

        public class ViewHolderVEHICLE : RecyclerView.ViewHolder 
        {
            Context context;
            public ImageView ivMainImage { get; private set; }
            public ProgressBar imageProgress { get; set; }

            public ViewHolderVEHICLE(View itemView) : base(itemView)
            {
                ivMainImage = itemView.FindViewById<ImageView>(Resource.Id.car_img_view);
                imageProgress = itemView.FindViewById<ProgressBar>(Resource.Id.imageProgress);
            }

            /// <summary>
            /// The context is stored on the holder; the row views are found by the base constructor
            /// this one chains to.
            /// </summary>
            public ViewHolderVEHICLE(View itemView, Context context) : this(itemView)
            {
                this.context = context;
            }           
        }

        /// <summary>
        /// Keeps the holder it was created for, so a finished load hides the spinner of its own row
        /// even when several loads finish out of order. OnError changes nothing, so the progress
        /// bar stays visible after a failed load.
        /// </summary>
        private class ImageLoadCallback : Java.Lang.Object, ICallback
        {
            private readonly ViewHolderVEHICLE holder;

            public ImageLoadCallback(ViewHolderVEHICLE holder)
            {
                this.holder = holder;
            }

            public void OnError()
            {
            }

            public void OnSuccess()
            {
                holder.imageProgress.Visibility = ViewStates.Gone;
            }
        }

        private int[] v;
        Context mcontext;
        /// <summary>
        /// The holder bound most recently, which is overwritten on each bind. The adapter's own
        /// OnSuccess hides this holder's progress bar.
        /// </summary>
        ViewHolderVEHICLE mActiveTTSViewHolder;
        private VehicleSelectionFragment vehicleSelectionFragment;
        private List<VehicleInformationDTO> aVehicleInformationDTOs;
        public interface OnVehicleSelection
        {
            void OnVehicleSelcted(VehicleInformationDTO vehicleInformationDTO);
        }
        public OnVehicleSelection onVehicleSelection;
        #endregion

        #region Constructors
        public VehicleSelectionAdapter(Context mcontext, List<VehicleInformationDTO> aVehicleInformationDTOs)
        {
            this.mcontext = mcontext;
            this.aVehicleInformationDTOs = aVehicleInformationDTOs;
        }

        #endregion
        public override int ItemCount
        {
            get
            {
                return aVehicleInformationDTOs.Count;
            }
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            mActiveTTSViewHolder = holder as ViewHolderVEHICLE;
            // The placeholder resource is shown in the ImageView until Picasso delivers the image,
            // and the per-holder callback then hides the spinner.
            Picasso.With(mcontext).Load(aVehicleInformationDTOs[position].mPageImageURL).Placeholder(Resource.Drawable.PLaceholder_vechicle_big).Into(mActiveTTSViewHolder.ivMainImage, new ImageLoadCallback(mActiveTTSViewHolder));
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup viewGroup, int viewType)
        {
            View itemView = LayoutInflater.From(viewGroup.Context).
                    Inflate(Resource.Layout.row_vehicle_selection, viewGroup, false);

             ViewHolderVEHICLE vh = new ViewHolderVEHICLE(itemView , viewGroup.Context);
             // The handler reads vh.AdapterPosition at tap time instead of capturing a bind
             // position, so it maps to the vehicle currently in that row. onVehicleSelection must
             // be set before any tap arrives.
             itemView.Click += (s, e) => {
                 onVehicleSelection.OnVehicleSelcted(aVehicleInformationDTOs[vh.AdapterPosition]);
            };
            return vh;
        }

        public void setOnVehicleSelection(OnVehicleSelection onVehicleSelection)
        {
            this.onVehicleSelection = onVehicleSelection;
        }

        public void OnError()
        {
        }

        public void OnSuccess()
        {
            mActiveTTSViewHolder.imageProgress.Visibility = ViewStates.Gone;
        }

        public void OnGlobalLayout()
        {
        }
    }
}
