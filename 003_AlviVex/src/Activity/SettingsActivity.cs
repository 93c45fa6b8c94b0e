/*
 * Shows one of several settings-area screens (About, Settings, Contact Us or the version wizard),
 * chosen by the KEY_FRAGMENT_TO_LOAD extra passed through callSettingsScreen. The toolbar colour
 * comes from the theme JSON. When an IVI version is selected, the activity starts a snapshot
 * download through DefaultCloudAdapter. The target path is the package path, or a temporary path
 * when GlobalClass already has a vehicle download in progress. Each screen is placed in the
 * settings card, which is made visible while the tour container is hidden.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Util;
using Android.Views;
using Android.Widget;
using static Android.Support.V7.Widget.RecyclerView;
using Android.Animation;
using Android.Content;
using AlviVex.DTO;
using AlviVex.Adapter;
using Org.Json;
using AlviVex.Fragments;
using AlviVex.Utils;
using AlviVex.task;
using static AlviVex.Adapter.DefaultCloudAdapter;
using AlviVex.business.common;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace AlviVex.Activity
{
    [global::Android.App.ActivityAttribute(Label = "Select Infotainment Type", MainLauncher = false, Icon = "@drawable/RENTELIO_App_Icon", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/KYCTheme.Home")]
    public class SettingsActivity : AppCompatActivity, IVIVersionCompleteTask, IviVersionFileAsyncTask.IviVersionFileParseCompletedListener, VersionWizardFragment.IVIVersionSelectionListener
    {
       
        private VehicleInformationDTO mVehicleInformationDTO;
        public static String KEY_VEHICLE_INFORMATION = "VehicleInformation";

        /// <summary>
        /// Intent extra whose exact string value ("About", "Settings", "Contact Us" or "Version")
        /// selects the screen to load.
        /// </summary>
        public static String KEY_FRAGMENT_TO_LOAD = "FragmentToLoad";
        public static String KEY_FRAGMENT_ISINFO = "IsInfoClick";
        protected Toolbar mToolbar;
        protected FrameLayout tourframeLayout;
        protected FrameLayout settingsframeLayout;

        protected CardView settingsCard;
        protected RelativeLayout mSettingsMainContainer;
        protected ImageView mBackgroundView;
        private DefaultCloudAdapter defaultAdapter;
        /// <summary>
        /// The active vehicle's preferences, read in onIVIVersionSelected to find the IVI version
        /// already installed.
        /// </summary>
        private ISharedPreferences mActiveVehicleSharedPreferences;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_settings);

            mToolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            tourframeLayout = FindViewById<FrameLayout>(Resource.Id.tourContainer);
            settingsframeLayout = FindViewById<FrameLayout>(Resource.Id.settingsContainer);
            settingsCard = FindViewById<CardView>(Resource.Id.settings_container_card);
            mSettingsMainContainer = FindViewById<RelativeLayout>(Resource.Id.mSettingsMainContainer);
            mBackgroundView = FindViewById<ImageView>(Resource.Id.search_background);

            JsonParserBL jsonParserBL = new JsonParserBL(this);
            mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(this);
            defaultAdapter = new DefaultCloudAdapter(this, this);
            try
            {
                ThemeAttributesDTO themeAttributesDTO = jsonParserBL.getThemeAttributesFrom();
                ThemeAttributesDTO.ColorCodesDTO colorCodesDTO = themeAttributesDTO.getColorCodesDTO();


                // A JSON parse failure is only logged, and the toolbar then keeps its colour from
                // the layout.
                mToolbar.SetBackgroundColor(Color.ParseColor(colorCodesDTO.getTipsBtnColor()));
            }
            catch (JSONException e)
            {
                e.PrintStackTrace();
            }

#pragma warning disable CS0618 // Type or member is obsolete
            SetSupportActionBar(mToolbar);
#pragma warning restore CS0618 // Type or member is obsolete
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // With no extras, nothing is loaded. A value that matches none of the four cases also
            // loads nothing and leaves the card and tour visibility unchanged.
            Bundle fragToLoad = this.Intent.Extras;
            if (fragToLoad != null)
            {
                if (fragToLoad.GetString(KEY_FRAGMENT_TO_LOAD).Equals("About"))
                {
                    settingsCard.Visibility = ViewStates.Visible;
                    tourframeLayout.Visibility = ViewStates.Gone;

                    SupportActionBar.SetTitle(Resource.String.about);
                    AboutAppFragment aboutAppFragment = new AboutAppFragment();
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.settingsContainer, aboutAppFragment).AddToBackStack("warningIndicator").Commit();
                }

                else if (fragToLoad.GetString(KEY_FRAGMENT_TO_LOAD).Equals("Settings"))
                {
                    settingsCard.Visibility = ViewStates.Visible;
                    tourframeLayout.Visibility = ViewStates.Gone;

                    SupportActionBar.SetTitle(Resource.String.settings);
                    SettingsFragment aboutAppFragment = new SettingsFragment();
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.settingsContainer, aboutAppFragment).AddToBackStack("warningIndicator").Commit();
                }

                else if (fragToLoad.GetString(KEY_FRAGMENT_TO_LOAD).Equals("Contact Us"))
                {
                    settingsCard.Visibility = ViewStates.Visible;
                    tourframeLayout.Visibility = ViewStates.Gone;

                    SupportActionBar.SetTitle(Resource.String.contactus);
                    ContactUsFragment aboutAppFragment = new ContactUsFragment();
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.settingsContainer, aboutAppFragment).AddToBackStack("warningIndicator").Commit();
                }

                else if (fragToLoad.GetString(KEY_FRAGMENT_TO_LOAD).Equals("Version"))
                {
                    // The version list comes from the static
                    // NavigationDrawerListFragment.versionDtoS and the image path from the
                    // IMAGEPATH extra. The wizard opens only when there are at least two versions
                    // to choose from; otherwise the activity finishes immediately. Unlike the
                    // other screens, it is not put on the back stack.
                    IviVersionDTO versionDTO = NavigationDrawerListFragment.versionDtoS;
                    string iviLocation = fragToLoad.GetString("IMAGEPATH");
                    if ( versionDTO != null && versionDTO.getIviVersionItemList().Count > 1)
                    {
                        settingsCard.Visibility = ViewStates.Visible;
                        tourframeLayout.Visibility = ViewStates.Gone;
                        SupportFragmentManager.BeginTransaction().Replace(Resource.Id.settingsContainer, VersionWizardFragment.newInstance(this, versionDTO, iviLocation)).Commit();
                    }
                    else
                    {
                        Finish();
                    }

                }

            }

        }


        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int selectedID = item.ItemId;
            // The toolbar up arrow closes the activity.
            if (selectedID == Android.Resource.Id.Home)
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Entry point for the other screens. For example, a bundle with FragmentToLoad set to
        /// "About" opens AboutAppFragment, and the activity is kept out of the recent-apps list.
        /// </summary>
        public static void callSettingsScreen(Context context, Bundle bundle)
        {
            Intent intent = new Intent(context, typeof(SettingsActivity));
            intent.SetFlags(ActivityFlags.ExcludeFromRecents);
            intent.PutExtras(bundle);
            context.StartActivity(intent);
        }
        public override void OnBackPressed()
        {
            // Finish runs after the base handling, so one Back press closes the activity instead
            // of leaving an empty container after the fragment is popped.
            base.OnBackPressed();
            Finish();
        }


        /// <summary>
        /// Uses the same at-least-two threshold as the Version case, but Add places the wizard over
        /// whatever the container already holds instead of replacing it.
        /// </summary>
        public void onIviVersionParsed(IviVersionDTO versionDTO, string path)
        {
            if (versionDTO != null && versionDTO.getIviVersionItemList().Count > 1)
            {
                settingsCard.Visibility = ViewStates.Visible;
                tourframeLayout.Visibility = ViewStates.Gone;
                SupportFragmentManager.BeginTransaction().Add(Resource.Id.settingsContainer, VersionWizardFragment.newInstance(this, versionDTO, path)).Commit();
            }
        }

        public void onIviVersionParseError(String error)
        {
        }

        /// <summary>
        /// With no vehicle download in progress, the selected folder is compared with the stored
        /// IVI_VERSION_SELECTED. A match shows an already-downloaded toast; any other folder,
        /// including when nothing is stored yet, is downloaded into Package_PATH. With a download
        /// in progress, the snapshot goes to TEMP_ASSET_STORAGE_PATH without that check.
        /// </summary>
        public void onIVIVersionSelected(IviVersionItemDTO iviSelected)
        {
            if (GlobalClass.mDownloadingVehicleInformationDTO == null)
            {
                string iviVersion = mActiveVehicleSharedPreferences.GetString(Constants.IVI_VERSION_SELECTED, null);

                if (iviSelected.getFolderName().Equals(iviVersion))
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.download_exist_alert_msg), ToastLength.Long).Show();
                }
                else
                {
                    new DefaultCloudAdapter(this).createSnapshot(iviSelected.getFolderName(), iviSelected, FrameworkConstants.Package_PATH);
                }
            }
            else
            {
                new DefaultCloudAdapter(this).createSnapshot(iviSelected.getFolderName(), iviSelected, FrameworkConstants.TEMP_ASSET_STORAGE_PATH);
            }
        }
        public void onSelected(IviVersionDTO versionDto)
        {
        }
    }
}
