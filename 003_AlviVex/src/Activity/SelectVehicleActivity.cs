/*
 * Hosts VehiclePickerFragment and returns the user's choice to the caller as an activity result:
 * Ok with a VehicleInformationDTO under KEY_VEHICLE_INFORMATION when a vehicle is picked, or
 * Canceled with no data. The fragment reports back through the OnVehiclePickerListener callbacks,
 * and each one finishes the activity.
 */
using System;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.listeners;
using AlviVex.Utils;
using Toolbar = Android.Support.V7.Widget.Toolbar;


namespace AlviVex.Activity
{
    [global::Android.App.ActivityAttribute(Label = "AlviVex", MainLauncher = false, Icon = "@drawable/RENTELIO_App_Icon", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    class SelectVehicleActivity : AppCompatActivity, VehiclePickerFragment.OnVehiclePickerListener
    {
        /// <summary>
        /// The extra key under which the caller reads the picked vehicle from the result intent.
        /// </summary>
        public static String KEY_VEHICLE_INFORMATION = "VehicleInformation";

        protected Toolbar mToolbar;
        protected RelativeLayout mSelectVehicleContainer;
        protected ImageView mBackgroundView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_select_vehicle);

            mSelectVehicleContainer = FindViewById<RelativeLayout>(Resource.Id.select_container);
            mBackgroundView = FindViewById<ImageView>(Resource.Id.background);
            mToolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

            SetSupportActionBar(mToolbar);

            VehiclePickerFragment vehiclePickerFragment = new VehiclePickerFragment();
            // The picker is committed onto the back stack, so the base Back handling pops it
            // before OnBackPressed finishes the activity.
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.act_content_main, vehiclePickerFragment).AddToBackStack("warningIndicator").Commit();

            JsonParserBL jsonParserBL = new JsonParserBL(ApplicationContext);
            try
            { 
                // Theme parse errors are only logged and do not stop the activity from starting.
                ThemeAttributesDTO themeAttributesDTO = jsonParserBL.getThemeAttributesFrom();
                ThemeAttributesDTO.ColorCodesDTO colorCodesDTO = themeAttributesDTO.getColorCodesDTO();
            }
            catch (global::Org.Json.JSONException e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Packs the picked vehicle into the result intent, returns Ok and closes the activity.
        /// </summary>
        public void onVehiclePicked(VehicleInformationDTO aVehicleInformationDTO)
        {
            Intent resultIntent = new Intent();
            resultIntent.PutExtra(KEY_VEHICLE_INFORMATION, aVehicleInformationDTO);
            SetResult(global::Android.App.Result.Ok, resultIntent);
            Finish();
        }

        public void onVehiclePickCancelled()
        {
            // just finish, do nothing
            SetResult(global::Android.App.Result.Canceled);
            Finish();

        }
        public void vehicleSelected(IviVersionDTO iviVersionDTO, VehicleInformationDTO aVehicleInformationDTO)
        {
        }

        public override void OnBackPressed()
        {
            // Finish runs after the base handling, so one Back press closes the activity instead
            // of leaving an empty container once the picker is popped.
            base.OnBackPressed();
            Finish();
        }
    }
}
