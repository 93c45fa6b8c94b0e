/*
 * Hosts the main screen: a navigation drawer beside a content frame where home, bookmark and
 * version-wizard fragments are swapped in. OnCreate finds the views, paints the background image
 * and theme colours, and wires the drawer toggle. It also registers a connectivity receiver, then
 * starts checkForUpdates. After a one-second delay, checkForUpdates either hands the active
 * vehicle's download record to the drawer fragment or shows a no-internet dialog. The drawer
 * callbacks keep isDreawermenuOpen in step with the drawer, so Back closes the drawer before it
 * navigates. The two broadcast receivers have different lifetimes: one is tied to resume and
 * pause, the other to create and destroy.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using AlviVex.business.common;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.listeners;
using AlviVex.services;
using AlviVex.Utils;
using Java.Lang;
using Java.Net;
using Org.Json;
using Org.Jsoup;
using Org.Jsoup.Nodes;
using Org.Jsoup.Select;
using System;
using System.Threading.Tasks;
using SupportToolbar = Android.Support.V7.Widget.Toolbar;
using SupportDrawerLayout = Android.Support.V4.Widget.DrawerLayout;

namespace AlviVex.Activity
{
    /// <summary>
    /// This is not the launcher entry, so another activity has to start it. It is locked to
    /// portrait orientation.
    /// </summary>
    [Android.App.ActivityAttribute(Label = "SliderNavigation", MainLauncher = false, Icon = "@drawable/RENTELIO_App_Icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity, SupportDrawerLayout.IDrawerListener, NavigationDrawerListFragment.OnNavigationItemClickListener
    {
        private static string KEY_CLASS_NAME = "keyClassName";
        private static string CONTENT_ID = "Content ID";
        private static string SEARCH_TEXT = "Search Text";
        /// <summary>
        /// Every fragment transaction in this class targets this frame's id, so its content is
        /// replaced rather than stacked.
        /// </summary>
        public Android.Widget.FrameLayout actContent;
        /// <summary>
        /// True between OnDrawerOpened and OnDrawerClosed. OnBackPressed reads it to decide whether
        /// Back closes the drawer or navigates.
        /// </summary>
        private bool isDreawermenuOpen;

        public InputMethodManager inputMethodManager;
        protected Android.Widget.LinearLayout mLinearLayoutNavigationDrawer;
        protected ImageView mBackgroundView;

        protected SupportToolbar mToolbar;

        protected Android.Support.V4.Widget.DrawerLayout mDrawerLayout;
        /// <summary>
        /// Only stored and handed out through setBaseFragment and getBaseFragment.
        /// </summary>
        public AlviVex.Fragments.BaseFragment baseFragment;

        private Android.Support.V7.App.ActionBarDrawerToggle mDrawerToggle;

        public TextView infotainmentText;

        public Android.Widget.FrameLayout searchUILayout;

        /// <summary>
        /// Only stored and handed out through the getter and setter below.
        /// </summary>
        private OnBackPressedListener onBackPressedListener;

        /// <summary>
        /// Looked up from the layout in OnCreate. The drawer callbacks and checkForUpdates call
        /// into it, so it has to exist before either runs.
        /// </summary>
        private NavigationDrawerListFragment mDrawerFragment;

        /// <summary>
        /// Shared instance from getDefaultInstance. It reports whether a download is running and
        /// which vehicle data is active.
        /// </summary>
        private VehicleDataManagerBL mVehicleDataManagerBL;


        /// <summary>
        /// Registered in OnResume and removed in OnPause, so it only hears its custom action while
        /// the activity is in the foreground.
        /// </summary>
        private AlarmReceiver myreceiver;
        private Android.Content.IntentFilter intentfilter;
        /// <summary>
        /// Registered in OnCreate and removed in OnDestroy, so it lives for the whole activity
        /// lifetime, not only while the screen is visible.
        /// </summary>
        private ConnectivityChangeBroadcastReceiver connectivityChangeBroadcastReceiver;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.drawer_layout);
            searchUILayout = FindViewById<FrameLayout>(Resource.Id.searchUILayout);
            actContent = FindViewById<FrameLayout>(Resource.Id.actContent);
            mLinearLayoutNavigationDrawer = FindViewById<LinearLayout>(Resource.Id.linearLayoutNavigationDrawer);
            mBackgroundView = FindViewById<ImageView>(Resource.Id.backgroundView);

            mToolbar = FindViewById<SupportToolbar>(Resource.Id.toolbar);
            mDrawerLayout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawerLayout);

            infotainmentText = FindViewById<TextView>(Resource.Id.infotainmentTxtView);

            connectivityChangeBroadcastReceiver = new ConnectivityChangeBroadcastReceiver();
            // Registered on Application.Context rather than on the activity, so the unregister in
            // OnDestroy has to use the same context.
            Application.Context.RegisterReceiver(connectivityChangeBroadcastReceiver, new IntentFilter("android.net.conn.CONNECTIVITY_CHANGE"));
            GAService.GetGASInstance().Initialize(this);
            mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(this);
            JsonParserBL jsonParserBL = new JsonParserBL(this);
            // Only JSONException is caught here. A theme file that fails to parse leaves the
            // default colours, but the background image is set before parsing, so it still shows.
            try
            {

                mBackgroundView.Visibility = ViewStates.Visible;
                infotainmentText.Visibility = ViewStates.Gone;

                // The path is plain concatenation of the constants, so each constant must carry
                // its own separators. DecodeFile yields null for a missing or unreadable file,
                // which leaves the view empty.
                Bitmap image = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.APP_BACKGROUND);
                mBackgroundView.SetImageBitmap(image);

                ThemeAttributesDTO themeAttributesDTO = jsonParserBL.getThemeAttributesFrom();
                ThemeAttributesDTO.ColorCodesDTO colorCodesDTO = themeAttributesDTO.getColorCodesDTO();
                // The same home-button colour fills both the drawer panel and the drawer layout
                // behind the content.
                mLinearLayoutNavigationDrawer.SetBackgroundColor(Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
                mDrawerLayout.SetBackgroundColor(Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
            }
            catch (JSONException e)
            {
                e.PrintStackTrace();
            }


            SetSupportActionBar(mToolbar);


            // The two string resources describe the open and close actions for accessibility.
            mDrawerToggle = new Android.Support.V7.App.ActionBarDrawerToggle(this, mDrawerLayout, Resource.String.openDrawer, Resource.String.closeDrawer);

            // The activity itself, not the toggle, receives the drawer events handled below.
            mDrawerLayout.SetDrawerListener(this);

            if (SupportActionBar != null)
            {



                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeButtonEnabled(true);
            }
            // Called after SetSupportActionBar so the toggle's indicator matches the drawer's
            // current state.
            mDrawerToggle.SyncState();
            mDrawerFragment = (NavigationDrawerListFragment)this.SupportFragmentManager.FindFragmentById(Resource.Id.NavigationDrawerListFragment);

            myreceiver = new AlarmReceiver();
            intentfilter = new IntentFilter("MY_SPECIFIC_ACTION");
            // Not awaited. OnCreate returns at once while the check waits on a background delay.
            checkForUpdates();
            // If a download is already running, the drawer starts open; checkForUpdates then skips
            // its update check for the same reason.
            if (mVehicleDataManagerBL.isDownloadActive())
            {
                mDrawerLayout.OpenDrawer(Android.Support.V4.View.GravityCompat.Start);
            }
        }

        /// <summary>
        /// Waits one second off the UI thread, then checks connectivity. When online and the server
        /// is reachable, it reads the active vehicle's download record. It acts only if no download
        /// is running, no check has happened yet in this process and a record exists. When online
        /// but the server is unreachable, nothing is shown. When offline, a modal alert appears.
        /// </summary>
        private async void checkForUpdates()
        {

            await Task.Run(() =>
            {
                // The sleep runs inside Task.Run, so the one-second delay blocks a pool thread
                // rather than the UI.
                Thread.Sleep(1000);
                return true;
            });
            if (GlobalClass.internetConnectionCheck(this))
            {
                if (GlobalClass.CanReachServer())
                {
                    VehicleInformationDAO VehicleInformationDAO = new VehicleInformationDAO(this);
                    VehicleInformationDTO VehicleInformationDTO = VehicleInformationDAO.getVehicleDownloadInformation(mVehicleDataManagerBL.getActiveVehicleDataIdentifier());

                    if (!mVehicleDataManagerBL.isDownloadActive() && !GlobalClass.isAlreadyChecked && VehicleInformationDTO != null)
                    {
                        // Published globally before the fragment call, so the fragment can read
                        // the same record.
                        GlobalClass.mDownloadingVehicleInformationDTO = VehicleInformationDTO;
                        mDrawerFragment.checkForActiveVehicleUpdate(VehicleInformationDTO);
                        // Set after the call, so later MainActivity instances in the same process
                        // skip the check.
                        GlobalClass.isAlreadyChecked = true;
                    }
                }
            }
            else
            {
                Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                alert.SetTitle("Alert");
                alert.SetMessage("No Internet Available,Connect To Internet");
                // The only button just dismisses the dialog; no retry follows.
                alert.SetPositiveButton("Cancel", (senderAlert, args) =>
                {

                    return;
                });
                Dialog dialog = alert.Create();
                // Touching outside does not dismiss the dialog, but the Back key still can, since
                // cancelability is left unchanged.
                dialog.SetCanceledOnTouchOutside(false);
                dialog.Show();
            }


        }



        protected override void OnResume()
        {
            base.OnResume();

            // Paired with the unregister in OnPause; each resume registers the receiver once.
            this.RegisterReceiver(myreceiver, intentfilter);

        }
        protected override void OnPause()
        {
            base.OnPause();

            this.UnregisterReceiver(myreceiver);

        }
        protected override void OnDestroy()
        {
            // The null check plus the null assignment keep the receiver from being unregistered
            // twice, which Android rejects with an exception.
            if (connectivityChangeBroadcastReceiver != null)
            {
                Application.Context.UnregisterReceiver(connectivityChangeBroadcastReceiver);
                connectivityChangeBroadcastReceiver = null;
            }
            base.OnDestroy();
        }


        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {

            return base.OnCreateOptionsMenu(menu);
        }




        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            int i = item.ItemId;
            // Drawers close before the toggle sees the same Home item. The return value is
            // whatever the toggle reports.
            if (i == Android.Resource.Id.Home)
            {
                mDrawerLayout.CloseDrawers();
            }
            return mDrawerToggle.OnOptionsItemSelected(item);
        }



        public void OnDrawerSlide(View drawerView, float slideOffset)
        {
            // Moves the content by the drawer's visible width. For example, a 300px drawer at
            // slideOffset 0.5 shifts contentLayout 150px, so the content slides along instead of
            // being covered.
            base.FindViewById(Resource.Id.contentLayout).TranslationX = slideOffset * drawerView.Width;
            // The keyboard is hidden whenever the drawer moves, but only if a view has focus,
            // since CurrentFocus can be null.
            inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
            if (inputMethodManager.IsActive)
            {
                if (CurrentFocus != null)
                    inputMethodManager.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);
            }
        }

        public void OnDrawerStateChanged(int newState)
        {

        }

        public void onItemClick()
        {
            mDrawerLayout.CloseDrawers();
        }

        public void onItemDrawerOpen()
        {

            mDrawerLayout.OpenDrawer(Android.Support.V4.View.GravityCompat.Start);
        }

        /// <summary>
        /// Pops the whole back stack, then shows a new HomeFragment unless a visible one is already
        /// tagged. The tag is the class name, matching every other home transaction here.
        /// </summary>
        public void onHomeItemClick()
        {
            clearBackStack();

            HomeFragment homeFragment = (HomeFragment)this.SupportFragmentManager.FindFragmentByTag(typeof(HomeFragment).Name);

            // A HomeFragment that exists but is not visible is still replaced by a fresh instance.
            if (homeFragment == null || !homeFragment.IsVisible)

                this.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.actContent, HomeFragment.newInstance(this), typeof(HomeFragment).Name).Commit();
        }

        public SupportToolbar getmToolbar()
        {
            return mToolbar;
        }

        public void clearBackStack()
        {

            var manager = SupportFragmentManager;
            // A null name with PopBackStackInclusive pops every entry. The pop is queued ahead of
            // any transaction committed afterwards.
            manager.PopBackStack(null, Android.Support.V4.App.FragmentManager.PopBackStackInclusive);
        }

        public BaseFragment getBaseFragment()
        {
            return baseFragment;
        }

        public void setBaseFragment(BaseFragment baseFragment)
        {
            this.baseFragment = baseFragment;
        }

        public OnBackPressedListener getOnBackPressedListener()
        {
            return onBackPressedListener;
        }

        public void setOnBackPressedListener(OnBackPressedListener onBackPressedListener)
        {
            this.onBackPressedListener = onBackPressedListener;
        }

        /// <summary>
        /// An open drawer is closed first. Otherwise, if a bookmark or version-wizard fragment is
        /// present, the screen returns to home instead of taking the default back action. These
        /// replacements are not added to the back stack.
        /// </summary>
        public override void OnBackPressed()
        {
            if (isDreawermenuOpen)
            {
                mDrawerLayout.CloseDrawer((int)GravityFlags.Left);
            }

            else
            {
                BookmarkFragment bookmarkFragment = (BookmarkFragment)this.SupportFragmentManager.FindFragmentByTag(typeof(BookmarkFragment).Name);

                // Found by the literal tag "VersionWizard", unlike the bookmark screen, which is
                // tagged by its class name.
                VersionWizardFragment versionWizardFragment = (VersionWizardFragment)this.SupportFragmentManager.FindFragmentByTag("VersionWizard");
                if (bookmarkFragment != null)
                {
                    this.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.actContent, HomeFragment.newInstance(this), typeof(HomeFragment).Name).Commit();
                }
                else if (versionWizardFragment != null)
                {
                    this.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.actContent, HomeFragment.newInstance(this), typeof(HomeFragment).Name).Commit();

                }
                else
                {
                    base.OnBackPressed();
                }
            }
        }
        public void OnDrawerClosed(View drawerView)
        {
            // Rebuilds the options menu for the closed state and tells the drawer fragment before
            // the flag flips.
            this.SupportInvalidateOptionsMenu();
            mDrawerFragment.onDrawerOpened(false);
            isDreawermenuOpen = false;
        }



        public void OnDrawerOpened(View drawerView)
        {
            // Same sequence as OnDrawerClosed, for the open state.
            this.SupportInvalidateOptionsMenu();

            mDrawerFragment.onDrawerOpened(true);
            isDreawermenuOpen = true;
        }

        /// <summary>
        /// Writes a debug log under a fixed tag only when ServerConstants.LOG_STATE is true;
        /// otherwise the message is dropped.
        /// </summary>
        public static void setLog(string msg)
        {
            if (ServerConstants.LOG_STATE == true)
            {
                Android.Util.Log.Debug("Android ID", msg);
            }
        }
    }
}
