/*
 * Parses a vehicle update JSON response in the background and stores its FileSize in the DTO.
 * Then, on the UI thread, it checks free space and, if an update is available, passes the signed
 * URL and the response to DefaultCloudAdapter.getValue. On a parse failure or too little space, it
 * reports a navigation error for SelectVehicleActivity, or dismisses the picker's progress dialog
 * for RENTELIOSetupActivity. The constructor also publishes the DTO in a shared static slot that
 * DownloadThumbImage reads for its file name.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Java.Net;
using static Android.Provider.CallLog;
using Org.Json;
using AlviVex.DTO;
using Android.OS;
using Android.Content;
using AlviVex.Utils;
using Exception = Java.Lang.Exception;
using AlviVex.Adapter;
using AlviVex.Activity;
using Android.Widget;
using Android.App;
using static Android.Provider.Settings;
using AlviVex.Fragments;

namespace AlviVex.task
{
    public class DataDownloadUrlParserTask : AsyncTask<Java.Lang.Void, Java.Lang.Void, Java.Lang.Void>
    {

        private CloudAdapter.VehicleDataDownloadUrlFetchListener mVehicleDataDownloadUrlFetchListener;

        private VehicleInformationDTO mVehicleInformationDTO;

        private string aVehicleInformation;

        private Context context;

        private string mVehicleSignedDownloadURL;

        private JSONObject responseObject;

        public DataDownloadUrlParserTask(Context activitycontext, CloudAdapter.VehicleDataDownloadUrlFetchListener aVehicleDataDownloadUrlFetchListener, VehicleInformationDTO aVehicleInformationDTO, String aVehicleInformation)
        {
            this.mVehicleDataDownloadUrlFetchListener = aVehicleDataDownloadUrlFetchListener;
            this.mVehicleInformationDTO = aVehicleInformationDTO;
            this.aVehicleInformation = aVehicleInformation;
            this.context = activitycontext;

            // The slot is static and shared, so a newer task replaces whatever DTO an earlier one
            // stored.
            GlobalClass.mDownloadingVehicleInformationDTO = null;
            GlobalClass.mDownloadingVehicleInformationDTO = aVehicleInformationDTO;

        }

        protected override Java.Lang.Void RunInBackground(params Java.Lang.Void[] @params)
        {
            try
            {
                responseObject = new JSONObject(aVehicleInformation);
                mVehicleInformationDTO.mDataSize = responseObject.GetLong("FileSize");

            } catch (JSONException e) {
                e.PrintStackTrace();
                responseObject = null;
            }

            return null;
        }

        protected async override void OnPostExecute(Java.Lang.Void result)
        {
            if (responseObject == null)
            {
                if (context is SelectVehicleActivity)
                    GlobalClass.navigationTask.onNavigationError();
                if (context is RENTELIOSetupActivity && VehiclePickerFragment.mSelectProgressDialog != null)
                    VehiclePickerFragment.mSelectProgressDialog.Dismiss();
                return;
            }

            // When an update is not available, nothing further happens and no listener is called.
            if (KYCUtilities.getAvailableSpaceInGB(mVehicleInformationDTO.mDataSize))
            {
                if (responseObject.GetBoolean("IsUpdateAvailable"))
                {
                    mVehicleSignedDownloadURL = responseObject.GetString("SignedUrl");

                    DefaultCloudAdapter mCloudAdapter = new DefaultCloudAdapter(context);
                    mCloudAdapter.getValue(mVehicleSignedDownloadURL, responseObject);
                }
            } else {
                // Waits five seconds on a pool thread before reporting, so the UI thread is not
                // blocked. Because the method is async, the code after this line runs only once
                // the delay ends.
                await Task.Run(() =>
                {
                    Java.Lang.Thread.Sleep(5000);
                    return true;
                });
           
                if (context is SelectVehicleActivity)
                {
                    GlobalClass.navigationTask.onNavigationError();

                }

                if (context is RENTELIOSetupActivity)
                {
                   if(VehiclePickerFragment.mSelectProgressDialog != null)
                        VehiclePickerFragment.mSelectProgressDialog.Dismiss();
                }
                    
                Toast.MakeText(context, "Insufficient storage available on your phone. Please release your space to continue download.", ToastLength.Long).Show();
            }


        }
    }
}
