/*
 * Launcher activity that decides at start-up whether to go straight to the splash screen or run
 * first-time setup. OnCreate first runs a RootBeer root check. On a rooted device it only shows a
 * dialog whose OK button finishes the activity; otherwise it binds views and calls
 * startInitialFlow. On a first run, startInitialFlow wipes database tables, cached folders and
 * stored preferences, then routes on the active vehicle identifier: it goes to SplashActivity, or
 * shows a license or vehicle picker fragment. The picker's onSelected and the wizard's
 * onIVIVersionSelected lead to DefaultCloudAdapter.createSnapshot into the temporary asset storage
 * path.
 */
namespace AlviVex.Activity
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Support.V4.App;
    using Android.Support.V7.App;
    using Android.Support.V7.Widget;
    using Android.Util;
    using Android.Views;
    using Android.Widget;
    using System;
    using System.Linq;
    using AlviVex.Adapter;
    using AlviVex.DAO;
    using AlviVex.DAO.Data;
    using AlviVex.DTO;
    using AlviVex.Fragments;
    using AlviVex.listeners;
    using AlviVex.Utils;
    using AlviVex.business.common;
    using static AlviVex.Adapter.DefaultCloudAdapter;
    using AlertDialog = Android.App.AlertDialog;
    using Toolbar = Android.Support.V7.Widget.Toolbar;
    /// <summary>
    /// Class to initial RENTELIO setup if this is logic to identify whether user is first time accessing application or not,
    /// Based on this it determines where to display splash screen or RENTELIO setup(In case of asset snapshot is not created).
    /// </summary>
    [Activity(Label = "AlviVex", MainLauncher = true, Icon = "@drawable/RENTELIO_App_Icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/InitialStartUpTheme")]
    public class RENTELIOSetupActivity : AppCompatActivity, IVIVersionCompleteTask, VersionWizardFragment.IVIVersionSelectionListener
    {

        /// <summary>
        /// Set as the support action bar in OnCreate and titled with the about-vehicle string.
        /// </summary>
        protected Toolbar mToolbar;
        /// <summary>
        /// Hosts whichever setup fragment is current (license agreement, vehicle picker or version
        /// wizard) and is made visible each time one is placed in it.
        /// </summary>
        protected CardView iviSelectionCard;
        protected FrameLayout iviframeLayout;
        protected RelativeLayout mRENTELIOContainer;
        /// <summary>
        /// Hidden every time a fragment is shown in the selection card.
        /// </summary>
        protected FrameLayout rentelioSetupFrameLayout;
        private LinearLayout llcontainerLayout;
        private VehicleInformationDTO mVehicleInformationDTO;
        /// <summary>
        /// Obtained in startInitialFlow; its active vehicle identifier decides between the splash
        /// screen and the setup fragments.
        /// </summary>
        private VehicleDataManagerBL mVehicleDataManagerBL;
        private static String TAG = "RENTELIOSetupActivity";
        private ProgressDialog mSelectProgressDialog;
        private AlertDialog mErrorDialog;
        private View parentView;
        private MPermissionImpl mPermission;
        private static int REQUEST_CODE_ASK_PERMISSIONS = 123;
        /// <summary>
        /// Assigned in OnCreate only after the root check passes.
        /// </summary>
        private ISharedPreferences mActiveVehicleSharedPreferences;
        private AlertDialog mStorageErrorDialog;
        /// <summary>
        /// Built in OnCreate with this activity passed for both constructor arguments; the picker
        /// and wizard callbacks create their own single-argument adapters instead.
        /// </summary>
        private DefaultCloudAdapter defaultAdapter;

        /// <summary>
        /// Found by the IVI version text id and set to Gone in OnCreate.
        /// </summary>
        public TextView infotainmentText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_rentelio_setup);
            // The root check runs before any view lookup, so on a rooted device none of the view
            // fields are assigned and startInitialFlow is not called.
            var rootBeer = new Com.Scottyab.Rootbeer.RootBeer(this);
            if (rootBeer.IsRooted)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle("Information");
                builder.SetMessage("For security, your phone is set to block installation of apps obtained from unknown sources.");
                // The only button calls Finish, so the dialog offers no way forward on a rooted
                // device.
                builder.SetPositiveButton(Android.Resource.String.Ok, (senderAlert, args) => {
                    Finish();
                });
                Dialog dialog = builder.Create();
                dialog.Show();
            } else
            {
                mToolbar = FindViewById<Toolbar>(Resource.Id.mToolbar);
                iviSelectionCard = FindViewById<CardView>(Resource.Id.fragmentIviSelectionCard);
                iviframeLayout = FindViewById<FrameLayout>(Resource.Id.iviframeLayout);
                mRENTELIOContainer = FindViewById<RelativeLayout>(Resource.Id.mRENTELIOContainer);
                rentelioSetupFrameLayout = FindViewById<FrameLayout>(Resource.Id.rentelioSetupFrameLayout);
                infotainmentText = FindViewById<TextView>(Resource.Id.iviVersionText);

                mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(this);
                SetSupportActionBar(mToolbar);
                infotainmentText.Visibility = ViewStates.Gone;
                mToolbar.Title = Resources.GetString(Resource.String.about_vehicle_title);
                // Created before startInitialFlow, which may finish this activity right away.
                defaultAdapter = new DefaultCloudAdapter(this, this);
                startInitialFlow();
            }
        }

        /// <summary>
        /// The first-run flag is read with a default of true, so a fresh install with no stored
        /// value counts as a first access and gets the full reset.
        /// </summary>
        private void startInitialFlow()
        {
            if (FrameworkPreferencesUtility.getApplicationSharedPreferences(this).GetBoolean(Constants.KYC_RENTELIO_FIRST_TIME_ACCESS, true))
            {
                // Clears the app's tables through BaseDAO, using the shared database name and
                // version.
                BaseDAO baseDAO = new BaseDAO(this, BaseDAO.DATABASE_NAME, null, BaseDAO.DATABASE_VERSION);
                    baseDAO.deleteTablesFirstTime();
                /** Delete asstes downloaded **/
                Java.IO.File cache = new Java.IO.File(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH);
                Java.IO.File imgCache = new Java.IO.File(FrameworkConstants.Document_Path + FrameworkConstants.IMG_CACHE_DOWNLOAD_DIR);
                Java.IO.File sharedPref = new Java.IO.File("/data/data/com.example.knowyourcar/shared_prefs/");
                // Each folder is passed to deleteFilesFromDirectory only if it exists; a missing
                // folder is skipped without error.
                if (cache.Exists()) {
                    KYCUtilities.deleteFilesFromDirectory(cache); 
                }
                if (imgCache.Exists())
                {
                    KYCUtilities.deleteFilesFromDirectory(imgCache);
                }
                if (sharedPref.Exists())
                {
                    KYCUtilities.deleteFilesFromDirectory(sharedPref);
                }
                // The stored user profile's vehicle fields are blanked only in the live build.
                if (ServerConstants.isLiveApp)
                    getUserDataFromDataBase();
                // Clears the active vehicle identifier and sets the separate KYC first-access flag
                // to true; SplashActivity.onSplashCompleted later reads that flag to decide
                // whether to show the tour.
                FrameworkPreferencesUtility.getApplicationSharedPreferences(this)
                    .Edit().PutString(FrameworkConstants.KEY_ACTIVE_VEHICLE_DATA_IDENTIFIER, null).Apply();
                FrameworkPreferencesUtility.getApplicationSharedPreferences(this)
                        .Edit().PutBoolean(Constants.KYC_FIRST_TIME_ACCESS, true).Apply();
            }
            mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(this);
            // With an active vehicle identifier, this activity hands over to SplashActivity and
            // finishes without showing any setup fragment.
            if (mVehicleDataManagerBL.getActiveVehicleDataIdentifier() != null)
            {
                callSplashScreenActivity();
            } else { 
            // The same first-run flag is read again, and nothing in this method changes it. True
            // shows the license agreement; false shows the vehicle picker directly.
            if (FrameworkPreferencesUtility.getApplicationSharedPreferences(this).GetBoolean(Constants.KYC_RENTELIO_FIRST_TIME_ACCESS, true))
            {
                // Both branches hide the setup frame and show the selection card; only the
                // fragment differs, and both newInstance calls get false and null.
                rentelioSetupFrameLayout.Visibility = ViewStates.Gone;
                iviSelectionCard.Visibility = ViewStates.Visible;
                this.SupportFragmentManager.BeginTransaction()
                      .Replace(Resource.Id.fragmentIviSelectionCard, LicenseAgreement.newInstance(false, null))
                      .Commit();
            }
            else {
                    rentelioSetupFrameLayout.Visibility = ViewStates.Gone;
                    iviSelectionCard.Visibility = ViewStates.Visible;
                    this.SupportFragmentManager.BeginTransaction()
                      .Replace(Resource.Id.fragmentIviSelectionCard, VehiclePickerFragment.newInstance(false, null))
                      .Commit();
                }
            
            }
        }

        /// <summary>
        /// Acts only while the fragment tagged "version" (the wizard added in onSelected) is
        /// present: it asks for confirmation and calls base.OnBackPressed only on Yes. With no such
        /// fragment, base is not called and the back key has no effect here.
        /// </summary>
        public override void OnBackPressed()
        {
            VersionWizardFragment fragment = (VersionWizardFragment)SupportFragmentManager.FindFragmentByTag("version");
            if (fragment != null )
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetMessage("Are you sure you want to exit from app?");
                builder.SetPositiveButton(Android.Resource.String.Yes, (senderAlert, args) => {
                    base.OnBackPressed(); });
                builder.SetNegativeButton(Android.Resource.String.No, (senderAlert, args) => { });
                Dialog dialog1 = builder.Create();
                dialog1.Show();
            }
        }

        /// <summary>
        /// Finish is called before starting SplashActivity, so this activity does not remain behind
        /// it. The intent is built with the application context.
        /// </summary>
        private void callSplashScreenActivity()
        {
            Finish();
            StartActivity(new Intent(Android.App.Application.Context, typeof(SplashActivity)));
        }

        /// <summary>
        /// Empty and base is not called, so no fragment or view state is written to the bundle.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
        }

        /// <summary>
        /// Callback from the vehicle picker with the available versions. More than one item shows
        /// VersionWizardFragment under the "version" tag that OnBackPressed looks for. Exactly one
        /// item skips the wizard and creates the snapshot for item 0 straight away. An empty list
        /// falls into the else branch, where indexing item 0 throws.
        /// </summary>
        public void onSelected(IviVersionDTO versionDto)
        {
            
            if(versionDto.getIviVersionItemList().Count > 1)
            {
                rentelioSetupFrameLayout.Visibility = ViewStates.Gone;
                iviSelectionCard.Visibility = ViewStates.Visible;
                VersionWizardFragment versionWizardFragment = new VersionWizardFragment();
               this.SupportFragmentManager.BeginTransaction()
                      .Replace(Resource.Id.fragmentIviSelectionCard, VersionWizardFragment.newInstance(this, versionDto, ""), "version")
                      .Commit();
            } else
            {
                IviVersionItemDTO versionItemDTO = versionDto.getIviVersionItemList()[0];
                // Uses the single-argument constructor, unlike the field built in OnCreate.
                DefaultCloudAdapter cloudAdapter = new DefaultCloudAdapter(this);
                cloudAdapter.createSnapshot(versionItemDTO.getFolderName(), versionItemDTO, FrameworkConstants.TEMP_ASSET_STORAGE_PATH);
            }
        }

        /// <summary>
        /// Callback from the version wizard with the chosen item. It starts snapshot creation for
        /// that item's folder name into the temporary asset storage path, as the single-version
        /// branch of onSelected does.
        /// </summary>
        public void onIVIVersionSelected(IviVersionItemDTO iviVersionDtoSelected)
        {
            DefaultCloudAdapter cloudAdapter = new DefaultCloudAdapter(this);
            cloudAdapter.createSnapshot(iviVersionDtoSelected.getFolderName(), iviVersionDtoSelected, FrameworkConstants.TEMP_ASSET_STORAGE_PATH);
        }

        /// <summary>
        /// Loads the stored profile, blanks its vehicle-specific fields (model, registration, VIN,
        /// warranty, insurance) and turns off both expiry checks, then saves it back. It is called
        /// only from the first-run branch when isLiveApp is true. The save call runs even when no
        /// profile was found, and then receives null.
        /// </summary>
        private void getUserDataFromDataBase()
        {
            UserProfileBL UserProfileBL = new UserProfileBL(this);
            UserProfileDTO userProfileDTO = null;
            UserProfileDAO userProfileDao = new UserProfileDAO(this);
            userProfileDTO = userProfileDao.getUserProfileData();
            if (userProfileDTO != null) {
                userProfileDTO.setCheckInsurancePolicyExpiry(false);
                userProfileDTO.setCheckLicenseExpiry(false);
                userProfileDTO.setModel_number("");
                userProfileDTO.setModel_number_year("");
                userProfileDTO.setRegistration_number("");
                userProfileDTO.setVin("");
                userProfileDTO.setWarranty_information("");
                userProfileDTO.setInsurance_policy("");
                userProfileDTO.setInsurance_policy_expiry("");
                userProfileDTO.setRegistration_number("");
            }
            userProfileDao.saveOrUpdateuserProfile(userProfileDTO, false);
        }

        /// <summary>
        /// Both permission callbacks have empty bodies, so a grant or denial routed through this
        /// class does nothing.
        /// </summary>
        private class MPermissionImpl : MPermissionHandler
        {

            public void onPermissionDenied()
            {

            }

            public void onPermissionGranted()
            {

            }
        }

    }
}
