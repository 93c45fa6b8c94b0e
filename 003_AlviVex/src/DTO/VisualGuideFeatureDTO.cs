/*
 * Builds one visual-guide feature from JSON: title, flags, a full-view image name and two child
 * trees, root hotspots and sections, each built from its JSON element in array order. Sections
 * build their own hotspots, and each hotspot builds positions and references that point back to
 * it. The two getAllRootHotspot methods flatten the root hotspots' children into single lists. A
 * null JSON object leaves every field unset, so both lists stay null and the flatten methods then
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Org.Json;
using AlviVex.Utils;

namespace AlviVex.DTO
{
    public class VisualGuideFeatureDTO : Java.Lang.Object, Java.IO.ISerializable
    {
        public static String KEY_TITLE = "title";
        public static String KEY_ENABLED = "enabled";
        public static String KEY_FULL_VIEW_IMAGE_ASSET_NAME = "fullViewImageAssetName";
        public static String KEY_ZOOM_OUT_ENABLED = "zoomOutEnabled";
        public static String KEY_ROOT_HOTSPOTS = "rootHotspots";
        public static String KEY_SECTIONS = "sections";

        /// <summary>
        /// Private auto-properties set only in the constructor and read through the getter methods.
        /// </summary>
        System.String mTitle {get;set;}
        System.Boolean mEnabled {get;set;}
        System.String mFullViewImageAssetName {get;set;}
        System.Boolean mZoomOutEnabled {get;set;}

        public List<VisualGuideHotspotDTO> mRootHotspots {get;set;}
        public List<VisualGuideSectionDTO> mSections {get;set;}

        public VisualGuideFeatureDTO(JSONObject featureJSONObject)
        {
            // With null input nothing is read, and mRootHotspots and mSections stay null.
            if (featureJSONObject != null)
            {
                 mTitle = featureJSONObject.GetString(KEY_TITLE);
                mEnabled = featureJSONObject.GetBoolean(KEY_ENABLED);
                mFullViewImageAssetName = featureJSONObject.GetString(KEY_FULL_VIEW_IMAGE_ASSET_NAME);
                mZoomOutEnabled = featureJSONObject.GetBoolean(KEY_ZOOM_OUT_ENABLED);

                mRootHotspots = new List<VisualGuideHotspotDTO>();
                // GetJSONArray throws JSONException if rootHotspots is missing or is not an array;
                // an empty array leaves mRootHotspots empty but not null.
                JSONArray rootHotspotsJSONArray = featureJSONObject.GetJSONArray(KEY_ROOT_HOTSPOTS);
                if (rootHotspotsJSONArray != null && rootHotspotsJSONArray.Length() > 0)
                {
                    for (int i = 0; i < rootHotspotsJSONArray.Length(); ++i)
                    {
                        VisualGuideHotspotDTO rootHotspot = new VisualGuideHotspotDTO(rootHotspotsJSONArray.GetJSONObject(i));
                        mRootHotspots.Add(rootHotspot);
                    }
                }

                mSections = new List<VisualGuideSectionDTO>();
                // The same rules apply to sections; each element must be an object with every
                // field VisualGuideSectionDTO reads.
                JSONArray sectionsJSONArray = featureJSONObject.GetJSONArray(KEY_SECTIONS);
                if (sectionsJSONArray != null && sectionsJSONArray.Length() > 0)
                {
                    for (int i = 0; i < sectionsJSONArray.Length(); ++i)
                    {
                        VisualGuideSectionDTO section = new VisualGuideSectionDTO(sectionsJSONArray.GetJSONObject(i));
                        mSections.Add(section);
                    }
                }
            }
        }

        /// <summary>
        /// Flattens in hotspot order, then position order: hotspots with 2 and 3 positions give a
        /// list of 5, with the first hotspot's two first. The items are the same objects the
        /// hotspots hold, and each one's getParentHotspot leads back to its hotspot.
        /// </summary>
        public List<VisualGuideHotspotPositionDTO> getAllRootHotspotPositions()
        {
            List<VisualGuideHotspotPositionDTO> hotspotPositionList = new List<VisualGuideHotspotPositionDTO>();
            for (int i = 0; i < mRootHotspots.Count; ++i)
            {
                for (int j = 0; j < mRootHotspots[i].getPositions().Count; ++j)
                {
                    VisualGuideHotspotPositionDTO hotspotPosition = mRootHotspots[i].getPositions()[j];
                    hotspotPositionList.Add(hotspotPosition);
                }
            }
            return hotspotPositionList;
        }

        /// <summary>
        /// Same flattening for references; a hotspot with no references adds nothing.
        /// </summary>
        public List<VisualGuideHotspotReferenceDTO> getAllRootHotspotReferences()
        {
            List<VisualGuideHotspotReferenceDTO> hotspotReferenceList = new List<VisualGuideHotspotReferenceDTO>();
            for (int i = 0; i < mRootHotspots.Count; ++i)
            {
                for (int j = 0; j < mRootHotspots[i].getReferences().Count; ++j)
                {
                    VisualGuideHotspotReferenceDTO hotspotReference = mRootHotspots[i].getReferences()[j];
                    hotspotReferenceList.Add(hotspotReference);
                }
            }
            return hotspotReferenceList;
        }

        /// <summary>
        /// Joins the images folder constant and the asset name with "/", with no check for an empty
        /// name, unlike the reference path getters.
        /// </summary>
        public String getFullViewImagePath()
        {
            return FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + mFullViewImageAssetName;
        }

        public String getTitle()
        {
            return mTitle;
        }

        public List<VisualGuideSectionDTO> getSections()
        {
            return mSections;
        }

        public List<VisualGuideHotspotDTO> getRootHotspots()
        {
            return mRootHotspots;
        }

        public Boolean isZoomOutEnabled()
        {
            return mZoomOutEnabled;
        }
    }
}
