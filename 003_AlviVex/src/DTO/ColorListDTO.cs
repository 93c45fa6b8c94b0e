/*
 * Parses the "ColorList" array of a JSON object into ColorDTO entries in array order. Any failure
 * while parsing, such as a missing array or a missing field in one entry, is logged as a warning
 * and swallowed. The list therefore keeps the entries read before the failure and may be empty.
 */
using Java.IO;
using Org.Json;
using System;
using System.Collections.Generic;

namespace AlviVex.DTO
{
    class ColorListDTO : Java.Lang.Object, ISerializable
    {
        private static string KEY_COLORLIST_ITEMS = "ColorList";
        private List<ColorDTO> mColorDTO;

        public ColorListDTO(JSONObject colorJsonObject)
        {
            mColorDTO = new List<ColorDTO>();

            try
            {
                JSONArray telltaleItemsJSONArray = colorJsonObject.GetJSONArray(KEY_COLORLIST_ITEMS);

                if (telltaleItemsJSONArray.Length() > 0)
                {
                    for (int i = 0; i < telltaleItemsJSONArray.Length(); i++)
                    {
                        JSONObject telltaleItemJsonObject = telltaleItemsJSONArray.GetJSONObject(i);
                        mColorDTO.Add(new ColorDTO(telltaleItemJsonObject));
                    }
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Warn(nameof(ColorListDTO), "Could not parse color list: " + e);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by callers affect this object.
        /// </summary>
        public List<ColorDTO> getTelltaleItems()
        {
            return mColorDTO;
        }
    }
}
