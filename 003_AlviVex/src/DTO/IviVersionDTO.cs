/*
 * Parses a JSON object that holds a list of version entries and a default index, and lets callers
 * pick an entry either by that index or by folder name. The constructor keeps the index as a
 * string and builds one IviVersionItemDTO per array element, in order. getDefIviVersionDto turns
 * the string into a number only when it is called.
 */
using Java.IO;
using Org.Json;
using System.Collections.Generic;

namespace AlviVex.DTO
{
    public class IviVersionDTO : Java.Lang.Object, ISerializable
    {
        private static string KEY_IVI_VERSION = "versions";
        private static string KEY_DEF_IVI_VERSION_INDEX = "defaultVersionIdx";

        private List<IviVersionItemDTO> mIviVersionList;
        private string mDefIviVersionIndex;

        public IviVersionDTO(JSONObject iviVersionJsonObject)
        {
            // JSONObject.GetString also turns a JSON number such as 1 into "1", so the index may
            // be stored as a number or as a string in the JSON.
            mDefIviVersionIndex = iviVersionJsonObject.GetString(KEY_DEF_IVI_VERSION_INDEX);
            mIviVersionList = new List<IviVersionItemDTO>();

            JSONArray iviVersionJsonArray = iviVersionJsonObject.GetJSONArray(KEY_IVI_VERSION);
            if (iviVersionJsonArray != null && (iviVersionJsonArray.Length() > 0))
            {
                for (int i = 0; i < iviVersionJsonArray.Length(); i++)
                {
                    IviVersionItemDTO iviVersionItemDTO = new IviVersionItemDTO(iviVersionJsonArray.GetJSONObject(i));
                    mIviVersionList.Add(iviVersionItemDTO);
                }
            }
        }

        public List<IviVersionItemDTO> getIviVersionItemList()
        {
            return mIviVersionList;
        }

        /// <summary>
        /// If the parsed index falls outside the list, the first entry is returned instead. For
        /// example, index "5" with three entries, or "-1", returns entry 0. A non-numeric index
        /// makes ParseInt throw NumberFormatException, which is not caught here. An empty list
        /// makes the fallback throw as well.
        /// </summary>
        public IviVersionItemDTO getDefIviVersionDto()
        {
            try
            {
                return mIviVersionList[Java.Lang.Integer.ParseInt(mDefIviVersionIndex)];
            }
            catch (System.ArgumentOutOfRangeException)
            {
                return mIviVersionList[0];
            }
        }

        public override string ToString()
        {
            return "IviVersionDTO{" + "mDefIviVersionIndex='" + mDefIviVersionIndex + '\'' + ", mIviVersionList=" + mIviVersionList + '}';
        }

        /// <summary>
        /// Linear search with an exact, case-sensitive match on folder name; returns the first
        /// match, or null when none matches.
        /// </summary>
        public IviVersionItemDTO getIviVersionItem(string aIviVersionPreSelected)
        {
            foreach (IviVersionItemDTO iviVersionItemDTO in mIviVersionList)
            {
                if (iviVersionItemDTO.getFolderName().Equals(aIviVersionPreSelected))
                {
                    return iviVersionItemDTO;
                }
            }

            return null;
        }
    }
}
