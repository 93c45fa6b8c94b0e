/*
 * Reads a section's tap-button rectangle from JSON: width, height, left and top, each read as a
 * double and narrowed to float. All four keys are required, and a missing or non-numeric one makes
 * GetDouble throw JSONException.
 */
using System;
using Org.Json;

namespace AlviVex.DTO
{
    public class VisualGuideTapButtonDTO
    {
        public static String KEY_WIDTH = "width";
        public static String KEY_HEIGHT = "height";
        public static String KEY_LEFT = "left";
        public static String KEY_TOP = "top";

        private float mWidth;
        private float mHeight;
        private float mLeft;
        private float mTop;
        private JSONObject jSONObject;
        /// <summary>
        /// Units are whatever the JSON supplies; no scaling or range check is applied here, so zero
        /// or negative sizes are stored as given.
        /// </summary>
        public VisualGuideTapButtonDTO(JSONObject tapButtonJsonObject)
        {
            jSONObject = jSONObject;
            mWidth = (float)tapButtonJsonObject.GetDouble(KEY_WIDTH);
            mHeight = (float)tapButtonJsonObject.GetDouble(KEY_HEIGHT);
            mLeft = (float)tapButtonJsonObject.GetDouble(KEY_LEFT);
            mTop = (float)tapButtonJsonObject.GetDouble(KEY_TOP);
        }

        public float getWidth()
        {
            return mWidth;
        }

        public float getHeight()
        {
            return mHeight;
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
