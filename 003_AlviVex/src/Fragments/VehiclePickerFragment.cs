/*
 * Lists vehicles from the data manager, shows those not yet stored locally in a two-column grid,
 * asks the user to confirm the download size of a tapped vehicle and starts its download.
 * OnCreateView calls fetchVehicleListForDownload, which checks the network, waits five seconds and
 * asks VehicleDataManagerBL for the list, answered through onVehicleListFetched. A tap reaches
 * OnVehicleSelcted, then getDownloadSizePopup, then downloadSelectedVehicle, which registers this
 * fragment as GlobalClass.downloadTask. Later download callbacks branch on the host: under
 * RENTELIOSetupActivity they drive the static mSelectProgressDialog, and under other hosts they
 * are forwarded to GlobalClass.navigationTask.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Org.Json;
using AlviVex;
using AlviVex.Activity;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.task;
using AlviVex.Utils;
using IOException = Java.IO.IOException;

namespace AlviVex.Fragments
{
    public class VehiclePickerFragment : Android.Support.V4.App.Fragment, VehicleDataManagerBL.OnVehicleListFetchListener, VehicleSelectionAdapter.OnVehicleSelection, VehicleDataManagerBL.OnVehicleDataDownloadListener,DefaultCloudAdapter.DownloadCompleteTask,IviVersionFileAsyncTask.IviVersionFileParseCompletedListener,IDialogInterfaceOnCancelListener,IDialogInterfaceOnClickListener,ZipFile.ZipConfigAsyncTaskListener

    {

        /// <summary>
        /// Bundle key for the drawer flag, written by newInstance and read back in OnCreate.
        /// </summary>
        private static string ISFROMDRAWER = "ISFROMDRAWER";
        /// <summary>
        /// Static, so it is shared by all instances and overwritten by every OnCreate that has
        /// arguments, with null when the bundle lacked the entry.
        /// </summary>
        private static VehicleInformationDTO mVehicleInformationDTOFromNotificationl;

        private View view;
        private RecyclerView vehicleSelectionList;
        private VehicleSelectionAdapter vehicleListAdapter;
        private RecyclerView.LayoutManager mLayoutManager;
        private TextView tvselectVehicleview;
        private VehicleDataManagerBL mVehicleDataManagerBL;

        private List<VehicleInformationDTO> mVehicleList;

        /// <summary>
        /// Created only in the RENTELIOSetupActivity branch of downloadSelectedVehicle; the
        /// RENTELIO branches of the download callbacks and OnClick expect that branch to have run
        /// first.
        /// </summary>
        public static ProgressDialog mSelectProgressDialog;
        public static ProgressDialog mUnPackProgressDialog;
        private DefaultCloudAdapter defaultadapter;
        /// <summary>
        /// Byte multipliers: KB is 1024, MB is 1,048,576, GB is 1024 MB and TB is 1024 GB.
        /// </summary>
        public static double SPACE_KB = 1024;
        public static double SPACE_MB = 1024 * SPACE_KB;
        public static double SPACE_GB = 1024 * SPACE_MB;
        public static double SPACE_TB = 1024 * SPACE_GB;


        private bool isFromDrawer;

        private OnVehiclePickerListener onvehicleList;
        private TextView mErrorText;
        /// <summary>
        /// Reused for two dialogs: OnCreateView creates it for the list fetch and
        /// getDownloadSizePopup replaces it, so the list callbacks dismiss whichever instance is
        /// current.
        /// </summary>
        private ProgressDialog mProgressDialog;
        private Context context;
        private NavigationProgress progress;

        public VehiclePickerFragment(Context context, NavigationProgress progress)
        {
            this.context = context;
            this.progress = progress;
        }

        /// <summary>
        /// Parameterless constructor used by newInstance; Android re-creates fragments through it,
        /// which leaves context and progress unset.
        /// </summary>
        public VehiclePickerFragment()
        {
        }

        public VehiclePickerFragment(Context context)
        {
            this.context = context;
        }


        /// <summary>
        /// Copies only the download-state and vehicle-information entries from bundle, plus the
        /// drawer flag; with a null bundle the arguments hold just the flag.
        /// </summary>
        public static VehiclePickerFragment newInstance(bool isFromDrawer, Bundle bundle)
        {

            VehiclePickerFragment fragment = new VehiclePickerFragment();
            Bundle args = new Bundle();
            if (bundle != null)
            {
                args.PutSerializable(VehicleDataManagerBL.KEY_EXTRA_DOWNLOAD_STATE, bundle.GetSerializable(VehicleDataManagerBL.KEY_EXTRA_DOWNLOAD_STATE));
                args.PutSerializable(VehicleDataManagerBL.KEY_EXTRA_VEHICLE_INFORMATION, bundle.GetSerializable(VehicleDataManagerBL.KEY_EXTRA_VEHICLE_INFORMATION));

            }

            args.PutBoolean(ISFROMDRAWER, isFromDrawer);
            fragment.Arguments = args;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Arguments is null when a constructor is called directly, and then isFromDrawer keeps
            // its default of false.
            if (Arguments != null)
            {
                isFromDrawer = Arguments.GetBoolean(ISFROMDRAWER);
                mVehicleInformationDTOFromNotificationl = (VehicleInformationDTO)Arguments.GetSerializable(VehicleDataManagerBL.KEY_EXTRA_VEHICLE_INFORMATION);
            }

            // The cast assumes the host is an AppCompatActivity; any other host throws here.
            if (((AppCompatActivity)Activity).SupportActionBar != null)
            {
                ((AppCompatActivity)Activity).SupportActionBar.Hide();
            }

        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            var view = (ViewGroup)inflater.Inflate(Resource.Layout.vehicle_selection_screen, container, false);
            vehicleSelectionList = (RecyclerView)view.FindViewById(Resource.Id.selectVINRecyclerView);
            tvselectVehicleview = (TextView)view.FindViewById(Resource.Id.tvselectVehicleview);
            mErrorText = (TextView)view.FindViewById(Resource.Id.errorText);

            mProgressDialog = new ProgressDialog(Activity);
            mProgressDialog.SetMessage("Fetching Vehicle List...");
            mProgressDialog.SetCanceledOnTouchOutside(false);
            // Starts the fetch before the grid is set up; on first creation vehicleListAdapter is
            // still null, so the grid stays empty until onVehicleListFetched sets a real adapter.
            fetchVehicleListForDownload();
            mLayoutManager = new LinearLayoutManager(Activity);
            // Replaces the LinearLayoutManager from the line above with a vertical grid of two
            // columns, which is the one actually set.
            mLayoutManager = new GridLayoutManager(Activity, 2, GridLayoutManager.Vertical, false);
            vehicleSelectionList.SetLayoutManager(mLayoutManager);
            vehicleSelectionList.SetAdapter(vehicleListAdapter);

            return view;
        }


        /// <summary>
        /// async void, so callers cannot await it, and the dialog shown here is closed only by the
        /// fetch callbacks.
        /// </summary>
        private async void fetchVehicleListForDownload()
        {

            if (Utils.KYCUtilities.isNetworkAvailable(Activity))
            {
                mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(Activity);
                mProgressDialog.Show();
                // Sleeps five seconds on a pool thread while the dialog spins; the continuation
                // resumes on the UI thread, so getAllVehicleList is called from there.
                await Task.Run(() => { Thread.Sleep(5000); return true; });
                // A fetch is made only under these two hosts, and both make the same call; under
                // any other host nothing dismisses the dialog shown above.
                if (Activity is SelectVehicleActivity)
                {
                    mVehicleDataManagerBL.getAllVehicleList(Activity, this);
                }
                else if (Activity is RENTELIOSetupActivity)
                {
                    mVehicleDataManagerBL.getAllVehicleList(Activity, this);
                }
            }
            else
            {
                Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(Activity);
                builder.SetTitle("Alert");
                builder.SetMessage("No Internet Available,Connect To Internet");
                // Retry re-runs the whole method, repeating the network check and showing a new
                // alert on each failure.
                builder.SetPositiveButton("Retry", (senderAlert, args) =>
                {
                    fetchVehicleListForDownload();
                });
                Dialog dialog = builder.Create();
                dialog.SetCanceledOnTouchOutside(false);
                dialog.Show();
            }
        }

        /// <summary>
        /// Callback for getAllVehicleList: keeps the full list and checks each vehicle against the
        /// local VehicleInformationDAO to decide what the grid offers.
        /// </summary>
        public void onVehicleListFetched(List<VehicleInformationDTO> aVehicleInformationDTOs)
        {
            // Dismissed before the Activity check so the dialog closes even when the fragment is
            // detached.
            mProgressDialog.Dismiss();
            if (Activity != null)
            {
                mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(Activity);
                VehicleInformationDAO mVehicleInformationDAO = new VehicleInformationDAO(Activity);
                mVehicleList = aVehicleInformationDTOs;
                List<VehicleInformationDTO> vehiclesNotStored = new List<VehicleInformationDTO>();

                // With an empty list the old adapter stays in place and, since vehiclesNotStored
                // is empty, the error text is shown.
                if (mVehicleList.Count > 0)
                {
                    List<string> mVehicleNameList = new List<string>();

                    foreach (VehicleInformationDTO vehicle in aVehicleInformationDTOs)
                    {

                        // A null lookup by mDataIdentifier means the vehicle has no local record,
                        // so it is offered for download.
                        VehicleInformationDTO storedVehicle = mVehicleInformationDAO.getVehicleInformation(vehicle.mDataIdentifier);
                        if (storedVehicle == null)
                        {

                            vehiclesNotStored.Add(vehicle);

                        }
                        else
                        {
                            // A stored vehicle whose zip file is missing, such as Document_Path +
                            // "/X.zip" for model X, is passed to isVehicleActive; stored vehicles
                            // never enter the grid.
                            if (storedVehicle.mModelName != null)
                            {
                                Java.IO.File mZipFile = new Java.IO.File(FrameworkConstants.Document_Path + "/" + storedVehicle.mModelName + ".zip");
                                if (!mZipFile.Exists())
                                {
                                    mVehicleDataManagerBL.isVehicleActive(vehicle);
                                }
                            }
                         }

                            mVehicleNameList.Add(vehicle.getVehicleFullName());
                    }

                    // The grid lists only vehicles without a local record, and taps come back
                    // through OnVehicleSelcted.
                    vehicleListAdapter = new VehicleSelectionAdapter(Activity, vehiclesNotStored);
                    mLayoutManager = new LinearLayoutManager(Activity);
                    mLayoutManager = new GridLayoutManager(Activity, 2, GridLayoutManager.Vertical, false);
                    vehicleListAdapter.setOnVehicleSelection(this);
                    vehicleSelectionList.SetLayoutManager(mLayoutManager);
                    vehicleSelectionList.SetAdapter(vehicleListAdapter);
                    mProgressDialog.Dismiss();

                }

                // Shows the grid when something can be downloaded, otherwise hides it and shows
                // the error text.
                if (vehiclesNotStored.Count > 0)
                {
                    mErrorText.Visibility = ViewStates.Gone;
                    vehicleSelectionList.Visibility = ViewStates.Visible;
                    mProgressDialog.Dismiss();
                }
                else
                {
                    mErrorText.Visibility = ViewStates.Visible;
                    vehicleSelectionList.Visibility = ViewStates.Gone;
                }

            }
        }

        public void onError()
        {
            mProgressDialog.Dismiss();
        }

        public void onCancelled()
        {
            mProgressDialog.Dismiss();
        }

        public void OnVehicleSelcted(VehicleInformationDTO vehicleInformationDTO)
        {

            // The returned Task is not awaited, so this handler returns at once and any exception
            // stays inside the task.
            getDownloadSizePopup(vehicleInformationDTO);
        }


        /// <summary>
        /// Gets the size response synchronously, waits five seconds behind a progress dialog,
        /// parses FileSize and asks for confirmation before downloading.
        /// </summary>
        private async Task getDownloadSizePopup(VehicleInformationDTO vehicleInformationDTO)
        {
            mProgressDialog = new ProgressDialog(Activity);
            mProgressDialog.SetMessage("Fetching Vehicle Details...");
            mProgressDialog.SetCanceledOnTouchOutside(false);
            mProgressDialog.Show();

            long mDataSize = 0;


            // Relies on mVehicleDataManagerBL having been set by an earlier list fetch.
            string vehicleData = mVehicleDataManagerBL.getDownloadSize(Activity, vehicleInformationDTO);
            await Task.Run(() => { Thread.Sleep(5000); return true; });
            mProgressDialog.Dismiss();
            // A null response closes the dialog with no prompt and no download.
            if (vehicleData != null)
            {
                try
                {
                    JSONObject jsonObject = new JSONObject(vehicleData);
                    mDataSize = jsonObject.GetLong("FileSize");
                    // Divided once by 1024 before display; for example, a FileSize of 10240
                    // appears as 10 in the message.
                    mDataSize = mDataSize / 1024;

                }
                catch (JSONException e)
                {
                    e.PrintStackTrace();
                }

                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(Activity);
                builder.SetTitle(GetString(Resource.String.app_name));
                builder.SetMessage("Are you sure you want to download " + mDataSize + "MB of " + vehicleInformationDTO.mModelName + " ? ");
                builder.SetPositiveButton(GetString(Resource.String.str_ok), (senderAlert, args) =>
                {

                    downloadSelectedVehicle(vehicleInformationDTO);

                });
                builder.SetNegativeButton("Cancel", (senderAlert, args) =>
                {

                });


                Dialog dialog = builder.Create();
                dialog.Show();


            }

        }

        /// <summary>
        /// Under SelectVehicleActivity it opens the first home screen before starting; under
        /// RENTELIOSetupActivity it shows a cancellable horizontal progress dialog. Both report
        /// progress back to this fragment as the download listener.
        /// </summary>
        public void downloadSelectedVehicle(VehicleInformationDTO vehicleInformationDTO)
        {
            if (Activity is SelectVehicleActivity)
            {
                GlobalClass.downloadTask = this;
                KYCHomeActivity.callFirstHomeScreen(Activity);
            }
            else if (Activity is RENTELIOSetupActivity)
            {
                GlobalClass.downloadTask = this;
                mSelectProgressDialog = new ProgressDialog(Activity);
                mSelectProgressDialog.SetMessage("Downloading...");
                mSelectProgressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                mSelectProgressDialog.Progress = 0;
                // Stays indeterminate until onDownloadProgress reports a non-zero percent.
                mSelectProgressDialog.Indeterminate = true;
                mSelectProgressDialog.Max = 100;
                // The back key cannot close the dialog; only the Cancel button, handled by
                // OnClick, stops the download.
                mSelectProgressDialog.SetCancelable(false);
                mSelectProgressDialog.SetButton2("Cancel",this);
                mSelectProgressDialog.Show();
            }
            mVehicleDataManagerBL.downloadVehicleData(Activity, vehicleInformationDTO, this, null);
        }

        public void onVehicleDownloadStateChanged(VehicleInformationDTO aVehicleInformationDTO, VehicleDataManagerBL.DownloadState aDownloadState)
        {
        }

        public void onVehicleDownloadProgressChanged(VehicleInformationDTO aVehicleInformationDTO, long aBytesDownloaded, long aTotalBytes)
        {
        }

        /// <summary>
        /// Completion goes to the navigation task, except under RENTELIOSetupActivity, where the
        /// manager's vehicle data is cleared if a download is still active and the progress dialog
        /// closes.
        /// </summary>
        public void onDownloadComplete()
        {
            if (Activity is SelectVehicleActivity)
            {
                GlobalClass.navigationTask.onNavigationComplete();
            }
            else if (Activity is RENTELIOSetupActivity)
            {
                if (mVehicleDataManagerBL.isDownloadActive())
                {
                    mVehicleDataManagerBL.setVehicleDataNull();
                }
                mSelectProgressDialog.Dismiss();
            }
            else
            {
                GlobalClass.navigationTask.onNavigationComplete();
            }
        }

        /// <summary>
        /// Progress goes to the navigation task, except under RENTELIOSetupActivity, where it
        /// updates mSelectProgressDialog.
        /// </summary>
        public void onDownloadProgress(long bytes, int percent)
        {
            if (Activity is SelectVehicleActivity)
            {
                GlobalClass.navigationTask.onNavigationProgress(bytes, percent);
            }
            else if (Activity is RENTELIOSetupActivity)
            {
                try
                {
                    defaultadapter = new DefaultCloudAdapter(Activity,this);
                    // A percent of 0 keeps the bar indeterminate; otherwise the bar shows the
                    // percent and a "received/total" label from bytes and
                    // GlobalClass.totalBytesToReceive.
                    if (percent == 0)
                    {
                        mSelectProgressDialog.Indeterminate = true;
                    }
                    else
                    {
                        mSelectProgressDialog.Indeterminate = false;
                        mSelectProgressDialog.Progress = percent;
                        mSelectProgressDialog.SetProgressNumberFormat(GlobalClass.bytes2String(bytes) + "/" + GlobalClass.bytes2String(GlobalClass.totalBytesToReceive));

                    }
                    // At 99 percent or more, GlobalClass.totalBytesToReceive is set to 100 and the
                    // next label uses it as the total; zeroing bytes changes only the local
                    // parameter.
                    if (percent >= 99)
                    {
                        bytes = 0;
                        GlobalClass.totalBytesToReceive = 100;
                    }
                }catch (Exception e)
                {
                    // Any failure while updating the dialog closes it instead of letting the
                    // callback throw.
                    mSelectProgressDialog.Dismiss();
                }

               }
            else
            {
                try
                {
                    GlobalClass.navigationTask.onNavigationProgress(bytes, percent);
                }catch (Exception e)
                {
                    // The null-conditional is needed because outside RENTELIOSetupActivity the
                    // dialog may never have been created.
                    mSelectProgressDialog?.Dismiss();
                }
            }

        }

        /// <summary>
        /// Starts fetching the thumbnail for GlobalClass.mDownloadingVehicleInformationDTO and
        /// ignores any failure so the start notice still goes out. Every host except
        /// RENTELIOSetupActivity is then told through the navigation task.
        /// </summary>
        public void onDownloadStart()
        {

            try
            {
                var task = new DownloadThumbImage(Activity, GlobalClass.mDownloadingVehicleInformationDTO.mThumbnailURL);
                task.Execute();
            }
            catch (Exception e)
            {

            }
            if (Activity is SelectVehicleActivity)
            {
                GlobalClass.navigationTask.onNavigationDownloadStart();
            }else if(Activity is RENTELIOSetupActivity)
            {

            }else
            GlobalClass.navigationTask.onNavigationDownloadStart();
        }

        public void onIviVersionParsed(IviVersionDTO versionDto, string path)
        {
        }

        public void onIviVersionParseError(string error)
        {
        }


        /// <summary>
        /// Cancels the download through a new DefaultCloudAdapter for the current activity.
        /// </summary>
        public void OnCancel(IDialogInterface dialog)
        {
           
            new DefaultCloudAdapter(Activity).cancelDownload();

        }

        /// <summary>
        /// Runs for the Cancel button that downloadSelectedVehicle put on mSelectProgressDialog. It
        /// closes and resets the dialog, cancels the download and reloads the list, including the
        /// network check and five-second wait.
        /// </summary>
        public void OnClick(IDialogInterface dialog, [GeneratedEnum] int which)
        {
            mSelectProgressDialog.Dismiss();
            mSelectProgressDialog.Progress = 0;
            new DefaultCloudAdapter(Activity).cancelDownload();
            fetchVehicleListForDownload();

        }


        public void onDownloadError()
        {

            // Forwarded to the navigation task for every host, including RENTELIOSetupActivity.
            GlobalClass.navigationTask.onNavigationError();
        }



        public void onZipCompleted()
        {
          
        }

        public void onUnpackProgress(int apercent)
        {
            
        }

        public void onZipError(string errorName)
        {

            // Shows the zip error text in the common alert with an empty title.
            GlobalClass.showCommonAlert(Activity,"", errorName);
        }

        /// <summary>
        /// Calls reach this interface through GlobalClass.navigationTask as the download starts,
        /// progresses, completes or fails.
        /// </summary>
        public interface NavigationProgress
        {
            void onNavigationProgress(long bytes, int percent);
            void onNavigationComplete();
            void onNavigationDownloadStart();
            void onNavigationError();
        }

        public interface OnVehiclePickerListener
        {
            void onVehiclePicked(VehicleInformationDTO aVehicleInformationDTO);
            void onVehiclePickCancelled();
            void vehicleSelected(IviVersionDTO iviVersionDTO, VehicleInformationDTO aVehicleInformationDTO);
        }
   
    }

}
