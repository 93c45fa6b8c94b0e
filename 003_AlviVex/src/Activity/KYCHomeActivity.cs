/*
 * Home screen that hosts HomeFragment and handles intents asking for a keyword search or for a
 * manual detail page. On first creation it clears the back stack, handles the launch intent and
 * installs HomeFragment. OnNewIntent handles the same actions when SingleTop delivers a new intent
 * to the running instance, and OnCreateOptionsMenu handles them again after the base class has
 * built the menu. onIVIVersionSelected compares the chosen version folder with the stored one and
 * either shows a toast or creates a snapshot into a path that depends on whether the selection
 * came from the info entry.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.Utils;
using static AlviVex.Fragments.VersionWizardFragment;

namespace AlviVex.Activity
{
    /// <summary>
    /// With SingleTop, an intent sent to this activity while it is on top goes to OnNewIntent
    /// instead of creating a new instance.
    /// </summary>
    [Activity(Label = "AlviVex", ScreenOrientation = ScreenOrientation.Portrait, MainLauncher = false, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class KYCHomeActivity : SearchBaseActivity, IVIVersionSelectionListener
    {

       

        private static string KEY_CLASS_NAME = "keyClassName";
        private static string TAG = typeof(KYCHomeActivity).Name;
        /// <summary>
        /// CONTENT_ID and SEARCH_TEXT are the intent extra keys read by the action handlers below.
        /// </summary>
        private static string CONTENT_ID = "Content ID";
        private static string SEARCH_TEXT = "Search Text";
        public ISharedPreferences mActiveVehicleSharedPreferences;
        /// <summary>
        /// NewTask with ClearTask removes every activity in the task, so the home screen becomes
        /// the only one left; NewTask also allows calls from a context that is not an activity.
        /// </summary>
        public static void callHomeScreen(Context context)
        {
            
            Intent i = new Intent(context, typeof(KYCHomeActivity));
            i.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            context.StartActivity(i);
           
        }
        /// <summary>
        /// Adds ClearTop to the same NewTask and ClearTask flags.
        /// </summary>
        public static void callFirstHomeScreen(Context context)
        {
            Intent intent = new Intent(context, typeof(KYCHomeActivity));
            intent.AddFlags(ActivityFlags.NewTask);
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.AddFlags(ActivityFlags.ClearTask);
          
            context.StartActivity(intent);
        }
        

        public override void OnCreate(Bundle savedInstanceState, Android.OS.PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
            // Runs only on a fresh start; after recreation the fragment manager restores the
            // fragments that were showing.
            if (savedInstanceState == null)
            {
                clearBackStack();
                callIntentMethod();
                // Create new fragment and transaction
                var fragment = SupportFragmentManager.FindFragmentByTag(typeof(HomeFragment).Name) as HomeFragment;
                // HomeFragment is added only when none tagged with its type name is visible, so it
                // is never stacked twice.
                if (fragment == null || !fragment.IsVisible)
                {
                    SupportFragmentManager.BeginTransaction()
                       .Replace(Resource.Id.fragment_container, HomeFragment.newInstance(this), typeof(HomeFragment).Name)
                       .Commit();
                }

                
            }


        }

        /// <summary>
        /// Search requests put the query into the search view, show the search screen and submit
        /// it; detail requests open the page. Empty extras are ignored.
        /// </summary>
        private void callIntentMethod() {

            if (Intent != null)
            {
                string action = Intent.Action;

                if (action != null)
                {
                    if (action.Equals(Constants.ACTION_KEYWORD_SERACH))
                    {

                        string searchQuery = Intent.GetStringExtra(SEARCH_TEXT);
                        // if string is not empty and length is not zero 
                        if (!searchQuery.Equals(""))
                        {
                            launchKeywordQuery = searchQuery;
                            menuItemSearch.ExpandActionView();
                            showSearchScreen();
                            OnQueryTextSubmit(searchQuery);
                        }
                    }
                    else if (action.Equals(Constants.ACTION_OPEN_DETAIL_PAGE))
                    {

                        string contentId = Intent.GetStringExtra(CONTENT_ID);
                        // if string is not empty and length is not zero 
                        if (!contentId.Equals(""))
                        {
                            displayDetailManualFragment(contentId);
                        }
                    }


                }
            }
        }

        public void clearBackStack()
        {
            Android.Support.V4.App.FragmentManager manager = SupportFragmentManager;

            // A null name together with the inclusive flag pops every entry on the back stack.
            manager.PopBackStack(null, Android.Support.V4.App.FragmentManager.PopBackStackInclusive);
        }
        /// <summary>
        /// Handles the launch intent once the base menu exists; unlike the other handlers, the
        /// search path here only expands the search view with the query and does not submit it.
        /// Any() is true for a non-empty string.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {


            bool superCall = base.OnCreateOptionsMenu(menu);

            // Gets the intent that started the activity

            Intent intent = Intent;
            if (intent != null)
            {

                string action = intent.Action;

                if (action != null)
                {

                    // if action is ACTION_KEYWORD_SEARCH
                    if (action.Equals(Constants.ACTION_KEYWORD_SERACH))
                    {

                        //retrive search query from intent
                        string searchQuery = intent.GetStringExtra(SEARCH_TEXT);

                        if (searchQuery.Any())
                        {
                            launchKeywordQuery = searchQuery;
                            menuItemSearch.ExpandActionView();

                        }
                    }
                    else if (action.Equals(Constants.ACTION_OPEN_DETAIL_PAGE))
                    {
                        string contentId = intent.GetStringExtra(CONTENT_ID);
                        // if string is not empty and length is not zero 
                        if (contentId.Any())
                        {
                            displayDetailManualFragment(contentId);
                        }
                    }

                }

            }


            return superCall;
        }

        /// <summary>
        /// The id is parsed with Java's Integer.ParseInt, so non-numeric text throws; the fragment
        /// replaces the container without being added to the back stack.
        /// </summary>
        public void displayDetailManualFragment(string detailManualID)
        {
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.fragment_container, new DetailManualFragment().newInstance(Java.Lang.Integer.ParseInt(detailManualID), typeof(HomeFragment).Name))
                .Commit();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Replacing Intent makes later reads, such as the one in OnCreateOptionsMenu, see the
            // newest request rather than the launch intent.
            Intent = intent;
            if (intent != null)
            {

                string action = intent.Action;

                if (action != null)
                {

                    // if action is ACTION_KEYWORD_SEARCH
                    if (action.Equals(Constants.ACTION_KEYWORD_SERACH))
                    {

                        //retrive search query from intent
                        string searchQuery = intent.GetStringExtra(SEARCH_TEXT);
                        // if string is not empty and length is not zero 
                        if (!searchQuery.Equals(""))
                        {
                            launchKeywordQuery = searchQuery;
                            menuItemSearch.ExpandActionView();
                            showSearchScreen();
                            OnQueryTextSubmit(searchQuery);
                        }
                    }
                    else if (action.Equals(Constants.ACTION_OPEN_DETAIL_PAGE))
                    {

                        string contentId = intent.GetStringExtra(CONTENT_ID);
                        // if string is not empty and length is not zero 
                        if (!contentId.Equals(""))
                        {
                            displayDetailManualFragment(contentId);
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Reads the active-vehicle preferences on each call and compares the chosen folder name
        /// with the stored selection.
        /// </summary>
        public void onIVIVersionSelected(IviVersionItemDTO iviVersionDtoSelected)
        {
            mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(this);
            // Opening from the info entry snapshots into Package_PATH; otherwise the snapshot goes
            // into TEMP_ASSET_STORAGE_PATH.
            if (NavigationDrawerListFragment.isInfoClick)
            {
                string chosenIviVersion = mActiveVehicleSharedPreferences.GetString(Constants.IVI_VERSION_SELECTED, null);
                // When nothing is stored, the stored value is null and the comparison is false, so
                // a snapshot is always created.
                if (iviVersionDtoSelected.getFolderName().Equals(chosenIviVersion))
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.version_already_selected), ToastLength.Long).Show();
                   
                }
                else
                {
                    new DefaultCloudAdapter(this).createSnapshot(iviVersionDtoSelected.getFolderName(), iviVersionDtoSelected, FrameworkConstants.Package_PATH);
                }
            }
            else
            {
                // Same comparison as above; only the snapshot destination differs.
                string chosenIviVersion = mActiveVehicleSharedPreferences.GetString(Constants.IVI_VERSION_SELECTED, null);
                if (iviVersionDtoSelected.getFolderName().Equals(chosenIviVersion))
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.version_already_selected), ToastLength.Long).Show();

                }
                else
                {
                    new DefaultCloudAdapter(this).createSnapshot(iviVersionDtoSelected.getFolderName(), iviVersionDtoSelected, FrameworkConstants.TEMP_ASSET_STORAGE_PATH);
                }
            }
        }
    }
}
