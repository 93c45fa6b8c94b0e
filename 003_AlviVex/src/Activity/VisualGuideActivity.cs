/*
 * A BaseFragment that shows visual guide features as swipeable tabs. OnCreateView inflates the
 * layout, looks up the pager and tab bar, links tab selection to the pager and sets the host
 * toolbar title. initializeScreen then builds one VisualGuideFeatureFragment for each applicable
 * entry the JSON parser returns. An entry applies if its infotainment applicability equals the
 * all-versions constant or the IVI version stored in the active vehicle preferences. Turning to a
 * page calls that page's onFeaturePageSelected.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

using Android.Views;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.Utils;
using Java.Lang;
using Android.Text;
using Org.Json;
using Android.Util;
using Android.Content;
using AlviVex.business.common;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using System.CodeDom.Compiler;
using Android.Support.V4.Widget;
using System.Collections.Generic;


namespace AlviVex.Activity
{
    class VisualGuideActivity : BaseFragment, ViewPager.IOnPageChangeListener
    {
        Toolbar toolbar;
        TabLayout tabLayout;
        ViewPager viewPager;
        ViewPagerAdapter adapter;
        Context context;
        /// <summary>
        /// These four page fields are assigned only by loadFragments.
        /// </summary>
        public CockpitFragmentScrap home;
        public InfotainmentFragment next;
        public StorageFragment panorama;
        public InstrumentFragment warningIndicator;

        TextView tabView;
        ImageView iv_home, iv_search;
        TextView title_Text;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_visualguide, container, false);
            context = this.Context;
            getIDs(view);
            setEvents();
            // The title is set on the host activity's toolbar, reached through mContextActivity.
            mContextActivity.getmToolbar().Title = "Visual Guide";
            initializeScreen();
            return view;
        }

        void initializeScreen()
        {
            try
            {
                JsonParserBL parserBL = new JsonParserBL(Activity);
                adapter = new ViewPagerAdapter(ChildFragmentManager);
                // Null when no version has been selected; then only entries marked for all
                // versions match.
                string ivi_version = FrameworkPreferencesUtility
                            .getActiveVehicleSharedPreferences(Activity)
                            .GetString(Constants.IVI_VERSION_SELECTED, null);
                List<VisualGuideFeatureInfoItemDTO> featureList = parserBL.getVisualGuideFeatureInfoList();
                if (featureList != null)
                {
                    foreach (VisualGuideFeatureInfoItemDTO item in featureList)
                    {
                        if (item.getInfotainmentApplicability().Equals(FrameworkConstants.INFOTAINMENT_VERSION_ALL) || item.getInfotainmentApplicability().Equals(ivi_version))
                        {
                            // Each applicable entry's own JSON file is parsed, and its title
                            // becomes the tab label.
                            VisualGuideFeatureDTO visualGuideFeatureDTO = parserBL.getVisualGuideFeatureFromJSONFile(item.getInfoFilePath());
                            adapter.addFragment(VisualGuideFeatureFragment.newInstance(visualGuideFeatureDTO), visualGuideFeatureDTO.getTitle());
                        }
                    }
                }
                // An exception while loading entries skips the rest of the list and this tab and
                // pager wiring; it is only logged.
                this.tabLayout.TabGravity = TabLayout.GravityCenter;
                this.tabLayout.SetupWithViewPager(viewPager);
                this.viewPager.Adapter = adapter;
                this.viewPager.AddOnPageChangeListener(this);

            }
            catch (JSONException e)
            {
                Log.Error("error", e.ToString());
            }
            catch (System.Exception e)
            {
                Log.Verbose("error", e.ToString());
            }
        }

        /// <summary>
        /// Gives the first two tabs custom header views labelled Explore and Featured; it needs at
        /// least two tabs, since GetTabAt returns null past the tab count.
        /// </summary>
        void createTabIcons()
        {
            TextView tabOne = (TextView)LayoutInflater.From(context).Inflate(Resource.Layout.visualguide_tabitemheader, null);
            tabOne.Text = "Explore";
            tabLayout.GetTabAt(0).SetCustomView(tabOne);

            TextView tabTwo = (TextView)LayoutInflater.From(Context).Inflate(Resource.Layout.visualguide_tabitemheader, null);
            tabTwo.Text = "Featured";
            tabLayout.GetTabAt(1).SetCustomView(tabTwo);

            tabTwo.Text = "Featured";
        }

        /// <summary>
        /// Sets up four fixed pages and labels with the label-taking ViewPagerAdapter constructor,
        /// replacing any adapter that initializeScreen built.
        /// </summary>
        internal void loadFragments()
        {
            home = new CockpitFragmentScrap();
            next = new InfotainmentFragment();
            panorama = new StorageFragment();
            warningIndicator = new InstrumentFragment();
            ICharSequence[] labels = CharSequence.ArrayFromStringArray(new string[] {"COCKPIT", "INFOTAINMENT", "STOWAGE", "INSTRUMENT CLUSTER" });
            adapter = new ViewPagerAdapter(ChildFragmentManager, labels, context);
            adapter.addFragment(home, "Explore");
            adapter.addFragment(next, "Featured");
            adapter.addFragment(panorama, "Featured");
            adapter.addFragment(warningIndicator, "Featured");
            this.tabLayout.SetupWithViewPager(viewPager);
            this.viewPager.Adapter = adapter;
        }

        void setEvents()
        {
            // Selecting a tab moves the pager with smooth scrolling; unselecting does nothing.
            this.tabLayout.TabSelected += (object sender, TabLayout.TabSelectedEventArgs e) =>
            {
                this.viewPager.SetCurrentItem(this.tabLayout.SelectedTabPosition, true);
            };

            this.tabLayout.TabUnselected += (object sender, TabLayout.TabUnselectedEventArgs e) =>
            {
            };

        }



        /// <summary>
        /// Must run before setEvents and initializeScreen, which both use viewPager and tabLayout.
        /// </summary>
        void getIDs(View view)
        {
            this.viewPager = view.FindViewById<ViewPager>(Resource.Id.viewpager);
            this.tabLayout = view.FindViewById<TabLayout>(Resource.Id.tablayout);
            context = this.Context;

        }

        public override void showHideHomeVisibility(bool showhide)
        {
        }

        public override void showORHidePreferenceInFragment()
        {
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
        }

        public void OnPageScrollStateChanged(int state)
        {

        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {

        }

        /// <summary>
        /// Casts the page at the selected position to VisualGuideFeatureFragment, the type
        /// initializeScreen adds, and notifies it.
        /// </summary>
        public void OnPageSelected(int position)
        {
            VisualGuideFeatureFragment currentFragment = (VisualGuideFeatureFragment)this.adapter.GetItem(position);
            currentFragment.onFeaturePageSelected();
        }
    }
}
