/*
 * Serializable record of one past search: an id, the search text and a date-time string. Its
 * Java-style getters and setters read and write the same public properties, so both forms see one
 * value. SearchSuggestionDTO extends it.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class RecentSearchDTO : Java.Lang.Object, ISerializable
    {
        public int recentSearchID { get; set; }
        public string dateAndTime { get; set; }
        public string searchText { get; set; }

        public RecentSearchDTO()
        {
        }

        /// <summary>
        /// Arguments come text first, then date-time; the id stays 0 until set.
        /// </summary>
        public RecentSearchDTO(string searchText, string dateAndTime)
        {
            this.searchText = searchText;
            this.dateAndTime = dateAndTime;
        }

        public int getRecentSearchID()
        {
            return recentSearchID;
        }

        public void setRecentSearchID(int recentSearchID)
        {
            this.recentSearchID = recentSearchID;
        }

        public string getSearchText()
        {
            return searchText;
        }

        public void setSearchText(string searchText)
        {
            this.searchText = searchText;
        }

        public string getDateAndTime()
        {
            return dateAndTime;
        }

        public void setDateAndTime(string dateAndTime)
        {
            this.dateAndTime = dateAndTime;
        }

        public void Dispose()
        {
        }
    }
}
