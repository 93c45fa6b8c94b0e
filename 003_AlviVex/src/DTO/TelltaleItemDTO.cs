/*
 * Builds one telltale entry from JSON: name, thumbnail image name, description and two main-image
 * values. Each is read with GetString, so a missing key throws JSONException. Click is not read
 * from JSON and stays null until it is assigned.
 */
using Org.Json;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    public class TelltaleItemDTO
    {
        public string mName { get; set; }

        public string mImageName { get; set; }

        public string mDescription { get; set; }

        public string mMainImage { get; set; }

        public string mMainChange { get; set; }


        public string Click { get; set; }
        private static string KEY_NAME = "name";

        private static string KEY_IMAGE_NAME = "imageName";

        private static string KEY_DESCRIPTION = "description";

        private static string MAIN_IMAGE_NAME = "MainImageName";

        private static string MAIN_IMAGE_CHANGE = "MainImageChange";

        public TelltaleItemDTO(JSONObject telltaleItemJsonObject)
        {
            mName = telltaleItemJsonObject.GetString(KEY_NAME);
            mImageName = telltaleItemJsonObject.GetString(KEY_IMAGE_NAME);
            mDescription = telltaleItemJsonObject.GetString(KEY_DESCRIPTION);
            mMainImage = telltaleItemJsonObject.GetString(MAIN_IMAGE_NAME);
            mMainChange = telltaleItemJsonObject.GetString(MAIN_IMAGE_CHANGE);
        }

        /// <summary>
        /// Resolves only mImageName, not mMainImage, under the telltale images folder, e.g.
        /// "oil.png" becomes TELLTALE_IMAGES_PATH + "/oil.png".
        /// </summary>
        public string getImagePath()
        {
            return FrameworkConstants.TELLTALE_IMAGES_PATH + "/" + mImageName;   
        }

    }
}
