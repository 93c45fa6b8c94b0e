/*
 * Parses one visual-guide section: text fields, an image asset name, scale and left/top placement
 * as floats, a tone string, a tap-button rectangle and the section's own hotspots. Every key is
 * required and read with throwing getters, so one missing field stops the whole section and,
 * through VisualGuideFeatureDTO, the whole feature. The two getAll methods flatten the section's
 * hotspots into single lists of positions or references in hotspot order. TONE_DARK and TONE_LIGHT
 * name tone values, but the constructor stores whatever string the JSON holds without comparing it
 * to them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Org.Json;
using Android.Widget;

namespace AlviVex.DTO
{
    public class VisualGuideSectionDTO 
    {
        public static String KEY_TITLE = "title";
        public static String KEY_DESCRIPTION = "description";
        public static String KEY_TAG = "tag";
        public static String KEY_IMAGE_ASSET_NAME = "imageAssetName";
        public static String KEY_SCALE = "scale";
        public static String KEY_LEFT = "left";
        public static String KEY_TOP = "top";
        public static String KEY_TONE = "tone";
        public static String KEY_TAP_BUTTON = "tapButton";
        public static String KEY_HOTSPOTS = "hotspots";
        public static String TONE_DARK = "dark";
        public static String TONE_LIGHT = "light";

        /// <summary>
        /// Keeps the source JSON object alongside the parsed fields.
        /// </summary>
        private JSONObject sectionJSONObject;

        /// <summary>
        /// Public auto-properties, so callers can change parsed values after construction, and the
        /// getters then return the changed values.
        /// </summary>
        public String mTitle {get;set;}
        public String mDescription {get;set;}
        public String mTag {get;set;}
        public String mImageAssetName {get;set;}
        public float mScale {get;set;}
        public float mLeft {get;set;}
        public float mTop {get;set;}
        public String mTone {get;set;}
        public VisualGuideTapButtonDTO mTapButton {get;set;}
        public List<VisualGuideHotspotDTO> mHotspots {get;set;}

        public VisualGuideSectionDTO(JSONObject sectionJSONObject)
        {
            this.sectionJSONObject = sectionJSONObject;
            mTitle = sectionJSONObject.GetString(KEY_TITLE);
            mDescription = sectionJSONObject.GetString(KEY_DESCRIPTION);
            mTag = sectionJSONObject.GetString(KEY_TAG);
            mImageAssetName = sectionJSONObject.GetString(KEY_IMAGE_ASSET_NAME);
            // scale, left and top must be numbers or numeric strings; each double is narrowed to
            // float.
            mScale = (float)sectionJSONObject.GetDouble(KEY_SCALE);
            mLeft =(float) sectionJSONObject.GetDouble(KEY_LEFT);
            mTop = (float) sectionJSONObject.GetDouble(KEY_TOP);
            mTone = sectionJSONObject.GetString(KEY_TONE); 
            // tapButton must be a JSON object; VisualGuideTapButtonDTO reads its width, height,
            // left and top.
            mTapButton = new VisualGuideTapButtonDTO(sectionJSONObject.GetJSONObject( KEY_TAP_BUTTON));
            mHotspots = new List<VisualGuideHotspotDTO>();
            JSONArray hotspotsJSONArray = sectionJSONObject.GetJSONArray(KEY_HOTSPOTS);
            // An empty hotspots array leaves mHotspots empty, and both getAll methods then return
            // empty lists.
            if (hotspotsJSONArray != null && hotspotsJSONArray.Length() > 0)
            {
                for (int i = 0; i < hotspotsJSONArray.Length(); ++i)
                {
                    VisualGuideHotspotDTO hotspot = new VisualGuideHotspotDTO(hotspotsJSONArray.GetJSONObject(i));
                    mHotspots.Add(hotspot);
                }
            }
        }

        /// <summary>
        /// Example: hotspot A with 1 position and B with 2 give A's position, then B's first and
        /// second; each entry's getParentHotspot returns A or B.
        /// </summary>
        public List<VisualGuideHotspotPositionDTO> getAllHotspotPositions()
        {
            List<VisualGuideHotspotPositionDTO> hotspotPositionList = new List<VisualGuideHotspotPositionDTO>();
            for (int i = 0; i < mHotspots.Count; ++i)
            {
                for (int j = 0; j < mHotspots[i].getPositions().Count; ++j)
                {
                    VisualGuideHotspotPositionDTO hotspotPosition = mHotspots[i].getPositions()[j];
                    hotspotPositionList.Add(hotspotPosition);
                }
            }
            return hotspotPositionList;
        }

        /// <summary>
        /// Same order for references: all of the first hotspot's references come before the next
        /// hotspot's.
        /// </summary>
        public List<VisualGuideHotspotReferenceDTO> getAllHotspotReferences()
        {
            List<VisualGuideHotspotReferenceDTO> hotspotReferenceList = new List<VisualGuideHotspotReferenceDTO>();
            for (int i = 0; i < mHotspots.Count; ++i)
            {
                for (int j = 0; j < mHotspots[i].getReferences().Count; ++j)
                {
                    VisualGuideHotspotReferenceDTO hotspotReference = mHotspots[i].getReferences()[j];
                    hotspotReferenceList.Add(hotspotReference);
                }
            }
            return hotspotReferenceList;
        }

        public VisualGuideTapButtonDTO getTapButtonInfo()
        {
            return mTapButton;
        }

        public String getTone()
        {
            return mTone;
        }

        public String getTag()
        {
            return mTag;
        }

        public float getScale()
        {
            return mScale;
        }

        public float getLeft()
        {
            return mLeft;
        }

        public float getTop()
        {
            return mTop;
        }
    }
}
