/*
 * Builds one colour entry (name, code and thumbnail file name) from a JSON object and resolves the
 * thumbnail to a path under the colour-list images folder.
 */
using Org.Json;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    class ColorDTO
    {
        private static string KEY_COLORNAME = "colorName";

        private static string KEY_COLORCODE = "colorCode";


        private static string KEY_THUMBIMAGE = "thumbImage";


        public string mColorName { get; set; }

        public string mThumbImage { get; set; }

        public string mColorCode { get; set; }



        public ColorDTO(JSONObject telltaleItemJsonObject)
        {
            mColorName = telltaleItemJsonObject.GetString(KEY_COLORNAME);
            mThumbImage = telltaleItemJsonObject.GetString(KEY_THUMBIMAGE);
            mColorCode = telltaleItemJsonObject.GetString(KEY_COLORCODE);
        }

        /// <summary>
        /// Joins the folder constant and the file name with a slash, e.g. "red.png" becomes
        /// COLORLIST_IMAGES_PATH + "/red.png".
        /// </summary>
        public string getImagePath()
        {

            return FrameworkConstants.COLORLIST_IMAGES_PATH + "/" + mThumbImage;
        }


    }
}
