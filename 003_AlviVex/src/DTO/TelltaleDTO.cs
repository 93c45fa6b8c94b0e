/*
 * Parses the "telltaleItems" array of a JSON object into TelltaleItemDTO entries kept in array
 * order. Unlike ColorListDTO it catches nothing, so a missing array or a bad entry throws out of
 * the constructor. An empty array gives an empty list.
 */
using Java.IO;
using Org.Json;
using System.Collections.Generic;

namespace AlviVex.DTO
{
    public class TelltaleDTO : Java.Lang.Object, ISerializable
    {
        private static string KEY_TELLTALE_ITEMS = "telltaleItems";
        private List<TelltaleItemDTO> mTelltaleItems;

        public TelltaleDTO(JSONObject telltaleJsonObject)
        {
            mTelltaleItems = new List<TelltaleItemDTO>();

            JSONArray telltaleItemsJSONArray = telltaleJsonObject.GetJSONArray(KEY_TELLTALE_ITEMS);

            if (telltaleItemsJSONArray.Length() > 0)
            {
                for (int i = 0; i < telltaleItemsJSONArray.Length(); i++)
                {
                    JSONObject telltaleItemJsonObject = telltaleItemsJSONArray.GetJSONObject(i);
                    mTelltaleItems.Add(new TelltaleItemDTO(telltaleItemJsonObject));
                }
            }
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<TelltaleItemDTO> getTelltaleItems()
        {
            return mTelltaleItems;
        }
    }
}
