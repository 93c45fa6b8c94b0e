/*
 * Represents one hotspot parsed from JSON: a display ID plus lists of positions and references,
 * each built in array order. Every child is given this hotspot as its parent while the constructor
 * is still running, so code holding only a position or reference can get back to the hotspot that
 * owns it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Org.Json;

namespace AlviVex.DTO
{
    public class VisualGuideHotspotDTO
    {
        public static String KEY_DISPLAY_ID = "displayID";
        public static String KEY_REFERENCES = "references";
        public static String KEY_POSITIONS = "positions";

        private List<VisualGuideHotspotReferenceDTO> mReferences {get;set;}
        private List<VisualGuideHotspotPositionDTO> mPositions {get;set;}
        private String mDisplayID;
        private JSONObject jSONObject;

        public VisualGuideHotspotDTO(JSONObject hotspotJSONObject)
        {
            // displayID, positions and references are all required; GetString and GetJSONArray
            // throw JSONException when a key is absent.
            mDisplayID = hotspotJSONObject.GetString(KEY_DISPLAY_ID);
            mPositions = new List<VisualGuideHotspotPositionDTO>();
            JSONArray positionsJSONArray = hotspotJSONObject.GetJSONArray(KEY_POSITIONS);
            if (positionsJSONArray != null && positionsJSONArray.Length() > 0)
            {
                for (int i = 0; i < positionsJSONArray.Length(); ++i)
                {
                    // Children only store this reference; mReferences has not been created yet at
                    // this point, so a child calling getReferences during its own construction
                    // would get null.
                    mPositions.Add(new VisualGuideHotspotPositionDTO(positionsJSONArray.GetJSONObject(i), // hotspotPositionJsonObject
                                                                     this));  //hotspotDto
                }
            }

            // An empty references array leaves the list empty, so the owner's flattened reference
            // list gains nothing from this hotspot.
            mReferences = new List<VisualGuideHotspotReferenceDTO>();
            JSONArray referencesJSONArray = hotspotJSONObject.GetJSONArray(KEY_REFERENCES);
            if (referencesJSONArray != null && referencesJSONArray.Length() > 0)
            {
                for (int i = 0; i < referencesJSONArray.Length(); ++i)
                {
                    mReferences.Add(new VisualGuideHotspotReferenceDTO(referencesJSONArray.GetJSONObject(i),//hotspotReferenceJSONObject, 
                                                                       this));  //hotspotDto
                }
            }
        }

        public List<VisualGuideHotspotPositionDTO> getPositions()
        {
            return mPositions;
        }

        public List<VisualGuideHotspotReferenceDTO> getReferences()
        {
            return mReferences;
        }

        public String getDisplayID()
        {
            return mDisplayID;
        }
    }
}
