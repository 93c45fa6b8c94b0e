/*
 * Runs a swipeable intro tour as an activity, with four or five pages and a row of indicator dots.
 * OnCreate first decides the page count in size, and must do so before anything else reads it. It
 * then builds the page models and the dots from that count and hands the models to a
 * CustomPagerAdapter on the ViewPager. The activity listens for page changes itself: on each
 * change it moves the selected dot, and on the last page it swaps the arrow and skip buttons for a
 * done button. Skip and done both open RENTELIOSetupActivity. Both can also reset two first-run
 * preferences before doing so.
 */
using System.Collections.Generic;
using System;

using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Support.V4.View;
using Android.Support.V4.Content;
using Android.Widget;
using Android.Support.Design.Widget;
using Java.Interop;
using Java.Lang;
using Android.Util;
using AlviVex.Adapter;
using AlviVex.Model;
using AlviVex.Activity;
using AlviVex.Utils;
using AlviVex.business.common;
using Android.Views;
using Java.IO;
using Java.Util;
using Android.Media;
using Android.Support.V7.Widget;

namespace AlviVex.Fragments
{
    /// <summary>
    /// Registered as a portrait-locked activity rather than hosted as a fragment, so it is started
    /// with an Intent.
    /// </summary>
    [Android.App.Activity(Label = "SliderNavigation", MainLauncher = false, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AppIntroFragment : AppCompatActivity, ViewPager.IOnPageChangeListener
    {
        private CustomPagerAdapter mCustomPagerAdapter;
        private ViewPager mViewPager;
        private LinearLayout sliderImageIndicator;
        protected LinearLayout circles;
        protected ImageButton imageArrowButton;
        protected Button btn_done;
        protected Button skipButton;
        /// <summary>
        /// Read from the launching Intent; when true, the done button opens setup without touching
        /// the first-run preferences.
        /// </summary>
        private bool isFromDrawer = false;
        /// <summary>
        /// The same list instance is refilled by addResourceToModal and then handed to the pager
        /// adapter.
        /// </summary>
        private List<IntroScreenModel> introModal = new List<IntroScreenModel>();
        /// <summary>
        /// HEADER
        /// </summary>
        private string[] introTitle = new string[]
        {
                "Information on the go", "Search with ease", "Immersive Experience",
                "Useful Tips", "360° View","Virtual Reality", "Other Modules"
        };
        /// <summary>
        /// DESC
        /// </summary>
        private int[] descTitle = new int[]{
                Resource.String.intro_fragment_nav_drawer_desc,
                Resource.String.intro_fragment_search_icon_desc,
                Resource.String.intro_fragment_images_desc,
                Resource.String.intro_fragment_useful_tips_desc,
                Resource.String.intro_fragment_360_desc,
                Resource.String.intro_fragment_3d
        };
        public AppIntroFragment()
        {

        }
        /// <summary>
        /// Holds the same text that OnCreate passes as a literal to GetBooleanExtra.
        /// </summary>
        public static string ISFROMDRAWER = "ISFROMDRAWER";
        private RelativeLayout rlTourRootContainer;
        /// <summary>
        /// Number of intro pages and dots, either 4 or 5; every index into introTitle and descTitle
        /// stays below it.
        /// </summary>
        private int size;
        private VehicleDataManagerBL mVehicleDataManagerBL;
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_appintro);
            circles = FindViewById<LinearLayout>(Resource.Id.circles);
            mViewPager = FindViewById<ViewPager>(Resource.Id.view_pager);
            imageArrowButton = FindViewById<ImageButton>(Resource.Id.nextArrow);
            btn_done = FindViewById<Button>(Resource.Id.btn_done);
            skipButton = FindViewById<Button>(Resource.Id.skip_btn);
            rlTourRootContainer = FindViewById<RelativeLayout>(Resource.Id.rlTourRootContainer);
            // The tour background is decoded from a theme image file on storage, not from a
            // packaged resource.
            Bitmap bitmap68 = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.APP_BACKGROUND);
            rlTourRootContainer.SetBackgroundDrawable(new BitmapDrawable(Resources, bitmap68));
            if (Intent != null)
            {
                isFromDrawer = Intent.GetBooleanExtra("ISFROMDRAWER", false);
            }
            mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(this);
            // Five pages are shown only when a vehicle is active and an assets/Colors folder
            // exists under the documents folder; every other case gets four.
            if (this.mVehicleDataManagerBL.getActiveVehicleDataIdentifier() != null)
            {
                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "/assets/Colors/";
                Java.IO.File file = new Java.IO.File(path);
                if (file.Exists())
                {
                    size = 5;
                }
                else
                {
                    size = 4;
                }
            }
            else
            {
                size = 4;
            }
            // Must run after size is set, because both the models and the dots are counted from
            // it.
            introModal = addResourceToModal();
            buildCircles();
            mCustomPagerAdapter = new CustomPagerAdapter(this.ApplicationContext, introModal);
            mViewPager.Adapter = mCustomPagerAdapter;
            // The activity itself implements the page-change callbacks, so OnPageSelected drives
            // the dot and button updates.
            mViewPager.SetOnPageChangeListener(this);
            imageArrowButton.Click += ImageArrowButton_Click;
            btn_done.Click += Btn_done_Click;
            skipButton.Click += SkipButton_Click;
        }

        /// <summary>
        /// Unlike done, skip writes the first-run flag and version code on every call, even when
        /// opened from the drawer. It then opens setup.
        /// </summary>
        private void SkipButton_Click(object sender, EventArgs e)
        {
            FrameworkPreferencesUtility.getApplicationSharedPreferences(this).Edit().
    PutBoolean(Constants.KYC_FIRST_TIME_ACCESS, false).Apply();
            FrameworkPreferencesUtility.getApplicationSharedPreferences(this).Edit().
                PutInt(Constants.KYC_APP_VERSION_CODE, -1).Apply();
            StartActivity(new Intent(Android.App.Application.Context, typeof(RENTELIOSetupActivity)));
        }

        private void Btn_done_Click(object sender, EventArgs e)
        {
            if (!isFromDrawer)
            {
                FrameworkPreferencesUtility.getApplicationSharedPreferences(this).Edit().
                    PutBoolean(Constants.KYC_FIRST_TIME_ACCESS, false).Apply();
                FrameworkPreferencesUtility.getApplicationSharedPreferences(this).Edit().
                    PutInt(Constants.KYC_APP_VERSION_CODE, -1).Apply();
            }
            StartActivity(new Intent(Android.App.Application.Context, typeof(RENTELIOSetupActivity)));
        }

        /// <summary>
        /// Advances one page and stops at the last. For example, with 5 pages, index 3 becomes 4,
        /// while index 4 is left as is.
        /// </summary>
        private void ImageArrowButton_Click(object sender, EventArgs e)
        {
            int curentSliderSize = mViewPager.CurrentItem;
            int totalSilderSize = mCustomPagerAdapter.Count;
            if (curentSliderSize < (totalSilderSize - 1))
            {
                curentSliderSize = curentSliderSize + 1;
                mViewPager.CurrentItem = curentSliderSize;
            }
        }

        private void buildCircles()
        {
            float scale = Resources.DisplayMetrics.Density;
            // Converts 5 dp to pixels, rounding to nearest. For example, a density of 2.0 gives
            // 5*2+0.5 = 10.5, truncated to 10.
            int padding = (int)(5 * scale + 0.5f);
            for (int i = 0; i < size; i++)
            {
                ImageView circle = new ImageView(this);
                circle.SetImageResource(Resource.Drawable.circle);
                circle.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                circle.SetAdjustViewBounds(true);
                circle.SetPadding(padding, 0, padding, 0);
                circles.AddView(circle);
            }

            // The first page starts selected, because OnPageSelected has not fired yet.
            setIndicator(0);
        }

        /// <summary>
        /// Marks exactly one dot as selected. An index of size or more is ignored and leaves the
        /// dots unchanged.
        /// </summary>
        private void setIndicator(int index)
        {
            if (index < size)
            {
                for (int i = 0; i < size; i++)
                {
                    // Assumes the first size children of circles are the ImageViews added by
                    // buildCircles.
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

        /// <summary>
        /// Clears the shared list and refills it with one model per page. resourceText runs
        /// "intro_1", "intro_2" and so on up to size.
        /// </summary>
        private List<IntroScreenModel> addResourceToModal()
        {
            introModal.Clear();
            for (int i = 0; i < size; i++)
            {
                IntroScreenModel dataModal = new IntroScreenModel();
                dataModal.resourceText = "intro_" + (i + 1).ToString();
                dataModal.introTitle = introTitle[i];
                // descTitle has six entries and introTitle seven, so size must not exceed six.
                dataModal.introDescription = GetString(descTitle[i]);
                introModal.Add(dataModal);
            }
            return introModal;
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        /// <summary>
        /// On the last page (Count - 1), the arrow and skip buttons are hidden and done is shown.
        /// Any other page reverses this, so swiping back off the last page restores them.
        /// </summary>
        public void OnPageSelected(int position)
        {

            setIndicator(position);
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
