/*
 * Supplies intro-screen pages to a ViewPager from a list of IntroScreenModel entries. Each page is
 * inflated from one layout, and its image and two text views are filled from the model at that
 * position. The page is then added to the pager container. The inflated view itself is returned as
 * the page key, so the identity check and removal both work on that same view object.
 */
using System.Collections.Generic;
using AlviVex.Model;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace AlviVex.Adapter
{
    class CustomPagerAdapter : PagerAdapter
    {

        Context mContext;
        LayoutInflater mLayoutInflater;
        List<IntroScreenModel> vehicleModal = new List<IntroScreenModel>();
        /// <summary>
        /// Page count follows the list passed in here, so the list must not be null.
        /// </summary>
        public CustomPagerAdapter(Context mContext, List<IntroScreenModel> vehicleModal)
        {
            this.mContext = mContext;
            this.mLayoutInflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            this.vehicleModal = vehicleModal;
            this.vehicleModal = vehicleModal;

        }

        public override int Count
        {
            get { return vehicleModal.Count; }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            // The object is the view that InstantiateItem returned, so this is a reference
            // comparison; the cast expects the layout's root to be a RelativeLayout.
            return view == (RelativeLayout)@object;
        }

        public override Java.Lang.Object InstantiateItem(View collection, int position)
        {
            // Inflated without attaching to the container, so the page is added explicitly only
            // after its contents are set.
            View view = mLayoutInflater.Inflate(Resource.Layout.intro_screen_view, (ViewGroup)collection, false);
            ImageView imageView = view.FindViewById<ImageView>(Resource.Id.imageView1);
            TextView textViewText = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView textViewDescription = view.FindViewById<TextView>(Resource.Id.textView2);

            try
            {

                // resourceText is used as a drawable name and resolved at runtime; Android's
                // GetIdentifier returns 0 when no drawable has that name.
                int resourceId = mContext.Resources.GetIdentifier(vehicleModal[position].resourceText, "drawable", mContext.PackageName);

                imageView.SetImageResource(resourceId);
                textViewText.Text = vehicleModal[position].introTitle;
                textViewDescription.Text = vehicleModal[position].introDescription;


                ((ViewGroup)collection).AddView(view);


            }
            catch (Java.Lang.Exception)
            {

            }
            // If a Java exception is thrown before AddView, the view is still returned but is not
            // attached to the container.
            return view;

        }

        /// <summary>
        /// Removes the same view that InstantiateItem added; the cast expects a RelativeLayout
        /// root.
        /// </summary>
        public override void DestroyItem(View container, int position, Java.Lang.Object view)
        {
            ((ViewGroup)container).RemoveView((RelativeLayout)view);
        }
    }
}
