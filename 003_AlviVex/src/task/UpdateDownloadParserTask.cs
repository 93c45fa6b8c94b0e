/*
 * Reads an update-check JSON response, asks the user whether to download the offered update, then
 * downloads and unpacks it. The background step keeps SignedUrl only when IsUpdateAvailable is
 * true. OnPostExecute stores the vehicle DTO in GlobalClass, then either shows a Yes/Cancel dialog
 * or reports no update through UpdateURLStatus. Accepting sets GlobalClass.chckUpdate and calls
 * getValue, which saves the zip, records the new data version and starts ZipFileUpdateAsync. Each
 * download failure clears chckUpdate and reports false.
 */
using System;
using System.IO;
using System.Net;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Util.Zip;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Utils;
using Org.Json;

using File = Java.IO.File;
using ZipInputStream = Java.Util.Zip.ZipInputStream;
using ZipEntry = Java.Util.Zip.ZipEntry;


namespace AlviVex.task
{
    class UpdateDownloadParserTask : AsyncTask<Java.Lang.Void, Java.Lang.Void, Java.Lang.Void>
    {

        /// <summary>
        /// Holds the JSON response text, not a URL: RunInBackground parses it directly into a
        /// JSONObject.
        /// </summary>
        private string updateurl;
        private JSONObject responseObject;
        private VehicleInformationDTO mVehicleInformationDTO;
        /// <summary>
        /// Stays null unless the response says an update is available; OnPostExecute branches on
        /// it.
        /// </summary>
        private string mVehicleSignedDownloadURL;
        public  ProgressDialog mUnPackProgressDialog;
        private Context context;
        /// <summary>
        /// Static, so other classes can read the paths last handed to ZipFileUpdateAsync without an
        /// instance.
        /// </summary>
        public static string zipFile;
        public static string unZipLocation;
        private ProgressDialog mProgressDialog;
        ZipFileUpdateAsync.ZipUpdateAsyncTaskListener zipupdateListener;
        ProgressDialog dialog;
        UpdateURLStatus updateURLStatus;
        public UpdateDownloadParserTask(Context context, string updateurl, VehicleInformationDTO mVehicleInformationDTO, ZipFileUpdateAsync.ZipUpdateAsyncTaskListener zipupdateListener, UpdateURLStatus updateURLStatus)
        {

            this.context = context;
            this.mVehicleInformationDTO = mVehicleInformationDTO;
            this.updateurl = updateurl;
            this.zipupdateListener = zipupdateListener;
            this.updateURLStatus = updateURLStatus;

        }
        /// <summary>
        /// The non-cancelable dialog stays up until OnPostExecute dismisses it.
        /// </summary>
        protected override void OnPreExecute()
        {
            base.OnPreExecute();
            mProgressDialog = new ProgressDialog(context);
            mProgressDialog.SetCancelable(false);
            mProgressDialog.SetMessage(context.GetString(Resource.String.ptd_update_complete));
            mProgressDialog.Show();
            
        }
        protected override Java.Lang.Void RunInBackground(params Java.Lang.Void[] @params)
        {
            try
            {
                
                // Malformed text or a missing IsUpdateAvailable key throws a JSONException, which
                // is caught silently. The signed URL then stays null, so the only outcome is
                // onUpdateURLAvailable(false).
                responseObject = new JSONObject(updateurl);
                mVehicleInformationDTO.mDownloadedDataMinAppVersion = 0.0F;
               
                    if (responseObject.GetBoolean("IsUpdateAvailable") == true)
                    {

                        mVehicleSignedDownloadURL = responseObject.GetString("SignedUrl");
                    }
               
            }
            catch (JSONException e)
            {
            }
            catch (WebException e)
            {
                if (mProgressDialog!=null)
                {
                    mProgressDialog.Dismiss();
             
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(context);
                builder.SetTitle("Alert");
                builder.SetMessage("Network Interrupted");
                
                    builder.SetPositiveButton("Cancel", (senderAlert, args) =>
                    {
                        
                        return;

                    });

                Android.App.Dialog dialogNoUpdate = builder.Create();
                dialogNoUpdate.SetCanceledOnTouchOutside(false);
                dialogNoUpdate.Show();

                }
                else
                {
                    mProgressDialog.Dismiss();
                }
                    
                 }
           
            return null;
        }

        protected override void OnPostExecute(Java.Lang.Void result)
        {
           
            // Stored before branching, so getValue and InitialConfigAsyncTask.configurezip can
            // read the model name from GlobalClass.mDownloadingVehicleInformationDTO.
            GlobalClass.mDownloadingVehicleInformationDTO = mVehicleInformationDTO;

            if (mVehicleSignedDownloadURL != null)
            {

                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(context);
                builder.SetTitle(context.GetString(Resource.String.ptd_update_available));
                String Message;
               Message = string.Format(context.Resources.GetString(Resource.String.ptd_update_alert), GlobalClass.mDownloadingVehicleInformationDTO.getModelName());
                builder.SetMessage("Update Available for  " + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + " manual. Download now?");

                // Setting chckUpdate here is what later makes InitialConfigAsyncTask re-zip the
                // package folder instead of finishing directly.
                builder.SetPositiveButton(context.GetString(Resource.String.ptd_update_yes), (senderAlert, args) =>
                {
                    GlobalClass.chckUpdate = true;


                    getValue(mVehicleSignedDownloadURL);
                });
               
                builder.SetNegativeButton("Cancel", (senderAlert, args) =>
                {

                    GlobalClass.chckUpdate = false;
                    updateURLStatus.onUpdateURLAvailable(false);

                });

                Android.App.Dialog dialog = builder.Create();
                dialog.Show();
            }
            else
            {
                updateURLStatus.onUpdateURLAvailable(false);
            }
             // The progress dialog is dismissed in both branches, while the update question, if
             // shown, stays on screen.
             mProgressDialog.Dismiss();
        }
//----------------------------------------DownloadAndStore----------------------------------------------------------------------
        private async void getValue(string urlString)
        {
            WebClient webClient = new WebClient();
            urlString = urlString.Replace("\"", "");

            var url = new System.Uri(urlString);
            byte[] data = null;
            // Progress events drive the horizontal dialog created next, and the handler closes it
            // at 100 percent.
            webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            dialog = new ProgressDialog(context);
            dialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
            dialog.SetTitle("Downloading...");

            dialog.SetCancelable(false);

            dialog.SetCanceledOnTouchOutside(false);
            dialog.Show();
            try
            {

                // The whole response body is held in memory before anything is written to disk.
                data = await webClient.DownloadDataTaskAsync(url);

                System.Console.WriteLine("Bytes", data.Length);
                string FileName = GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip";

                string ZipPath = "";

                // The zip is saved as UPDATE_ZIP_FOLDER/<model>.zip under the Personal special
                // folder. Mkdir creates only that last folder level.
                ZipPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + File.Separator + FrameworkConstants.UPDATE_ZIP_FOLDER + File.Separator;

                if (!new Java.IO.File(ZipPath).Exists())
                {
                    new Java.IO.File(ZipPath).Mkdir();
                }

                // If the folder still cannot be found after Mkdir, the downloaded data is dropped
                // and the method returns.
                if (!System.IO.Directory.Exists(ZipPath))
                {
                    System.Console.WriteLine("Directory does not exist.");
                 
                    

                    return;
                }
                System.Console.WriteLine("Directory exists.");
                System.IO.File.WriteAllBytes(ZipPath + "/" + FileName, data);
                // NewVersion comes from the response parsed earlier and is recorded only after the
                // file has been written.
                mVehicleInformationDTO.mDataVersion = responseObject.GetInt("NewVersion");
                 zipFile = FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.UPDATE_ZIP_FOLDER + File.Separator + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip";
                unZipLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + File.Separator + FrameworkConstants.UPDATE_ZIP_EXTRACT + File.Separator;
                ZipFileUpdateAsync zipFileAsync = new ZipFileUpdateAsync(context, zipFile, unZipLocation, zipupdateListener);
                // ZipFileUpdateAsync extracts into unZipLocation and reports through
                // zipupdateListener; this method does not wait for it.
                zipFileAsync.Execute();
            }

            catch (System.Threading.Tasks.TaskCanceledException ex)
            {
                // Every failure path closes the download dialog, clears chckUpdate so no re-zip
                // happens later, and reports false.
                dialog.Dismiss();
                GlobalClass.chckUpdate = false;
                updateURLStatus.onUpdateURLAvailable(false);
            }
            catch (WebException ex)
            {
                dialog.Dismiss();
                GlobalClass.chckUpdate = false;
                updateURLStatus.onUpdateURLAvailable(false);
            }
            catch (Java.Lang.Exception ex)
            {
                dialog.Dismiss();
                GlobalClass.chckUpdate = false;
                updateURLStatus.onUpdateURLAvailable(false);
            }

            return;
        }
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            System.Console.WriteLine("Percentage value", e.ProgressPercentage.ToString());
            // At 100 percent the dialog is closed and the bar is not set. Below that, the bar
            // follows the percentage, so 40 sets Progress to 40.
            if(e.ProgressPercentage==100)
            {
                dialog.Dismiss();
                return;
            }
            dialog.Progress = e.ProgressPercentage;

            System.Console.WriteLine("Downloading", "Downloading" + e.ProgressPercentage.ToString());
        }


        /// <summary>
        /// Receives false when no update is offered, when the user cancels, and when the download
        /// fails.
        /// </summary>
        public interface UpdateURLStatus
        {
            void onUpdateURLAvailable(bool url);
        }



    }
}
