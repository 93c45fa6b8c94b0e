/*
 * Holds one visual-guide feature read from JSON: a title, an info file name and an applicability
 * string. It resolves the file name against the visual guide folder. Each key is read with
 * GetString, so a missing one throws JSONException.
 */
using Org.Json;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    class VisualGuideFeatureInfoItemDTO
    {
        public static string KEY_TITLE = "title";
        public static string KEY_INFO_FILENAME = "infoFileName";
        public static string KEY_INFOTAINMENT_APPLICABILITY = "infotainmentApplicability";


        private string mTitle;
        private string mInfoFileName;
        private string mInfotainmentApplicability;

        public VisualGuideFeatureInfoItemDTO(JSONObject featureJSONObject)
        {
            mTitle = featureJSONObject.GetString(KEY_TITLE);
            mInfoFileName = featureJSONObject.GetString(KEY_INFO_FILENAME);
            mInfotainmentApplicability = featureJSONObject.GetString(KEY_INFOTAINMENT_APPLICABILITY);
        }

        public string getTitle()
        {
            return mTitle;
        }

        public string getInfotainmentApplicability()
        {
            return mInfotainmentApplicability;
        }

        /// <summary>
        /// Joins the folder constant, a slash and the file name, e.g. "cruise.html" becomes
        /// VISUAL_GUIDE_FILES_PATH + "/cruise.html".
        /// </summary>
        public string getInfoFilePath()
        {
            return FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + mInfoFileName;
        }
    }
}
