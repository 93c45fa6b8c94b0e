/*
 * Parses the "features" array of a JSON object into VisualGuideFeatureInfoItemDTO entries in array
 * order. Nothing is caught, so a missing array or a bad entry throws out of the constructor. An
 * empty array gives an empty list.
 */
using Org.Json;
using System.Collections.Generic;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    class VisualGuideFeatureInfoDTO
    {
        private static string KEY_VISUAL_GUIDE_FEATURE_INFO_ITEMS = "features";
        List<VisualGuideFeatureInfoItemDTO> mVisualGuideFeatureInfoItems;

        public VisualGuideFeatureInfoDTO(JSONObject telltaleJsonObject)
        {
            mVisualGuideFeatureInfoItems = new List<VisualGuideFeatureInfoItemDTO>();

            JSONArray telltaleItemsJSONArray = telltaleJsonObject.GetJSONArray(KEY_VISUAL_GUIDE_FEATURE_INFO_ITEMS);

            if (telltaleItemsJSONArray.Length() > 0)
            {
                for (int i = 0; i < telltaleItemsJSONArray.Length(); i++)
                {
                    JSONObject telltaleItemJsonObject = telltaleItemsJSONArray.GetJSONObject(i);
                    mVisualGuideFeatureInfoItems.Add(new VisualGuideFeatureInfoItemDTO(telltaleItemJsonObject));
                }
            }
        }

        /// <summary>
        /// Returns the live list, so changes made by callers are seen by this object.
        /// </summary>
        public List<VisualGuideFeatureInfoItemDTO> getVisualGuideFeatureInfoItems()
        {
            return mVisualGuideFeatureInfoItems;
        }
    }
}
