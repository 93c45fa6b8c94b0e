/*
 * Holds one hotspot reference read from JSON, with title, short description, manual ID, icon and
 * image names, plus a link to the hotspot that owns it. The path getters turn asset names into
 * paths under the visual-guide images folder and return null for an empty name, so callers can
 * test for a missing icon or image. All five keys must be present, because a missing one makes
 * GetString throw.
 */
using System;
using System.Text;
using Org.Json;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    public class VisualGuideHotspotReferenceDTO
    {
        public static String KEY_TITLE = "title";
        public static String KEY_SHORT_DESCRIPTION = "shortDescription";
        public static String KEY_DETAIL_MANUAL_ID = "detailManualID";
        public static String KEY_ICON_ASSET_NAME = "iconAssetName";
        public static String KEY_REFERENCE_IMAGE_NAME = "referenceImageName";

        private String mTitle {get;set;}
        private String mShortDescription {get;set;}
        private String mDetailManualID {get;set;}
        private String mIconAssetName {get;set;}
        private String mReferenceImageName {get;set;}
        private VisualGuideHotspotDTO mParentHotspot {get;set;}
        public VisualGuideHotspotReferenceDTO(JSONObject hotspotReferenceJSONObject, VisualGuideHotspotDTO parentHotspot)
        {
            mParentHotspot = parentHotspot;
            mTitle = hotspotReferenceJSONObject.GetString(KEY_TITLE);
            mShortDescription = hotspotReferenceJSONObject.GetString(KEY_SHORT_DESCRIPTION);
            // Kept as a string; GetString also turns a numeric JSON value into text.
            mDetailManualID = hotspotReferenceJSONObject.GetString(KEY_DETAIL_MANUAL_ID);
            mIconAssetName = hotspotReferenceJSONObject.GetString(KEY_ICON_ASSET_NAME);
            mReferenceImageName = hotspotReferenceJSONObject.GetString(KEY_REFERENCE_IMAGE_NAME);
        }

        public String getReferenceIconPath()
        {
            // Example: iconAssetName "" gives null, while "x.png" gives the images folder constant
            // followed by "/x.png". A JSON null reads back as the text "null" through GetString
            // and is not treated as empty.
            if (!mIconAssetName.Equals(""))
            {
                return FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + mIconAssetName;
            }
            return null;
        }

        public String getReferenceImagePath()
        {
            // Same rule as the icon path: only an empty string yields null.
            if (!mReferenceImageName.Equals(""))
            {
                return FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + mReferenceImageName;
            }
            return null;
        }

        public VisualGuideHotspotDTO getParentHotspot()
        {
            return mParentHotspot;
        }

        public String getTitle()
        {
            return mTitle;
        }

        public String getShortDescription()
        {
            return mShortDescription;
        }

        public String getDetailManualID()
        {
            return mDetailManualID;
        }
    }
}
