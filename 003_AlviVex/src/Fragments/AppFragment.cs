/*
 * Runs the intro tour: a ViewPager of title and description pages, a row of dot indicators, a next
 * arrow, a skip button and a done button. OnCreateView first sets the page count, size: 5 when the
 * colors file exists in the package folder, otherwise 4. It then builds that many models and dots
 * and wires the pager and buttons. OnPageSelected keeps the dots in step with the current page and
 * swaps the arrow and skip button for done on the last page. Skip and done both record that first
 * access is over, store -1 as the version code and open the first home screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Java.IO;
using AlviVex.Adapter;
using AlviVex.Model;
using AlviVex.Utils;
using Fragment = Android.Support.V4.App.Fragment;

namespace AlviVex.Fragments
{
    public class AppFragment : Fragment, ViewPager.IOnPageChangeListener
    {
        List<IntroScreenModel> introModal = new List<IntroScreenModel>();
        CustomPagerAdapter mCustomPagerAdapter;
        ViewPager mViewPager;
        private LinearLayout sliderImageIndicator;
        protected LinearLayout circles;
        protected ImageButton imageArrowButton;
        protected Button btn_done, skipButton;
        public static string ISFROMDRAWER = "ISFROMDRAWER";
        private bool isFromDrawer;
        /// <summary>
        /// Indexed by page number in addResourceToModal. Since size is 4 or 5, the indexes stay
        /// within both arrays.
        /// </summary>
        String[] introTitle = { "Information on the go", "Search with ease", "Immersive Experience", "Useful Tips", "360° View", "Virtual Reality", "Other Modules" };
        int[] descTitle = { Resource.String.intro_1, Resource.String.intro_2, Resource.String.intro_3, Resource.String.intro_4, Resource.String.intro_5, Resource.String.intro_6 };
        private RelativeLayout rlTourRootContainer;
        /// <summary>
        /// Number of tour pages and dots. It is set in OnCreateView before either is built.
        /// </summary>
        private int size;
        private AlviVex.business.common.VehicleDataManagerBL mVehicleDataManagerBL;
        Context context;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hides the host's action bar so the tour fills the screen. The cast requires the host
            // activity to be an AppCompatActivity.
            if (((AppCompatActivity)Activity).SupportActionBar != null)
            {
                ((AppCompatActivity)Activity).SupportActionBar.Hide();
            }

        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // Kept because preferences, the dot views and the pager adapter in this class are all
            // created through this context.
            this.context = context;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ViewGroup rootView = (ViewGroup)inflater.Inflate(Resource.Layout.app_intro_fragment, container, false);
            mVehicleDataManagerBL = AlviVex.business.common.VehicleDataManagerBL.getDefaultInstance(context);
            circles = rootView.FindViewById<LinearLayout>(Resource.Id.left_corner); //for sliding dots
            mViewPager = rootView.FindViewById<ViewPager>(Resource.Id.viewpager); // for sliding between text and image
            imageArrowButton = rootView.FindViewById<ImageButton>(Resource.Id.drawer_icon); // for arrow button
            btn_done = rootView.FindViewById<Button>(Resource.Id.btn_close); // done button
            skipButton = rootView.FindViewById<Button>(Resource.Id.btn_skip); // skip button
            rlTourRootContainer = rootView.FindViewById<RelativeLayout>(Resource.Id.rlTourRootContainer);

            // The background is decoded from a theme image file stored on the device, not from app
            // resources.
            Bitmap bitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.APP_BACKGROUND);
            rlTourRootContainer.SetBackgroundDrawable(new BitmapDrawable(Resources, bitmap));
            string uri1 = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.Colors;
            Java.IO.File colors1 = new Java.IO.File(uri1);
            // The colors file adds a fifth page. If the file is present, size is 5, giving five
            // dots and five pages.
            if (colors1.Exists())
            {
                size = 5;
            }
            else
            {
                size = 4;
            }


            // Must run after size is set and before buildCircles and the adapter, since all three
            // rely on the same page count.
            introModal = addResourceToModal();
            buildCircles();

            mCustomPagerAdapter = new CustomPagerAdapter(context, introModal);
            mViewPager.Adapter = mCustomPagerAdapter;
            mViewPager.SetOnPageChangeListener(this);
            imageArrowButton.Click += ImageArrowButton_Click;
            btn_done.Click += Btn_done_Click;
            skipButton.Click += SkipButton_Click;
            return rootView;
        }

        private void SkipButton_Click(object sender, EventArgs e)
        {
            // Marks first access as done and sets the version code to -1 as two separate applied
            // edits, then opens the first home screen.
            AlviVex.business.common.FrameworkPreferencesUtility.getApplicationSharedPreferences(context).Edit().PutBoolean(AlviVex.business.common.Constants.KYC_FIRST_TIME_ACCESS, false).Apply();
            AlviVex.business.common.FrameworkPreferencesUtility.getApplicationSharedPreferences(context).Edit().PutInt(AlviVex.business.common.Constants.KYC_APP_VERSION_CODE, -1).Apply();
            AlviVex.Activity.KYCHomeActivity.callFirstHomeScreen(Application.Context);
        }

        /// <summary>
        /// Has the same effect as the skip button.
        /// </summary>
        private void Btn_done_Click(object sender, EventArgs e)
        {
            AlviVex.business.common.FrameworkPreferencesUtility.getApplicationSharedPreferences(context).Edit().PutBoolean(AlviVex.business.common.Constants.KYC_FIRST_TIME_ACCESS, false).Apply();
            AlviVex.business.common.FrameworkPreferencesUtility.getApplicationSharedPreferences(context).Edit().PutInt(AlviVex.business.common.Constants.KYC_APP_VERSION_CODE, -1).Apply();
            AlviVex.Activity.KYCHomeActivity.callFirstHomeScreen(Application.Context);
        }

        private void ImageArrowButton_Click(object sender, EventArgs e)
        {

            int position = mViewPager.CurrentItem;
            int Count = mCustomPagerAdapter.Count;

            // Moves forward one page unless already on the last one. With 5 pages, position 4
            // stays where it is.
            if (position < Count - 1)
            {
                position += 1;
                mViewPager.CurrentItem = position;
            }
        }

        private void buildCircles()
        {

            float scale = Resources.DisplayMetrics.Density;
            // Converts 5 dp to pixels and rounds to the nearest value. Density 2.0 gives 10.5, cut
            // to 10; density 1.5 gives 8.0, so 8.
            int padding = (int)(5 * scale + 0.5f);

            for (int i = 0; i < size; i++)
            {

                ImageView circle = new ImageView(context);
                circle.SetImageResource(Resource.Drawable.indicatior_selector);

                circle.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                circle.SetAdjustViewBounds(true);
                circle.SetPadding(padding, 0, padding, 0);
                circles.AddView(circle);

            }

            // Marks the first dot, because the pager starts on page 0 and OnPageSelected is not
            // raised for that first page.
            setIndicator(0);
        }

        private void setIndicator(int index)
        {
            // An index past the last dot is ignored. Otherwise exactly one dot is selected, and
            // the selector drawable shows which one.
            if (index < size)
            {
                for (int i = 0; i < size; i++)
                {
                    ImageView circle = (ImageView)circles.GetChildAt(i);
                    if (i == index)
                    {
                        circle.Selected = true;
                    }
                    else
                    {
                        circle.Selected = false;
                    }

                }


            }
        }

        private List<IntroScreenModel> addResourceToModal()
        {
            // Clears and refills the same list field that it returns, so the adapter and this
            // field share one list.
            introModal.Clear();
            for (int i = 0; i < size; i++)
            {
                IntroScreenModel model = new IntroScreenModel();
                // Page i gets resource name intro_(i+1), title introTitle[i] and the description
                // string descTitle[i]; for i = 0 that is intro_1.
                model.resourceText = "intro_" + (i + 1);
                model.introTitle = introTitle[i];
                model.introDescription = this.GetString(descTitle[i]);
              
                introModal.Add(model);
            }

            return introModal;
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
            setIndicator(position);
            // On the last page the arrow and skip button are hidden and done is shown; any other
            // page reverses this. The adapter count here equals size.
            if (position == mCustomPagerAdapter.Count - 1)
            {
                imageArrowButton.Visibility = ViewStates.Invisible;
                btn_done.Visibility = ViewStates.Visible;
                skipButton.Visibility = ViewStates.Invisible;
            }
            else
            {
                imageArrowButton.Visibility = ViewStates.Visible;
                btn_done.Visibility = ViewStates.Invisible;
                skipButton.Visibility = ViewStates.Visible;
            }
        }
    }
}
