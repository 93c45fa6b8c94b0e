/*
 * Describes one vehicle data package in two groups of properties: what is available, and what has
 * been downloaded. The JSON constructor fills only the identifier, model name, trimmed edition,
 * model id and the two image URLs. All other properties keep their defaults until they are
 * assigned. copyOfflineInformationFrom carries the download details from an earlier instance into
 * this one. isUpdateAvailable compares this object's data version with the shared
 * GlobalClass.updatedAppVersion.
 */
using Java.IO;
using Org.Json;
using System;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    public class VehicleInformationDTO : Java.Lang.Object, ISerializable
    {
        private static string KEY_DATA_SIZE = "dataSize";
        private static string KEY_DATA_VERSION = "dataVersion";
        private static string KEY_DATA_CHECKSUM = "dataCheckSum";
        private static string KEY_MIN_APP_VERSION = "minAppVersion";
        private static string KEY_MAX_APP_VERSION = "maxAppVersion";
        private static string KEY_UDID = "id";
        private static string KEY_CATEGORY = "Category";
        private static string KEY_MODELID = "modelID";
        private static string KEY_MODEL_NAME = "modelName";
        private static string KEY_MODEL_EDITION = "modelEdition";
        private static string KEY_THUMBNAIL_URL = "thumbnailBaseUrl";
        private static string KEY_PAGEIMAGE_URL = "homePageImageUrl";

        //latest updated data available info
        public string mDataIdentifier { get; set; }
        public long mDataSize { get; set; }
        public float mDataVersion { get; set; }
        public string mModelName { get; set; }
        public string mModelEdition { get; set; }
        public string mDataCheckSum { get; set; }
        public string mThumbnailURL { get; set; }
        public float mMinAppVersion { get; set; }
        public float mMaxAppVersion { get; set; }

        public string mPageImageURL { get; set; }

        public string mDataDownloadUrl { get; set; }

        //downloaded data info
        public long mDataDownloadDate { get; set; }

        public string mDownloadedDataLocalUrl { get; set; }

        public long mDownloadedDataSize { get; set; }

        public float mDownloadedDataVersion { get; set; }

        public string mDownloadedDataChecksum { get; set; }

        public float mDownloadedDataMinAppVersion { get; set; }

        public float mDownloadedDataMaxAppVersion { get; set; }

        public bool mDownloaded { get; set; }

        public int mModelID { get; set; }

        public VehicleInformationDTO()
        {
        }

        /// <summary>
        /// GetString and GetInt throw JSONException when a key is missing. GetInt also throws when
        /// the value is not a number or a numeric string. So a failing input throws instead of
        /// producing a partial object.
        /// </summary>
        public VehicleInformationDTO(JSONObject vehicleInformationJSONObject)
        {
            mDataIdentifier = vehicleInformationJSONObject.GetString(KEY_UDID);
            mModelName = vehicleInformationJSONObject.GetString(KEY_MODEL_NAME);
            mModelEdition = vehicleInformationJSONObject.GetString(KEY_MODEL_EDITION);
            // Trimmed, so " SE " is stored as "SE" and an edition of only spaces becomes "".
            mModelEdition = mModelEdition.Trim();
            mModelID = vehicleInformationJSONObject.GetInt(KEY_MODELID);
            mThumbnailURL = vehicleInformationJSONObject.GetString(KEY_THUMBNAIL_URL);
            mPageImageURL = vehicleInformationJSONObject.GetString(KEY_PAGEIMAGE_URL);
        }

        public string getVehicleFullName()
        {
            string vehicleFullName = getModelName();
            if (!getModelEdition().Equals(""))
            {
                vehicleFullName = vehicleFullName;
            }
            return vehicleFullName;
        }

        public string getModelName()
        {
            return mModelName;
        }

        public string getModelEdition()
        {
            return mModelEdition;
        }

        /// <summary>
        /// True only when both versions are non-zero and the global version is strictly greater.
        /// For example, mDataVersion 1.0 with updatedAppVersion 1.5 gives true, 1.5 with 1.5 gives
        /// false, and 0 on either side gives false. The JSON constructor does not set mDataVersion,
        /// so it must be assigned before this result means anything.
        /// </summary>
        public bool isUpdateAvailable()
        {
            return mDataVersion != 0 && GlobalClass.updatedAppVersion != 0 && GlobalClass.updatedAppVersion > mDataVersion;
        }

        /// <summary>
        /// Copies the download date, local URL, size, checksum and min/max app versions from the
        /// source's downloaded fields. The downloaded version is taken from the source's
        /// mDataVersion. Every other property, including mDownloaded, is left as it is. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public void copyOfflineInformationFrom(VehicleInformationDTO aVehicleInformationDTO)
        {
            mDataDownloadDate = aVehicleInformationDTO.mDataDownloadDate;
            mDownloadedDataLocalUrl = aVehicleInformationDTO.mDownloadedDataLocalUrl;
            mDownloadedDataVersion = aVehicleInformationDTO.mDataVersion;
            mDownloadedDataSize = aVehicleInformationDTO.mDownloadedDataSize;
            mDownloadedDataChecksum = aVehicleInformationDTO.mDownloadedDataChecksum;
            mDownloadedDataMinAppVersion = aVehicleInformationDTO.mDownloadedDataMinAppVersion;
            mDownloadedDataMaxAppVersion = aVehicleInformationDTO.mDownloadedDataMaxAppVersion;
        }

        public void setDataDownloadUrl(string aDataDownloadUrl)
        {
            mDataDownloadUrl = aDataDownloadUrl;
        }

        public string getDataDownloadUrl()
        {
            return mDataDownloadUrl;
        }
    }
}
