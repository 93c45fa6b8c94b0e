using AlviVex.DTO;
using Android.Content;
using System.Collections.Generic;
using Java.Lang;
using AlviVex.Utils;

namespace AlviVex.Adapter
{
    /**
     * This Adapter class provides an abstract layer to connect to any cloud.
     */
    public abstract class CloudAdapter : Java.Lang.Object
    {
        public Context mContext;

        /**
         * Listener interface for getting a list of all vehicles associated with a user account.
         */
        public interface VehicleListDownloadListener : CloudOperationListener
        {
            /**
             * Return the list of vehicles associated with the user account.
             * @param aVehicles - a list of VehicleInformationDTO.
             */
            void onVehicleListFetched(List<VehicleInformationDTO> aVehicles);

            /**
             * Called when the vehicle list cannot be fetched.
             */
            void onErrorFetchingList();
        }

        public interface VehicleDataDownloadUrlFetchListener : CloudOperationListener
        {
            void onDataDownloadUrlReceived(VehicleInformationDTO aVehicleInformationDTO, string aDataDownloadUrl);

            void onError();
        }

        public interface CloudOperationListener
        {
            /**
            * To be called when an operation is being cancelled.
            */
            void onCancelled();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AlviVex.Adapter.CloudAdapter"/> class.
        /// </summary>
        /// <param name="aContext">Context.</param>
        public CloudAdapter(Context aContext)
        {
            mContext = aContext;
        }

        /// <summary>
        /// Gets all vehicle's list associated with a user account.
        /// </summary>
        /// <param name="context">The {@link Context} object to use.</param>
        /// <param name="aVehicleListDownloadListener">the {@link VehicleListDownloadListener} object
        /// which will get the obtained vehicle list.</param>
        public abstract void getVehicleList(Context context, VehicleListDownloadListener aVehicleListDownloadListener);

        /// <summary>
        /// Method to be used for fetching the URL for fetching vehicle specific data from cloud.
        /// </summary>
        /// <param name="context">The {@link Context} object to use.</param>
        /// <param name="aVehicleInformationDTO">The {@link VehicleInformationDTO} representing the vehicle
        /// whose data set has to be downloaded.</param>
        /// <param name="aVehicleDataDownloadUrlFetchListener">The {@link VehicleDataDownloadUrlFetchListener}
        /// object which will get the data download Url.</param>
        public abstract void getDataDownloadUrl(Context context,
                                                VehicleInformationDTO aVehicleInformationDTO,
                                                VehicleDataDownloadUrlFetchListener aVehicleDataDownloadUrlFetchListener);

        public abstract string getDownloadSizeAsync(Context context,
                                             VehicleInformationDTO aVehicleInformationDTO);

        /// <summary>
        /// Returns the Vehicle information DT os which correspond to the Data Identifiers provided.
        /// </summary>
        /// <param name="aDataIdentifiers">a list of data identifiers to get the vehicle information for (should be Valid Vehicle names).</param>
        /// <returns>List containing the VehicleInformationDTO</returns>
        public abstract List<VehicleInformationDTO> getVehicleDetailsForUDIDs(List<string> aDataIdentifiers);

        public abstract void getVehicleDetailsForUDIDsAsync(List<string> aDataIdentifiers,
                                                            VehicleListDownloadListener aVehicleListDownloadListener);

        /// <summary>
        /// To be called when an operation in progress is requested to be cancelled.
        /// </summary>
        public abstract void cancelOperation();


    }
}
