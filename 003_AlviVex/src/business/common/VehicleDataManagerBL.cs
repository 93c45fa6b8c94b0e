using System;
using System.Collections.Generic;
using Java.IO;
using AlviVex.Adapter;
using AlviVex.DTO;
using Android.Content;
using AlviVex.Utils;
using Android.Support.V4.App;
using Android.App;
using AlviVex.DAO.Data;
using Android.OS;
using AlviVex.task;
using NotificationCompat = Android.Support.V4.App.NotificationCompat;

namespace AlviVex.business.common
{
    public class VehicleDataManagerBL : CloudAdapter.VehicleListDownloadListener, CloudAdapter.CloudOperationListener, CloudAdapter.VehicleDataDownloadUrlFetchListener
    {
        /**
             * Integer constant to be used as NOTIFICATION_ID when a NotificationBuilder/NotificationManager
             * object is used to start/update notifications for the background or batch download.
             */
        public static int NOTIFICATION_DOWNLOAD_ID = 1;
        static int NOTIFICATION_UPDATE_AVAILABLE_ID = 9;

        /**
         * Constants used as REQUEST_CODE with PendingIntent when an operation is awaiting an action
         * from the user.
         */
        private static int REQUEST_CODE_PENDING_INTENT_CANCEL_DOWNLOAD = 1;
        private static int REQUEST_CODE_PENDING_INTENT_RETRY_DOWNLOAD = 2;
        private static int REQUEST_CODE_PENDING_INTENT_CLICK_NOTIFICATION = 3;
        private static int REQUEST_CODE_PENDING_INTENT_ON_UPDATE_CLICK_NOTIFICATION = 4;

        /**
         * Constants used as interval for checking expiry of data.
         */
        private static int NOTIFICATION_INTERVAL_FOR_DATA_UPDATE_CHECK = 15 * 24 * 60 * 60 * 1000;

        /**
         * Constant used while creating the intent of the notification to fetch associated VehicleInformationDTO and set to intent as an extra.
         */
        public static string KEY_EXTRA_VEHICLE_INFORMATION = "VehicleInformation";

        /**
         * Constant used while creating the intent of the notification to set the totalBytes to intent as an extra
         */
        public static string KEY_EXTRA_TOTAL_BYTES = "TotalBytes";

        /**
         * Constant used while creating the intent of the notification to set the bytesDownloaded to intent as an extra
         */
        public static string KEY_EXTRA_BYTES_DOWNLOADED = "BytesDownloaded";

        /**
         * Constant used while creating the intent of the notification to set the download state to intent as an extra.
         */
        public static string KEY_EXTRA_DOWNLOAD_STATE = "DownloadState";

        /**
         * Constant used while creating the intent of the notification to set the Target File Path to intent as an extra.
         */
        public static string KEY_EXTRA_TARGET_FILE_PATH = "TargetFilePath";

        public static string KEY_EXTRA_NOTIFICATION = "Notification";

        /**
         * A reference to the intent that the DataManager uses when some background download is happening.
         * It is intended to be the same as was passed in the
         * {@link #downloadVehicleData(Context, VehicleInformationDTO, OnVehicleDataDownloadListener, Intent)} call.
         */
        private Intent mBackgroundNotificationContentIntent;

        /**
         * URL to download the data of the vehicle which is currently in focus
         */
        private string mDataDownloadUrl;

        private static VehicleDataManagerBL defaultInstance = null;

        /**
         * A {@link ISharedPreferences} object which is fetched from {@link FrameworkPreferencesUtility#getApplicationSharedPreferences(Context)}
         * and used for fetching which Vehicle is currently active.
         */
        private ISharedPreferences mFrameworkPreferences;

        /**
         * A {@link NotificationCompat.Builder} object which will be used to start a notification if
         * the data download is a batch download or a background download.
         */
        private NotificationCompat.Builder mNotificationBuilder;

        /**
         * A {@link NotificationManager} object which is obtained from the System Service
         * and is used to cancel the notification started by {@link #mNotificationBuilder} object.
         */
        private NotificationManager mNotificationManager;

        private bool mDownloadBackgroud;

        /**
         * A {@link VehicleInformationDTO} representing the data which is currently being downloaded.
         * It is nullified when the user cancels the download.
         */
        private VehicleInformationDTO mDownloadingVehicleInformationDTO;

        /**
         * instance of {@link DownloadState}
         */
        public static DownloadState mDownloadState = DownloadState.GETTING_DOWNLOAD_URL;

        /**
         * Determines whether the download is for a new value download or fresh zip download.
         * */
        private DownloadOperation mDownloadOperation;

        /**
         * Total data that is to be downloaded for the vehicle
         */
        private long mBytesTotal;

        /**
         * Total data that has been downloaded for the vehicle
         */
        private long mBytesDownloaded;
        private VehicleDataDownloadListener mVehicleDataDownloadListener;
        private OnVehicleDataDownloadListener mOnVehicleDataDownloadListener;

        public Context context;

        public static ProgressDialog dialog;

        public enum DownloadOperation
        {
            NEW,
            UPDATE
        }

        public enum DownloadState
        {
            GETTING_DOWNLOAD_URL,
            CONNECTING,
            STARTED,
            COMPLETED,
            CANCELLING,
            CANCELLED,
            ERROR_CONNECTION_FAILED,
            ERROR_DOWNLOAD_FAILED,
            ERROR_INTEGRITY_CHECK_FAILED,
            ERROR_NO_NETWORK,
            IN_QUEUE,
            PAUSED,
            WAITING_FOR_NETWORK
        }

        /// <summary>
        /// The cloud adapter used to connect to the cloud.
        /// </summary>
        private CloudAdapter mDefaultCloudAdapter;

        public VehicleDataManagerBL(Context context)
        {
            this.context = context;
            mDefaultCloudAdapter = CloudConnectionManager.getCloudAdapter(context);
        }




        /**
        * Get the default instance of the {@link VehicleDataManagerBL}
        * @param aContext - The {@link Context} to use
        * @return instance - a valid instance of the {@link VehicleDataManagerBL}
        */
        public static VehicleDataManagerBL getDefaultInstance(Context aContext)
        {
            if (defaultInstance == null)
            {
                defaultInstance = new VehicleDataManagerBL(aContext);
            }

            defaultInstance.mFrameworkPreferences = FrameworkPreferencesUtility.getApplicationSharedPreferences(aContext);
            defaultInstance.mNotificationManager = (NotificationManager)aContext.GetSystemService(Context.NotificationService);
            return defaultInstance;
        }

        /**
         * This method will get the identifier of the vehicle which is currently active
         * from the SharedPreferences.
         * @return String - Value identifying the currently active Vehicle data key
         */
        public string getActiveVehicleDataIdentifier()
        {
            return mFrameworkPreferences.GetString(FrameworkConstants.KEY_ACTIVE_VEHICLE_DATA_IDENTIFIER, null);
        }

        /// <summary>
        /// Will be used to change the state of boolean variable in downloading Vehicle Data Object when when user cancels the download
        /// </summary>
        public void setVehicleDataNull()
        {
            mDownloadingVehicleInformationDTO = null;
        }

        /// <summary>
        /// Will be used to check if already vehicle data is downloaded.
        /// </summary>
        /// <param name="vehicleDTO"></param>
        /// <returns></returns>
        public Boolean checkIfVehicleDataIsAlreadyDownloaded(Context aContext, VehicleInformationDTO vehicleDTO)
        {

            VehicleInformationDAO vehicleInformationDAO = new VehicleInformationDAO(aContext);
            VehicleInformationDTO downloadedVehicleInformationDTO = vehicleInformationDAO.getVehicleInformation(vehicleDTO.mDataIdentifier);
            if (downloadedVehicleInformationDTO != null && downloadedVehicleInformationDTO.mModelName != null)
            {
                File downloadedZipData = new File(FrameworkConstants.Document_Path + "/" + downloadedVehicleInformationDTO.mModelName + ".zip");
                String path = FrameworkConstants.Document_Path + "/" + downloadedVehicleInformationDTO.mModelName + ".zip";
                if (downloadedZipData.Exists())
                {
                    vehicleDTO.copyOfflineInformationFrom(downloadedVehicleInformationDTO);
                    vehicleDTO.mDownloaded = true;
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// This method will check if the particular vehicle is active or not
        /// </summary>
        /// <param name="aVehicleInformationDTO"></param>
        /// <returns></returns>
        public Boolean isVehicleActive(VehicleInformationDTO aVehicleInformationDTO)
        {

            string model = mFrameworkPreferences.GetString(FrameworkConstants.KEY_ACTIVE_VEHICLE_DATA_IDENTIFIER, "");
            return string.Equals(aVehicleInformationDTO.mModelName, model);
        }

        /// <summary>
        /// This method will be used to get the Name of ACTIVE VEHICLE
        /// </summary>
        /// <returns>Name of ACTIVE VEHICLE</returns>
        public string getVehicleActiveName()
        {
            String model = mFrameworkPreferences.GetString(FrameworkConstants.KEY_ACTIVE_VEHICLE_DATA_IDENTIFIER, "");
            return model;
        }

        /**
         * Get the Data identifier of the {@link VehicleInformationDTO} which is currently being downloaded.
         * @return String - the VehicleInformationDTO - valid while a download is in progress, Null otherwise.
         */
        public string getDownloadingVehicleDataIdentifier()
        {
            if (mDownloadingVehicleInformationDTO == null)
            {
                return null;
            }

            return mDownloadingVehicleInformationDTO.mDataIdentifier;
        }

        /**
         * Determines whether the download is a background-download or not.
         * Set to true when {@link #downloadVehicleData(Context, VehicleInformationDTO, OnVehicleDataDownloadListener, Intent)}
         * is called with a background notification content intent.
         * @return boolean - true if background download, false otherwise
         */
        public Boolean isDownloadBackgroud()
        {
            return mDownloadBackgroud;
        }

        /**
         * Method used to check if a download is currently active or not.
         *
         * @return boolean - true if a vehicle is being downloaded, false otherwise
         *
         * @see #isDownloadBackgroud()
         */
        public Boolean isDownloadActive()
        {
            return mDownloadingVehicleInformationDTO != null;
        }

        /**
         * Method used to download a list of all the Vehicles connected to the user's account.
         * @param aContext - a valid {@link Context} object.
         * @param aOnVehicleListFetchListener - a valid {@link OnVehicleListFetchListener} object that receives the vehicle list when it's downloaded
         */
        public OnVehicleListFetchListener aOnVehicleListFetchListener;
        public void getAllVehicleList(Context context,
                                                 OnVehicleListFetchListener aOnVehicleListFetchListener)
        {
            this.aOnVehicleListFetchListener = aOnVehicleListFetchListener;
            mDefaultCloudAdapter.getVehicleList(context, this);
        }

        public void onVehicleListFetched(List<VehicleInformationDTO> aVehicles)
        {
            aOnVehicleListFetchListener.onVehicleListFetched(aVehicles);
        }

        public void onErrorFetchingList()
        {
            aOnVehicleListFetchListener.onError();
        }

        public void onCancelled()
        {
            aOnVehicleListFetchListener.onCancelled();
        }

        /**
         * Method to be used to set the Data download Url to be used while downloading the data
         * for active vehicle
         * @param aDataDownloadUrl
         */
        public void setDataDownloadUrl(String aDataDownloadUrl)
        {
            mDataDownloadUrl = aDataDownloadUrl;
        }



        /**
         * Method used to start the download of the VehicleData from the cloud for the specified VehicleInformationDTO.
         * It requests the data download Url from the cloud adapter.
         *
         * @param aContext - a valid {@link Context} object.
         * @param aVehicleInformationDTO - a valid {@link VehicleInformationDTO} object to start data download for.
         * @param aOnVehicleDataDownloadListener - a valid {@link OnVehicleDataDownloadListener} object to get download state changes
         * @param aBackgroundNotificationContentIntent - the intent used when a notification is sent for the download.
         *                                             If this is set to null, the dataDownload happens without any notification.
         */
        public void downloadVehicleData(Context aContext, VehicleInformationDTO aVehicleInformationDTO,
                                        OnVehicleDataDownloadListener aOnVehicleDataDownloadListener, Intent aBackgroundNotificationContentIntent)
        {
            mNotificationManager.Cancel(VehicleDataManagerBL.NOTIFICATION_UPDATE_AVAILABLE_ID);

            setOnVehicleDataDownloadListener(aOnVehicleDataDownloadListener);
            mBackgroundNotificationContentIntent = aBackgroundNotificationContentIntent;
            mDownloadingVehicleInformationDTO = aVehicleInformationDTO;
            initializeNotification(aContext, aBackgroundNotificationContentIntent);
            mDownloadState = DownloadState.GETTING_DOWNLOAD_URL;
            mDownloadOperation = DownloadOperation.NEW;
            mDefaultCloudAdapter.getDataDownloadUrl(aContext, aVehicleInformationDTO, this);
        }

        /**
         * To get download size for download data
         * @param aContext
         * @param aVehicleInformationDTO
         * @return
         */
        public string getDownloadSize(Context aContext, VehicleInformationDTO aVehicleInformationDTO)
        {
            return mDefaultCloudAdapter.getDownloadSizeAsync(aContext, aVehicleInformationDTO);
        }

        /**
         *  initializes the listeners
         */
        public void setOnVehicleDataDownloadListener(OnVehicleDataDownloadListener aOnVehicleDataDownloadListener)
        {
            mOnVehicleDataDownloadListener = aOnVehicleDataDownloadListener;
        }

        private void initializeNotification(Context aContext, Intent aBackgroundNotificationContentIntent)
        {
            if (aBackgroundNotificationContentIntent != null)
            {
                mDownloadBackgroud = true;
                mBackgroundNotificationContentIntent = aBackgroundNotificationContentIntent;

                mNotificationBuilder = new NotificationCompat.Builder(aContext).SetContentTitle(mDownloadingVehicleInformationDTO.getVehicleFullName())
                        .SetSmallIcon(Android.Resource.Drawable.StatSysDownload);
            }
            else
            {
                mDownloadBackgroud = false;
                mNotificationManager.Cancel(NOTIFICATION_DOWNLOAD_ID);
            }
        }

        /**
         * Called when the data download URL is received from the cloud,
         */
        public void onDataDownloadUrlReceived(VehicleInformationDTO aVehicleInformationDTO, String aDataDownloadUrl)
        {
            aVehicleInformationDTO.mDataDownloadUrl = aDataDownloadUrl;
        }

        /**
         * Called when the data download URL fetch fails.
         */
        public void onError()
        {
            VehicleInformationDTO vehicle = mDownloadingVehicleInformationDTO;
            mDownloadingVehicleInformationDTO = null;
            mDownloadState = DownloadState.ERROR_CONNECTION_FAILED;
            if (mOnVehicleDataDownloadListener != null)
            {
                mOnVehicleDataDownloadListener.onVehicleDownloadStateChanged(vehicle, mDownloadState);
            }
        }

        /// <summary>
        /// Gets the vehicle which is currently being downloaded.
        /// This is only valid only when a download is in progress.
        /// </summary>
        public VehicleInformationDTO getDownloadingVehicleInformationDTO()
        {
            return mDownloadingVehicleInformationDTO;
        }

        /// <summary>
        /// This method uses the {@link DeleteVehicleDataSetAsyncTask}
        /// to delete the downloaded content of a Vehicle's dataset.
        /// @param aContext - a valid {@link Context} object.
        /// @param vehicle - a model VehicleInformationDTO
        /// </summary>
        public void deleteVehicleDataSetDownloadedData(Context aContext, VehicleInformationDTO vehicle, DeleteVehicleDataSetAsyncTask.VehicleDataSetDeletedListener listener)
        {
            DeleteVehicleDataSetAsyncTask deleteVehicleDataSetAsyncTask = new DeleteVehicleDataSetAsyncTask(aContext, vehicle, listener);
            deleteVehicleDataSetAsyncTask.Execute(new Java.Lang.Void[] { });
        }

        /**
         * Method to be used to set the Vehicle as the Active Vehicle by storing the same in shared preferences
         * @param aVehicleInformationDTO - Model of the vehicle.
         */
        public void setVehicleActive(VehicleInformationDTO aVehicleInformationDTO)
        {
            defaultInstance.mFrameworkPreferences.Edit().PutString(FrameworkConstants.KEY_ACTIVE_VEHICLE_DATA_IDENTIFIER, aVehicleInformationDTO.mModelName).Apply();
        }

        /// <summary>
        /// Gets the downloaded vehicle list.
        /// </summary>
        /// <param name="aOnDownloadedVehicleListFetchListener">The listener that receives the downloaded vehicle list.</param>
        public void getDownloadedVehicleList(Context aContext, OnDownloadedVehicleListFetchListener aOnDownloadedVehicleListFetchListener)
        {


            VehicleInformationDAO vehicleInformationDAO = new VehicleInformationDAO(aContext);

            List<VehicleInformationDTO> vehicles = new List<VehicleInformationDTO>();
            foreach (VehicleInformationDTO vInformationDTO in vehicleInformationDAO.getAllVehicleInformation())
            {
                File zip = new File(FrameworkConstants.Document_Path + File.Separator + "zip" + File.Separator + "" + vInformationDTO.mModelName + ".zip");
                if (zip.Exists() || isVehicleActive(vInformationDTO))
                    vehicles.Add(vInformationDTO);
                else
                    vehicleInformationDAO.deleteVehicleInformation(vInformationDTO.mDataIdentifier);
            }
            aOnDownloadedVehicleListFetchListener.onVehicleListFetched(vehicles);
            



        }

        public interface VehicleDataDownloadListener
        {
            void onDownloadStateChange(Context aContext, VehicleInformationDTO aVehicleInformationDTO, DownloadState aDownloadState);

            void onDownloadProgressChange(Context aContext,
                                          VehicleInformationDTO aVehicleInformationDTO, long aBytesDownloaded,
                                          long aBytesTotal);
        }
        public interface OnVehicleListFetchListener
        {
            void onVehicleListFetched(List<VehicleInformationDTO> aVehicleInformationDTOs);

            void onError();

            void onCancelled();
        }
        public interface OnDownloadedVehicleListFetchListener
        {
            void onVehicleListFetched(List<VehicleInformationDTO> aVehicleInformationDTOs);

            void onError();
        }
        public interface OnVehicleDataDownloadListener
        {
            void onVehicleDownloadStateChanged(VehicleInformationDTO aVehicleInformationDTO, DownloadState aDownloadState);

            void onVehicleDownloadProgressChanged(VehicleInformationDTO aVehicleInformationDTO, long aBytesDownloaded,
                                                  long aTotalBytes);
        }
    }
}
