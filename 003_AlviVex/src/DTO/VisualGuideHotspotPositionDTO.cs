/*
 * One hotspot placement parsed from JSON: left and top offsets as floats, plus a link back to the
 * owning hotspot, so code holding a flattened position list can find the hotspot at each spot.
 */
using System;
using Org.Json;

namespace AlviVex.DTO
{
    public class VisualGuideHotspotPositionDTO
    {
        public static String KEY_LEFT = "left";
        public static String KEY_TOP = "top";

        private float mLeft {get;set;}
        private float mTop {get;set;}
        private VisualGuideHotspotDTO mParentHotspot {get;set;}

        public VisualGuideHotspotPositionDTO(JSONObject positionJSONObject, VisualGuideHotspotDTO parentHotspot)
        {
            mParentHotspot = parentHotspot;
            // GetDouble also accepts numeric strings; the result is narrowed from double to float.
            mLeft = (float)positionJSONObject.GetDouble(KEY_LEFT);
            mTop = (float)positionJSONObject.GetDouble(KEY_TOP);
        }

        public VisualGuideHotspotDTO getParentHotspot()
        {
            return mParentHotspot;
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
