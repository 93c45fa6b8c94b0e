/*
 * Fetches vehicle lists and download information from the server, downloads a vehicle's zip with
 * WebClient, unpacks it and drives the configuration that follows. The endpoint comes from
 * ServerConstants.isLiveApp and isCMSApp: live, live CMS, or UAT. Control moves through callbacks:
 * ZipFile, UpdateDownloadParserTask, IviVersionFileAsyncTask and InitialConfigAsyncTask get `this`
 * as listener, and the on... methods below carry the flow forward, from unzip to update check, to
 * IVI version parsing, to snapshot creation. Many fields are static, so context, zipFile,
 * unZipLocation, webClient and the vehicle list are shared by all instances, and the latest
 * constructor or call overwrites them. Download progress and errors go to
 * GlobalClass.downloadTask, and the vehicle being handled is read from
 * GlobalClass.mDownloadingVehicleInformationDTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Widget;
using Java.Lang;
using Java.Net;
using Org.Json;
using AlviVex.Activity;
using AlviVex.business.common;
using AlviVex.DAO;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.task;
using AlviVex.Utils;
using static Android.OS.AsyncTask;
using static AlviVex.business.common.NetworkUtility;
using static AlviVex.Utils.ZipFile;
using File = Java.IO.File;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace AlviVex.Adapter
{
    /// <summary>
    /// Implements many listener interfaces so it can pass itself as the listener to each async task
    /// it starts; the interface methods near the end are where those tasks hand control back.
    /// </summary>
    public class DefaultCloudAdapter : CloudAdapter, WebAPIResponseListener, ZipConfigAsyncTaskListener,InitialConfigAsyncTask.InitialConfigAsyncTaskListener, IviVersionFileAsyncTask.IviVersionFileParseCompletedListener, IDialogInterfaceOnClickListener, ZipFileUpdateAsync.ZipUpdateAsyncTaskListener, UpdateDownloadParserTask.UpdateURLStatus
    {
        /// <summary>
        /// Handed to VehicleListParserTask in onSuccessResponseReceived together with the response
        /// string.
        /// </summary>
        public WebAPITask mWebAPITask;
        /// <summary>
        /// Set only by getDataDownloadUrl, and only on the path that contacts the server.
        /// </summary>
        public VehicleDataDownloadUrlFetchListener mCloudOperationListener;
        /// <summary>
        /// Set by getVehicleList so the Retry dialog in ListOfVehicle and the web API error
        /// callbacks can reach the caller's listener.
        /// </summary>
        public VehicleListDownloadListener aVehicleListDownloadListener;
        /// <summary>
        /// Static, so it holds the last raw response text from a list or download-URL request,
        /// whichever instance made it.
        /// </summary>
        public static string aVehicleInformation;
        public static string mVehicleSignedDownloadURL;
        /// <summary>
        /// Static and overwritten by every constructor, so static methods and callbacks use the
        /// context of the most recently built adapter.
        /// </summary>
        public static Context context;
        public  static  ProgressDialog dialog;
        /// <summary>
        /// Set just before a ZipFile task starts; for model name X it becomes
        /// Document_Path/zip/X.zip.
        /// </summary>
        public static string zipFile;
        /// <summary>
        /// The extraction folder Document_Path/temp/, which parseIVIVersionInfoFile later reads
        /// from.
        /// </summary>
        public static string unZipLocation;
        /// <summary>
        /// Shared list: cleared by the single-argument constructor, replaced by
        /// parseVehicleListResponse and passed by reference to VehicleListParserTask.
        /// </summary>
        public static List<VehicleInformationDTO> vehicleInformationDTOs = new List<VehicleInformationDTO>();
        public VehicleInformationDTO mDownloadingVehicleInformationDTO;

        /// <summary>
        /// Assigned only in the single-argument constructor; createSnapshot writes to it, so that
        /// constructor must have run at least once before a snapshot is made.
        /// </summary>
        public static ISharedPreferences mActiveVehicleSharedPreferences;
        public ProgressDialog mUnPackProgressDialog;
        public DownloadCompleteTask mdownloadListner;
        public IVIVersionCompleteTask iviVersionCompleteTask;
        /// <summary>
        /// Static so cancelDownload on any instance reaches the client of the latest getValue call.
        /// </summary>
        public static WebClient webClient;
        Android.App.AlertDialog mStorageErrorDialog;
        /// <summary>
        /// The "Configuring" dialog of checkForUpdate; each call replaces it with a new one.
        /// </summary>
        private ProgressDialog mProgressDialog;
        private ProgressDialog configDialog;
        

        /// <summary>
        /// Only this constructor clears the shared vehicle list and loads the active-vehicle
        /// preferences; the other two leave both as they are.
        /// </summary>
        public DefaultCloudAdapter(Context aContext) : base(aContext)
        {
            context = aContext;
            // The count check only skips Clear on an already empty list; the result is the same
            // either way.
            if (vehicleInformationDTOs.Count > 0)
            {
                vehicleInformationDTOs.Clear();
            }
            mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(context);
        }
        /// <summary>
        /// Keeps the download callback; context is still overwritten in the shared static field.
        /// </summary>
        public DefaultCloudAdapter(Context aContext, DownloadCompleteTask downloadListner) : base(aContext)
        {
            mdownloadListner = downloadListner;
            context = aContext;
            

        }

        /// <summary>
        /// The callback is also stored in GlobalClass because onIviVersionParsed reads it from
        /// there, not from this field, so it works even on an adapter built by another constructor.
        /// </summary>
        public DefaultCloudAdapter(Context aContext, IVIVersionCompleteTask iviVersionCompleteTask) : base(aContext)
        {
            this.iviVersionCompleteTask = iviVersionCompleteTask;
            GlobalClass.iviVersionCompleteTask = iviVersionCompleteTask;
            context = aContext;
        }

       /// <summary>
       /// cancel operations
       /// </summary>
        public override void cancelOperation()
        {
            
        }

        /// <summary>
        /// confirm the download size
        /// </summary>
        /// <param name="activityContext"></param>
        /// <param name="aVehicleInformationDTO"></param>
        /// <returns></returns>
        public override string getDownloadSizeAsync(Context activityContext, VehicleInformationDTO aVehicleInformationDTO)
        {
            // Already downloaded data returns null without any network request.
            if (new VehicleDataManagerBL(context).checkIfVehicleDataIsAlreadyDownloaded(context, aVehicleInformationDTO))
            {
                return null;
            }

            // Live requests use mModelID and UAT requests use mDataIdentifier; for model ID 7,
            // version 3 and device D the live URL is GET_DATA_DOWNLOAD_URL + "7/3/D/" + GET_CODE.
            if (ServerConstants.isLiveApp == true)
            {
                // Blocking request on the caller's thread; the result is the raw body, or null
                // after a WebException.
                return getVehicleResponse(activityContext, ServerConstants.GET_DATA_DOWNLOAD_URL
           + aVehicleInformationDTO.mModelID + "/" + aVehicleInformationDTO.mDataVersion + "/" + GlobalClass.getDeviceId(context) + "/" + ServerConstants.GET_CODE);
            }

            else
            {
                // UAT form: identifier, version and device ID joined by "/", with GET_CODE
                // appended straight after the device ID.
                return getVehicleResponse(activityContext, ServerConstants.GET_UAT_DATA_DOWNLOAD_URL
                + aVehicleInformationDTO.mDataIdentifier + "/" + aVehicleInformationDTO.mDataVersion + "/" + GlobalClass.getDeviceId(context)  + ServerConstants.GET_CODE);
            }
        }

        /// <summary>
        /// get vehicle data identifier
        /// </summary>
        /// <param name="activityContext"></param>
        /// <param name="aVehicleInformationDTO"></param>
        /// <param name="aVehicleDataDownloadUrlFetchListener"></param>

        public override void getDataDownloadUrl(Context activityContext,
            VehicleInformationDTO aVehicleInformationDTO, VehicleDataDownloadUrlFetchListener aVehicleDataDownloadUrlFetchListener)
        {
            // For data already on the device no request is made: the stored zip is unpacked again,
            // and the listener argument is neither stored nor called.
            if (new VehicleDataManagerBL(context).checkIfVehicleDataIsAlreadyDownloaded(context, aVehicleInformationDTO))
            {
                VehicleInformationDAO vehicleInformationDAO = new VehicleInformationDAO(context);
                VehicleInformationDTO vehicleInformationDTO = vehicleInformationDAO.getVehicleDownloadInformation(aVehicleInformationDTO.mModelName);

                // Only a stored record flagged as downloaded starts the unzip; in any other case
                // nothing happens.
                if (vehicleInformationDTO != null && vehicleInformationDTO.mDownloaded == true)
                {
                    zipFile = FrameworkConstants.Document_Path + File.Separator + "zip"+
                         File.Separator + vehicleInformationDTO.mModelName + ".zip";

                    unZipLocation = FrameworkConstants.Document_Path + File.Separator+ "temp" + File.Separator;

                    System.Console.WriteLine("Download Complete", "Download Complete");
                    // `this` is the ZipFile task's listener, so success comes back through
                    // onZipCompleted and failure through onZipError.
                    ZipFile zipFileTask = new ZipFile(context, zipFile, unZipLocation, this);
                    zipFileTask.Execute();
                }
            }
            else
            {
                // Stored before the request so the listener is known even if the request fails.
                mCloudOperationListener = aVehicleDataDownloadUrlFetchListener;

                if (ServerConstants.isLiveApp == true)
                {
                     // The response lands in the shared static field, overwriting any earlier list
                     // response.
                     aVehicleInformation = getVehicleResponse(activityContext, ServerConstants.GET_DATA_DOWNLOAD_URL
                     + aVehicleInformationDTO.mModelID + "/" + aVehicleInformationDTO.mDataVersion + "/" + GlobalClass.getDeviceId(context) + ServerConstants.GET_CODE);
                }

                else
                {
                    aVehicleInformation = getVehicleResponse(activityContext, ServerConstants.GET_UAT_DATA_DOWNLOAD_URL
                     + aVehicleInformationDTO.mDataIdentifier + "/" + aVehicleInformationDTO.mDataVersion + "/" + GlobalClass.getDeviceId(context) +  ServerConstants.GET_CODE);
                }

                // getVehicleResponse returns null after a network error, so in that case no parser
                // task starts.
                if (!string.IsNullOrEmpty(aVehicleInformation))
                {
                    DataDownloadUrlParserTask dataDownloadUrlParserTask = new DataDownloadUrlParserTask(activityContext, aVehicleDataDownloadUrlFetchListener, aVehicleInformationDTO, aVehicleInformation);
                    dataDownloadUrlParserTask.Execute();
                }
                else if (activityContext is RENTELIOSetupActivity)
                {
                    // After an empty or failed response in the setup activity, the picker's
                    // progress dialog is closed; other contexts were already told through
                    // getVehicleResponse.
                    VehiclePickerFragment.mSelectProgressDialog.Dismiss();

                }
            }
        }

        /// <summary>
        /// get the details of the vehicle corresponding to a vehicle UDIDs
        /// </summary>
        /// <param name="aDataIdentifiers"></param>
        /// <returns></returns>
        public override List<VehicleInformationDTO> getVehicleDetailsForUDIDs(List<string> aDataIdentifiers)
        {

            // The identifiers become a JSON array of strings used as the POST body, e.g.
            // ["a","b"].
            JSONArray requestJSONArray = new JSONArray();

            foreach (var data in aDataIdentifiers)
            {
                requestJSONArray.Put(data);
            }

            WebAPIResponse webAPIResponse;
            // Endpoint choice: live and not CMS uses GET_VEHICLE_LIST_URL, live and CMS uses the
            // CMS list URL, and any non-live build uses the UAT URL whatever isCMSApp says.
            if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == false)
            {
                // doWebAPIRequest is called and its result used directly, so this method blocks
                // until the response arrives.
                webAPIResponse = NetworkUtility.doWebAPIRequest(WebAPIRequest.createPOSTRequest(ServerConstants.GET_VEHICLE_LIST_URL, requestJSONArray));
            }
            else if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == true)
            {
                webAPIResponse = NetworkUtility.doWebAPIRequest(WebAPIRequest.createPOSTRequest(ServerConstants.GET_CMS_VEHICLE_LIST_URL, requestJSONArray));
            }
            else
            {
                webAPIResponse = NetworkUtility.doWebAPIRequest(WebAPIRequest.createPOSTRequest(ServerConstants.GET_UAT_VEHICLE_LIST_URL, requestJSONArray));
            }
            // A null response, a non-OK status and (through parseVehicleListResponse) bad JSON all
            // give null, so callers can't tell these cases apart.
            if (webAPIResponse != null)
            {
                if (webAPIResponse.getResponseCode().Equals(HttpStatus.Ok))
                {
                    return parseVehicleListResponse(webAPIResponse.getResponseString());
                }
                else
                {
                    return null;
                }

            }

            return null;
        }

        /// <summary>
        /// parseVehicleListResponse
        /// </summary>
        /// <param name="aResponseString"></param>
        /// <returns></returns>
        private static List<VehicleInformationDTO> parseVehicleListResponse(string aResponseString)
        {
            // Assigns a new list instead of clearing the old one, so a VehicleListParserTask
            // already holding the previous list keeps that object.
            vehicleInformationDTOs = new List<VehicleInformationDTO>();

            try
            {
                JSONArray JSONArray = new JSONArray(aResponseString);
                // GlobalClass.vehicleListCommon is rebuilt alongside and holds the same DTO
                // objects.
                GlobalClass.vehicleListCommon = new List<VehicleInformationDTO>();
                for (int i = 0; i < JSONArray.Length(); i++)
                {
                    VehicleInformationDTO vehicleInformationDTO = new VehicleInformationDTO(JSONArray.GetJSONObject(i));
                    vehicleInformationDTOs.Add(vehicleInformationDTO);
                    GlobalClass.vehicleListCommon.Add(vehicleInformationDTO);

                }

                return vehicleInformationDTOs;
            }
            catch (JSONException je)
            {
                // On malformed JSON null is returned, but both lists keep whatever items were
                // parsed before the error.
                je.PrintStackTrace();
            }
            return null;
        }

        public override void getVehicleDetailsForUDIDsAsync(List<string> aDataIdentifiers, VehicleListDownloadListener aVehicleListDownloadListener)
        {
        }

        /// <summary>
        /// getVehicleList
        /// </summary>
        /// <param name="context"></param>
        /// <param name="aVehicleListDownloadListener"></param>
        public override void getVehicleList(Context context, VehicleListDownloadListener aVehicleListDownloadListener)
        {
            // Stored so the Retry button and the web API error callbacks can reach the listener
            // later.
            this.aVehicleListDownloadListener = aVehicleListDownloadListener;
            // if connected to live URL
            if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == false)
            {
                  aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_VEHICLE_LIST_URL);
            }
            else if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == true)
            {
                aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_CMS_VEHICLE_LIST_URL);
            }
            else
            {
                aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_UAT_VEHICLE_LIST_URL);
            }



            // ListOfVehicle returns null after a network error and shows a Retry dialog; the
            // parser task then starts from that Retry handler instead of here.
            if (!string.IsNullOrEmpty(aVehicleInformation))
            {
                var activityInstance = new VehicleListParserTask(aVehicleListDownloadListener, vehicleInformationDTOs, aVehicleInformation);
                activityInstance.Execute();
            }
        }

        /// <summary>
        /// get the vehicle list from server using 'GET' method
        /// </summary>
        /// <param name="context"></param>
        /// <param name="aUrl"></param>
        /// <returns></returns>
        string ListOfVehicle(Context context, string aUrl)
        {
            // Blocking GET that returns the body text, or null after a WebException.
            string aResponse = null;
            var request = WebRequest.Create(string.Format(aUrl));

            request.ContentType = "applicaton/json";
            request.Method = "GET";
            System.Console.WriteLine("Get Response Value", request);

            try
            {
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    // A non-OK status that reaches this point is only logged, and its body is
                    // still read and returned.
                    if (response.StatusCode != HttpStatusCode.OK)
                        Console.Out.WriteLine("Error fetching data. Server returned status code : {0}", response.StatusCode);
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        aResponse = reader.ReadToEnd();

                    }
                }
            }
            catch (WebException ex)
            {

                // Any WebException status leads to a Retry dialog; the setup activity and other
                // contexts get the same dialog.
                if (context is RENTELIOSetupActivity)
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(context);

                    alert.SetTitle("Alert");

                    alert.SetMessage("Network Interrupted");

                    alert.SetPositiveButton("Retry", (senderAlert, args) =>
                    {
                        // When aUrl is none of the three list URLs, the failed request came from
                        // checkForUpdate, so Retry restarts checkForUpdate for
                        // GlobalClass.mDownloadingVehicleInformationDTO instead of repeating the
                        // list request.
                        if (aUrl != ServerConstants.GET_VEHICLE_LIST_URL && aUrl != ServerConstants.GET_CMS_VEHICLE_LIST_URL && aUrl != ServerConstants.GET_UAT_VEHICLE_LIST_URL)
                        {
                            checkForUpdate(GlobalClass.mDownloadingVehicleInformationDTO);
                            return;
                        }
                        // For a list request Retry picks the endpoint again from the current flags
                        // rather than reusing aUrl; if it fails again, the nested ListOfVehicle
                        // shows another Retry dialog.
                        if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == false)
                        {
                              aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_VEHICLE_LIST_URL);
                        }
                        else if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == true)
                        {
                            aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_CMS_VEHICLE_LIST_URL);
                        }
                        else
                        {
                            aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_UAT_VEHICLE_LIST_URL);
                        }

                        // On a good retry the list is parsed with the listener saved by
                        // getVehicleList.
                        if (!string.IsNullOrEmpty(aVehicleInformation))
                        {
                            var activityInstance = new VehicleListParserTask(aVehicleListDownloadListener, vehicleInformationDTOs, aVehicleInformation);
                            activityInstance.Execute();
                        }
                    });
                    Dialog alertDialog = alert.Create();

                    // Taps outside the dialog don't dismiss it.
                    alertDialog.SetCanceledOnTouchOutside(false);
                    alertDialog.Show();
                }
                else
                {
                    // Same Retry dialog for contexts other than the setup activity.
                    AlertDialog.Builder alert = new AlertDialog.Builder(context);

                    alert.SetTitle("Alert");

                    alert.SetMessage("Network Interrupted");

                    alert.SetPositiveButton("Retry", (senderAlert, args) =>
                    {
                        if (aUrl != ServerConstants.GET_VEHICLE_LIST_URL && aUrl != ServerConstants.GET_CMS_VEHICLE_LIST_URL && aUrl != ServerConstants.GET_UAT_VEHICLE_LIST_URL)
                        {
                            checkForUpdate(GlobalClass.mDownloadingVehicleInformationDTO);
                            return;
                        }
                        if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == false)
                        {
                              aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_VEHICLE_LIST_URL);
                        }
                        else if (ServerConstants.isLiveApp == true && ServerConstants.isCMSApp == true)
                        {
                            aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_CMS_VEHICLE_LIST_URL);
                        }
                        else
                        {
                            aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_UAT_VEHICLE_LIST_URL);
                        }

                       if (!string.IsNullOrEmpty(aVehicleInformation))
                        {
                            var activityInstance = new VehicleListParserTask(aVehicleListDownloadListener, vehicleInformationDTOs, aVehicleInformation);
                            activityInstance.Execute();
                        }
                    });
                    Dialog alertDialog = alert.Create();

                    alertDialog.SetCanceledOnTouchOutside(false);
                    alertDialog.Show();
                }


            }


            // Null here means the request failed and a dialog was shown.
            return aResponse;
        }
        /// <summary>
        /// get respose from server for a form
        /// </summary>
        /// <param name="context"></param>
        /// <param name="aUrl"></param>
        /// <returns></returns>
        public static string getVehicleResponse(Context context, string aUrl)
        {
            // Same GET as ListOfVehicle, but failures offer only a Cancel button in the setup
            // activity and otherwise call GlobalClass.downloadTask.onDownloadError and show a
            // toast.
            string aResponse = null;

            var request = WebRequest.Create(string.Format(aUrl));

            request.ContentType = "applicaton/json";
            request.Method = "GET";
            System.Console.WriteLine("Get Response Value", request);

            try
            {
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                        Console.Out.WriteLine("Error fetching data. Server returned status code : {0}", response.StatusCode);
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        aResponse = reader.ReadToEnd();

                    }
                }
            }
            catch (WebException ex)
            {
                // Not connected to network
                if (ex.Status.Equals(WebExceptionStatus.ConnectFailure))
                {
                    // ConnectFailure differs from other WebException statuses only in the message
                    // text shown.
                    if (context is RENTELIOSetupActivity)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(context);

                        alert.SetTitle("Alert");

                        alert.SetMessage("No Internet Available,Connect To Internet");

                        alert.SetPositiveButton("Cancel", (senderAlert, args) =>
                        {

                        });
                        Dialog alertDialog = alert.Create();

                        alertDialog.SetCanceledOnTouchOutside(false);
                        alertDialog.Show();
                    }
                    else
                    {


                        // Outside the setup activity the failure is reported as a download error
                        // before the toast.
                        GlobalClass.downloadTask.onDownloadError();
                        Toast.MakeText(context, "No Internet Available,Connect To Internet", ToastLength.Long).Show();
                    }
                }
                else if (context is RENTELIOSetupActivity)
                {

                    // Any other network failure in the setup activity gets a Cancel-only alert.
                    AlertDialog.Builder alert = new AlertDialog.Builder(context);

                    alert.SetTitle("Alert");

                    alert.SetMessage("Network Interupted");

                    alert.SetPositiveButton("Cancel", (senderAlert, args) =>
                        {

                        });
                    Dialog alertDialog = alert.Create();

                    alertDialog.SetCanceledOnTouchOutside(false);
                    alertDialog.Show();
                }
                else
                {
                    // Other statuses outside the setup activity are also reported as download
                    // errors.
                    GlobalClass.downloadTask.onDownloadError();
                    Toast.MakeText(context, "Network Interupted", ToastLength.Long).Show();
                }
            }

            return aResponse;
        }

        /// <summary>
        /// Web API success callback: the response string is parsed on the thread pool executor by
        /// VehicleListParserTask.
        /// </summary>
        public void onSuccessResponseReceived(string responseString)
        {
            var activityInstance = new VehicleListParserTask(
                aVehicleListDownloadListener,
              mWebAPITask
              );
            activityInstance.ExecuteOnExecutor(ThreadPoolExecutor, responseString);
        }

        /// <summary>
        /// The error code, message and error data are not used; any API error is reported as a
        /// failed list fetch.
        /// </summary>
        public void onErrorResponseReceived(int aErrorCode, string aErrorMessage, WebErrorData aWebErrorData)
        {
            aVehicleListDownloadListener.onErrorFetchingList();
        }

        /// <summary>
        /// Connection errors are reported the same way as API errors.
        /// </summary>
        public void onConnectionError()
        {
            aVehicleListDownloadListener.onErrorFetchingList();
        }

        /// <summary>
        /// update the information to table offline data table
        /// </summary>
        /// <param name="context"></param>
        /// <param name="aVehicleInformationDTO"></param>
        private void updateOfflineDataTable(Context context, VehicleInformationDTO aVehicleInformationDTO)
        {
            // Update or insert keyed by mDataIdentifier: an existing row is updated, otherwise a
            // new one is saved.
            VehicleInformationDAO vehicleInformationDAO = new VehicleInformationDAO(context);
            VehicleInformationDTO aVehicleInformationDTODAO = vehicleInformationDAO.getVehicleInformation(aVehicleInformationDTO.mDataIdentifier);

            if (aVehicleInformationDTODAO != null)
            {
                vehicleInformationDAO.updateVehicleInformation(aVehicleInformationDTO);
            }
            else
            {
                vehicleInformationDAO.saveVehicleInformation(aVehicleInformationDTO);
            }
        }

        /// <summary>
        ///  get value from the server using WebClient 
        /// </summary>
        /// <param name="urlString"></param>
        /// <param name="responseObject"></param>
        public async void getValue(string urlString, JSONObject responseObject)
        {
            // Each call replaces the static client, so cancelDownload affects only the most recent
            // download.
            webClient = new WebClient();
            // Double quotes are stripped, e.g. "\"h/f.zip\"" becomes h/f.zip, since the URL may
            // arrive wrapped in quotes.
            urlString = urlString.Replace("\"", "");
            Uri uri = new Uri(urlString);
            byte[] bytes = null;
            // Start is signalled before the handlers are attached and before the request begins.
            GlobalClass.downloadTask.onDownloadStart();
            // Progress events feed GlobalClass.downloadTask; the completion handler disposes the
            // client.
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
            webClient.DownloadDataCompleted += WebClient_DownloadFileCompleted;
            try
            {
                // The whole file is held in memory as a byte array before it is written.
                bytes = await webClient.DownloadDataTaskAsync(uri);
                
                Console.WriteLine("Bytes", bytes.Length);
                // The zip is named after the model, e.g. model X gives X.zip in MyDocuments/zip/.
                string fileName = GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip";
                string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + File.Separator + "zip"
                    + File.Separator;
                // Checks if file exists
                if (!new File(dir).Exists())
                {
                    // Mkdir creates only the last folder level; if the folder still doesn't exist,
                    // the method logs and returns without calling onDownloadComplete or
                    // onDownloadError.
                    new File(dir).Mkdir();
                }

                if (!Directory.Exists(dir))
                {
                    Console.WriteLine("Directory does not exist.");
                    return;
                }
                Console.WriteLine("Directory exists.");

                // WriteAllBytes replaces any earlier zip for the same model.
                System.IO.File.WriteAllBytes(dir + "/" + fileName, bytes);

                // Completion is reported once the file is written and before the DTO is updated
                // from the response.
                GlobalClass.downloadTask.onDownloadComplete();

                // The new version and file size come from the NewVersion and FileSize keys of the
                // response JSON; a missing key throws and ends in the general catch below.
                GlobalClass.mDownloadingVehicleInformationDTO.mDataVersion = responseObject.GetInt("NewVersion");
                GlobalClass.mDownloadingVehicleInformationDTO.mDownloadedDataMinAppVersion = 0;
                GlobalClass.mDownloadingVehicleInformationDTO.mDataSize = responseObject.GetLong("FileSize");
                VehicleDataManagerBL mActiveVehicleSharedPreferences = VehicleDataManagerBL.getDefaultInstance(context);
                // With no active vehicle this is a first setup, so the zip is unpacked and
                // configuration continues through onZipCompleted; otherwise only the offline
                // record is updated with the new version.
                if (mActiveVehicleSharedPreferences.getActiveVehicleDataIdentifier() == null)
                {
                    zipFile = FrameworkConstants.Document_Path + File.Separator + "zip" +
                              File.Separator + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip";

                    unZipLocation = FrameworkConstants.Document_Path + File.Separator + "temp" + File.Separator;

                    System.Console.WriteLine("Download Complete", "Download Complete");
                    ZipFile zipFileTask = new ZipFile(context, zipFile, unZipLocation, this);
                    zipFileTask.Execute();
                }
                else
                {
                    updateOfflineDataTable(context, GlobalClass.mDownloadingVehicleInformationDTO);
                }
            }
            catch (WebException e)
            {
                // RequestCanceled is what cancelDownload's CancelAsync produces; it only shows a
                // toast and does not call onDownloadError.
                if (e.Status.Equals(WebExceptionStatus.RequestCanceled))
                {
                    Toast.MakeText(mContext, "Download Canceledss!", ToastLength.Long).Show();
                }
                else if(context is RENTELIOSetupActivity && VehiclePickerFragment.mSelectProgressDialog != null)
                {
                   VehiclePickerFragment.mSelectProgressDialog.Dismiss();
                    AlertDialog.Builder alert = new AlertDialog.Builder(context);

                    alert.SetTitle("Alert");

                    alert.SetMessage("Network Interrupted");

                    alert.SetPositiveButton("Cancel", (senderAlert, args) =>
                    {

                    });
                    Dialog alertDialog = alert.Create();

                    alertDialog.SetCanceledOnTouchOutside(false);
                    alertDialog.Show();
                }
                else
                {
                    // Elsewhere the failure goes to the download callback and a toast.
                    GlobalClass.downloadTask.onDownloadError();
                    Toast.MakeText(mContext, "Network Interrupted", ToastLength.Long).Show();
                }

            }
            catch (System.Exception e)
            {
                // Any other exception is handled without a message: the picker dialog is closed in
                // the setup activity, otherwise a download error is reported.
                if (context is RENTELIOSetupActivity)
                {
                    VehiclePickerFragment.mSelectProgressDialog?.Dismiss();
                }
                else
                {
                    GlobalClass.downloadTask.onDownloadError();
                }
            }

        }

        /// <summary>
        /// DownloadDataCompleted is raised after success, failure or cancel, so the client is
        /// disposed in every case.
        /// </summary>
        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
           
        }

        /// <summary>
        /// Stores the total size globally and passes progress on only below 100%; completion is
        /// signalled by getValue once the file is saved.
        /// </summary>
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Console.WriteLine("Percentage value", e.ProgressPercentage.ToString());
            GlobalClass.totalBytesToReceive = e.TotalBytesToReceive;
            if(e.ProgressPercentage != 100) { 
                GlobalClass.downloadTask.onDownloadProgress(e.BytesReceived , e.ProgressPercentage );
                Console.WriteLine("Downloading", "Downloading"+ e.ProgressPercentage.ToString());
            }
        }

        /// <summary>
        /// Final step after configuration: with a vehicle in progress it is made active, recorded
        /// offline and RENTELIOSetupActivity opens; without one the first home screen is shown.
        /// </summary>
        public void onSnapshotCreationCompleted()
        {
            VehicleDataManagerBL mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(context);

            List<VehicleInformationDTO> mVehicleInformationDTOList = new List<VehicleInformationDTO>();

            if (GlobalClass.mDownloadingVehicleInformationDTO != null)
            {
                new VehicleDataManagerBL(context).setVehicleActive(GlobalClass.mDownloadingVehicleInformationDTO);
                updateOfflineDataTable(context, GlobalClass.mDownloadingVehicleInformationDTO);
                // The intent is built with Application.Context but started from the stored
                // context.
                Intent intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                context.StartActivity(intent);
            }
            else
            {
                KYCHomeActivity.callFirstHomeScreen(context);
            }
        }

        /// <summary>
        /// After unpacking: online, the server is asked for a newer data version; offline, the IVI
        /// version file in the unpacked data is parsed straight away.
        /// </summary>
        public void onZipCompleted()
        {
            if (GlobalClass.internetConnectionCheck(context))
            {
                checkForUpdate(GlobalClass.mDownloadingVehicleInformationDTO);
            }
            else
            {
                parseIVIVersionInfoFile();
            }
        }

        public void onZipError(string errorName)
        {
            // Zip errors go to a common alert with an empty title.
            GlobalClass.showCommonAlert(mContext, "", errorName);
        }

        /// <summary>
        /// The Configuring dialog stays up during a fixed 5-second wait on a pool thread, and the
        /// await does not block the caller; the request after it uses ListOfVehicle, so a network
        /// failure shows its Retry dialog, which calls this method again.
        /// </summary>
        private async void checkForUpdate(VehicleInformationDTO mDownloadingVehicleInformationDTO)
        {
            mProgressDialog = new ProgressDialog(context);
            mProgressDialog.SetMessage("Configuring");
            mProgressDialog.SetCanceledOnTouchOutside(false);
            mProgressDialog.Show();

            await Task.Run(() =>
            {
                Java.Lang.Thread.Sleep(5000);
                return true;
            });

            // Everything below runs only when the data isn't marked as downloaded; otherwise the
            // dialog is simply closed at the end.
            if (!new VehicleDataManagerBL(context).checkIfVehicleDataIsAlreadyDownloaded(context, mDownloadingVehicleInformationDTO))
            {
                string aVehicleInformation;
                //if connected to live URL
                if (ServerConstants.isLiveApp == true)
                {
                     // Same URL shape as getDownloadSizeAsync's live branch, with a fixed query
                     // string in place of GET_CODE.
                     aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_DATA_DOWNLOAD_URL
                 + mDownloadingVehicleInformationDTO.mModelID + "/" + mDownloadingVehicleInformationDTO.mDataVersion + "/" + GlobalClass.getDeviceId(context) + "/" + "?code=YOUR_FUNCTION_KEY");
                }

                //if connected to UAT URL
                else
                {
                    aVehicleInformation = ListOfVehicle(context, ServerConstants.GET_UAT_DATA_DOWNLOAD_URL
                 + mDownloadingVehicleInformationDTO.mDataIdentifier + "/" + mDownloadingVehicleInformationDTO.mDataVersion + "/" + GlobalClass.getDeviceId(context)  + "?code=YOUR_FUNCTION_KEY");
                }

                // A null or empty response ends the flow here apart from closing the dialog.
                if (!string.IsNullOrEmpty(aVehicleInformation))
                {
                    // When IsUpdateAvailable is true, UpdateDownloadParserTask gets `this` as both
                    // listeners; when false, the current unpacked data is used and its IVI version
                    // file is parsed.
                    if (checkJSON(aVehicleInformation))
                    {
                        mProgressDialog.Dismiss();
                        UpdateDownloadParserTask updateDownloadParserTask = new UpdateDownloadParserTask(context, aVehicleInformation, mDownloadingVehicleInformationDTO, this, this);
                        updateDownloadParserTask.Execute();
                    }
                    else
                    {
                        mProgressDialog.Dismiss();
                        parseIVIVersionInfoFile();
                    }
                }
            }
            // Runs on every path, including after the earlier Dismiss calls.
            mProgressDialog.Dismiss();
        }

            /// <summary>
            /// Any JSON parse error or a missing or non-boolean IsUpdateAvailable key throws out of
            /// this method to the caller.
            /// </summary>
            private bool checkJSON(string updateCheckJson)
            {
                bool updateAvailable = false;
                var obj = new JSONObject(updateCheckJson);

                if (obj.GetBoolean("IsUpdateAvailable") == true)
                {
                    updateAvailable = true;
                }
                else
                {
                    updateAvailable = false;
                }
               
                return updateAvailable;
            }
        private void parseIVIVersionInfoFile()
        {
            // Reads the IVI version file from the unpacked temp folder plus Package_PATH, on the
            // thread pool; the result comes back through onIviVersionParsed or
            // onIviVersionParseError.
            var ivi = new IviVersionFileAsyncTask(context, this,
                            FrameworkConstants.Document_Path + File.Separator + "temp"+ FrameworkConstants.Package_PATH);
            ivi.ExecuteOnExecutor(ThreadPoolExecutor);
        }


        /// <summary>
        /// Creates the snapshot: database tables are deleted first, live builds reset the vehicle
        /// fields of the user profile, the chosen IVI folder and PDF name are saved, and then
        /// InitialConfigAsyncTask starts with `this` as listener.
        /// </summary>
        public void createSnapshot(string aSelectedFolderName, IviVersionItemDTO aIviVersionItemDTO, string assetStoragePath)
        {
            BaseDAO mDatabaseHelper = new BaseDAO(context, BaseDAO.DATABASE_NAME, null, BaseDAO.DATABASE_VERSION);
            mDatabaseHelper.deleteTables();
            if (ServerConstants.isLiveApp == true)
            { 
            getUserDataFromDataBase();
            }
            // Two separate Edit/Apply commits, each written asynchronously by SharedPreferences.
            mActiveVehicleSharedPreferences.Edit().PutString(Constants.IVI_VERSION_SELECTED, aIviVersionItemDTO.getFolderName()).Apply();
            mActiveVehicleSharedPreferences.Edit().PutString(Constants.INFOTAINMENT_PDF_FILENAME, aIviVersionItemDTO.getPdfFileName()).Apply();
            InitialConfigAsyncTask mInitialConfigAsyncTask = new InitialConfigAsyncTask(context, this, assetStoragePath);
            // The folder name must be set before Execute so the task configures the chosen IVI
            // version.
            mInitialConfigAsyncTask.setiviFolderName(aSelectedFolderName);
            mInitialConfigAsyncTask.Execute();
        }

        private void getUserDataFromDataBase()
        {
            // Blanks the vehicle-specific profile fields (model, registration, VIN, warranty,
            // insurance) and turns off both expiry checks, keeping the rest of the profile, then
            // saves it.
            UserProfileBL mUserProfileBL = new UserProfileBL(context);
            UserProfileDTO userProfileDTO = null;
            UserProfileDAO mUserProfileDAO = new UserProfileDAO(context);
            userProfileDTO = mUserProfileDAO.getUserProfileData();

            if (userProfileDTO != null)
            {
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

            mUserProfileDAO.saveOrUpdateuserProfile(userProfileDTO, false);
        }



        public void onUnpackProgress(int aPercent)
        {
           
        }

        public void onIviVersionParseError(string error)
        {
        }

        /// <summary>
        /// The parsed version goes to the globally stored callback, not to this instance's field.
        /// </summary>
        public void onIviVersionParsed(IviVersionDTO versionDto, string path)
        {
            GlobalClass.iviVersionCompleteTask.onSelected(versionDto);
        }

        /// <summary>
        /// Cancels through the shared client; getValue then catches RequestCanceled and shows its
        /// toast.
        /// </summary>
        public void cancelDownload()
        {
            if(webClient!= null)
            {
                webClient.CancelAsync();
            }
        }

        /// <summary>
        /// Low-storage alert on mContext whose OK button only closes it.
        /// </summary>
        public void showInsufficientStorageErrorDialog()
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(mContext);
            builder.SetTitle(mContext.Resources.GetString(Resource.String.app_name));
            builder.SetMessage(mContext.Resources.GetString(Resource.String.str_low_storage_error_message));
            builder.SetPositiveButton("OK", (senderAlert, args) =>
            {
                
            });

            Dialog dialog = builder.Create();
            dialog.Show();
        }

        /// <summary>
        /// Dialog click handler from IDialogInterfaceOnClickListener; it dismisses the storage
        /// error dialog field.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which)
        {
            mStorageErrorDialog.Dismiss();
        }
        /// <summary>
        /// After an update zip is extracted, its files are merged into temp, the extraction folder
        /// is cleared, and checkForUpdate runs again, so updates repeat until the server reports
        /// none or a step stops the chain.
        /// </summary>
        public void onUpdateZipCompleted()
        {
            File srcLocation = new File(FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.UPDATE_ZIP_EXTRACT + File.Separator);
            File desLocation = new File(FrameworkConstants.Document_Path + File.Separator + "temp" + File.Separator);
            KYCUtilities.copyDirectory(srcLocation, desLocation);
            KYCUtilities.deleteFilesFromDirectory(srcLocation);
            checkForUpdate(GlobalClass.mDownloadingVehicleInformationDTO);
        }

        public void onUpdateUnpackProgress(int percent)
        {
           
        }
        /// <summary>
        /// False means no update URL was found, so the existing data goes on to IVI version
        /// parsing; true needs nothing here.
        /// </summary>
        public void onUpdateURLAvailable(bool updateURLStatus)
        {
            if (!updateURLStatus)
            {
                parseIVIVersionInfoFile();
            }
        }

        /// <summary>
        /// getValue calls methods of these names on GlobalClass.downloadTask in this order:
        /// onDownloadStart, onDownloadProgress below 100%, then onDownloadComplete or
        /// onDownloadError.
        /// </summary>
        public interface DownloadCompleteTask
        {
            void onDownloadProgress(long bytes, int percent);
            void onDownloadComplete();

            void onDownloadStart();

            void onDownloadError();
        }
        /// <summary>
        /// Receives the parsed IVI version; this class reaches it through
        /// GlobalClass.iviVersionCompleteTask.
        /// </summary>
        public interface IVIVersionCompleteTask
        {
            void onSelected(IviVersionDTO versionDto);
        }
    }
}
