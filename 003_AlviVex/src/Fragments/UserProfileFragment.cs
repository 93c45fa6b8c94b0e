/*
 * Shows the profile screen as two tabs, vehicle information and user information, each a child
 * fragment in a ViewPager. OnCreateView finds the pager and tabs, links tab selection to pager
 * paging, then builds the adapter; getIDs must run first, because setEvents and loadFragments use
 * the views it finds. Other code can switch pages through loadFragment or read the stored profile
 * through getProfileDTO.
 */
using System.Linq;
using Android.Support.V4.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views.Animations;
using Android.Views;
using Android.Util;
using AlviVex.Utils;
using Android.Preferences;
using Android.Content.Res;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using AlviVex.Adapter;
using Android.Support.V7.App;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.DAO.Data;
using Android.Support.V4.View;

namespace AlviVex.Fragments
{
    public class UserProfileFragment : BaseFragment
    {

        Android.Widget.Toolbar toolbar;
        TabLayout tabLayout;
        /// <summary>
        /// Static, so it holds the pager from whichever instance last ran getIDs, and loadFragment
        /// acts on that pager.
        /// </summary>
        public static ViewPager viewPager;
        ViewPagerAdapter adapter;
        Context context;
        public VehicleInformationFragment home;
        public UserProfileInformationFragment next;
        private TextView tabView;
        private ImageView iv_home;
        private ImageView iv_search;
        private TextView title_Text;
        /// <summary>
        /// Static and public, shared by all instances.
        /// </summary>
        public static int selectedTabPosition;

        UserProfileDTO userProfileDTO;
        FragmentActivity activity;

        /// <summary>
        /// Android recreates fragments through the parameterless constructor below, and in that
        /// case the activity field stays null.
        /// </summary>
        public UserProfileFragment(FragmentActivity activity)
        {
            this.activity = activity;
        }
        public UserProfileFragment() { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.user_profile, container, false);
            //Fetching Context from Activity
            context = Context;
            //Identifiying the views from XMl to Backend
            getIDs(view);
            //Setting Events for Tab selection
            setEvents();
            //Loading Suitable Fragments
            loadFragments();
            mContextActivity.getmToolbar().Title = "Manage Profile";
            return view;
        }
        ///<summary>
        ///LoadFragments Method
        ///This method loads TopBarLayout fagmets, intially viewing information fragment, on click of selecting tabs  Edit fragment
        ///</summary>           
        internal void loadFragments()
        {
            // The child fragments are added through ChildFragmentManager, so they belong to this
            // fragment rather than to the activity; the order of the adds gives the tab order,
            // vehicle first.
            home = new VehicleInformationFragment();
            next = new UserProfileInformationFragment();
            Java.Lang.ICharSequence[] titles = Android.Runtime.CharSequence.ArrayFromStringArray(new string[] { "VEHICLE INFORMATION", "USER INFORMATION" });
            adapter = new ViewPagerAdapter(ChildFragmentManager, titles, context);
            adapter.addFragment_profile(home, "VEHICLE INFORMATION");
            adapter.addFragment_profile(next, "USER INFORMATION");
            tabLayout.SetupWithViewPager(viewPager);
            viewPager.Adapter = adapter;
        }

        ///<summary>
        ///setEvents
        ///This method loads value to selected tab and backgroung color to selected tab from colors.xml
        ///</summary>
        private void setEvents()
        {
            // Selecting a tab pages the ViewPager to the same index with smooth scrolling.
            tabLayout.TabSelected += (sender, e) =>
            {
                viewPager.SetCurrentItem(tabLayout.SelectedTabPosition,true);
            };
            tabLayout.TabUnselected += (sender, e) =>
            {
            };
        }

        /// <summary>
        /// Switches the pager to the given page index and keeps the given profile DTO.
        /// </summary>
        public void loadFragment(int position, UserProfileDTO userProfiledto)
        {
            viewPager.CurrentItem = position;
            this.userProfileDTO = userProfiledto;
        }
       
        ///<summary>
        ///getIDs
        ///This method identifys the views from xml to backend code
        ///</summary>
        private void getIDs(View view)
        {
          
            viewPager = (ViewPager)view.FindViewById(Resource.Id.user_profile_viewpager);
            tabLayout = (TabLayout)view.FindViewById(Resource.Id.user_profile_tabs);
            context = Context;
        }


        /// <summary>
        /// Get the ProfileData From the Databse if else null
        /// </summary>
        /// <returns></returns>
        public UserProfileDTO getProfileDTO()
        {
            UserProfileBL userProfileBL = new UserProfileBL(Activity);
            UserProfileDTO userProfileDTO = null;
            UserProfileDAO userProfileDAO = new UserProfileDAO(Activity);
            userProfileDTO = userProfileDAO.getUserProfileData();
            return userProfileDTO;
        }

        /// <summary>
        /// Sets the home item to the given visibility and always hides the bookmark item; does
        /// nothing while the activity has no home item.
        /// </summary>
        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome()!= null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }
        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }
        /// <summary>
        /// /// Get the ProfileData From the Databse if else null
        /// </summary>
        /// <returns></returns>
        public UserProfileDTO getProfileDTO(Context activity)
        {
            // Same as the version above, but uses the given context, so callers can use it when
            // the fragment has no Activity.
            UserProfileBL userProfileBL = new UserProfileBL(activity);
            UserProfileDTO userProfileDTO = null;
            UserProfileDAO userProfileDAO = new UserProfileDAO(activity);
            userProfileDTO = userProfileDAO.getUserProfileData();
            return userProfileDTO;
        }
    }
}
