/*
 * Keeps a table of recent search texts, each with a timestamp, and reads back the newest ones for
 * suggestions. Saving a text first looks it up, ignoring ASCII case: a match is rewritten through
 * updateDB, and otherwise the caller's DTO is inserted. Rows are mapped to SearchSuggestionDTO,
 * which setRecentSearchContentValue accepts in place of a RecentSearchDTO. Each method opens and
 * closes the database around its own query, and the lookup finishes before the save opens the
 * database again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Database.Sqlite;
using Android.Database;
using Java.Util;
using AlviVex.Utils;
using Android.Text;
using AlviVex.DTO;

namespace AlviVex.DAO.Data
{
    public class RecentSearchDAO : BaseDAO
    {
        protected static string TABLE_NAME_RECENT_SEARCH = "Recent_Search_Table";
        protected static string COLUMN_RECENT_SEARCH_ID = "recent_search_id";
        protected static string COLUMN_SEARCH_TEXT = "search_text";
        protected static string COLUMN_DATE_TIME = "date_and_time";

        public RecentSearchDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            mContext = context;
        }

        /// <summary>
        /// The return value depends on the branch: on a match it is the number of rows Update
        /// changed, normally 1; on insert it is the new row id, or -1 on failure.
        /// </summary>
        public int saveIfSearchTextNotExist(RecentSearchDTO recentSearchDTO)
        {
            long result = 0;

            SearchSuggestionDTO responds = getSearchTextWithName(recentSearchDTO.getSearchText());

            if (responds != null && responds.getRecentSearchID() > 0)
            {
                // responds came from mapCurserToDTO, so this update writes the current time into
                // date_and_time and keeps the stored spelling of the text rather than the
                // caller's.
                result = updateDB(responds);
            }
            else {
                this.openDataBase();
                result = this.mSqLiteDatabase.Insert(TABLE_NAME_RECENT_SEARCH, null, setRecentSearchContentValue(recentSearchDTO));
                this.closeDataBase();
            }

            return (int)result;

        }

        private SearchSuggestionDTO getSearchTextWithName(string search_text)
        {
            SearchSuggestionDTO searchDetails = null;

            string selectQuery = "SELECT * FROM " + TABLE_NAME_RECENT_SEARCH + " WHERE " + COLUMN_SEARCH_TEXT + "=? COLLATE NOCASE;";
           
            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(selectQuery, new string[] { search_text });
            if (cursor.MoveToFirst())
            {
                searchDetails = mapCurserToDTO(cursor);
            }
            cursor.Close();
            this.closeDataBase();

            return searchDetails;
        }

        private int updateDB(SearchSuggestionDTO searchSuggestionDTO)
        {
            this.openDataBase();
            long result = this.mSqLiteDatabase.Update(TABLE_NAME_RECENT_SEARCH, setRecentSearchContentValue(searchSuggestionDTO), COLUMN_RECENT_SEARCH_ID + "=" + searchSuggestionDTO.getRecentSearchID(), null);
            this.closeDataBase();
            return (int)result;
        }

        private ContentValues setRecentSearchContentValue(RecentSearchDTO recentSearchDTO)
        {
            ContentValues mContentValues = new ContentValues();

            if (recentSearchDTO.getRecentSearchID() > 0)
                mContentValues.Put(COLUMN_RECENT_SEARCH_ID, recentSearchDTO.getRecentSearchID());

            mContentValues.Put(COLUMN_SEARCH_TEXT, recentSearchDTO.getSearchText());

            mContentValues.Put(COLUMN_DATE_TIME, recentSearchDTO.getDateAndTime());

            return mContentValues;
        }

        private SearchSuggestionDTO mapCurserToDTO(ICursor cursor)
        {
            SearchSuggestionDTO recentSearchDTO = new SearchSuggestionDTO();

            recentSearchDTO.setRecentSearchID(cursor.GetInt(cursor.GetColumnIndex(COLUMN_RECENT_SEARCH_ID)));
            recentSearchDTO.setSearchText(cursor.GetString(cursor.GetColumnIndex(COLUMN_SEARCH_TEXT)));
            // The date is not read from the row: each mapped DTO gets the current time, formatted
            // by KYCUtilities, whatever date_and_time holds.
            recentSearchDTO.setDateAndTime(KYCUtilities.convertDataTimeBaseFormat(new Date()));

            return recentSearchDTO;
        }

        public List<SearchSuggestionDTO> fetchRecentData()
        {
            List<SearchSuggestionDTO> mRecentDatas = new List<SearchSuggestionDTO>();

            // Rows come back ordered by the stored date_and_time column, descending, with at most
            // FrameworkConstants.DB_RECENT_SEARCH_LIMIT of them.
            string selectQuery = "select * from " + TABLE_NAME_RECENT_SEARCH + " order by " + COLUMN_DATE_TIME + " desc limit " + FrameworkConstants.DB_RECENT_SEARCH_LIMIT;

            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(selectQuery, null);
            cursor.MoveToFirst();

            // The Count check keeps the do loop's first pass from mapping a row when the table is
            // empty.
            do
            {
                if (cursor.Count > 0)
                {
                    mRecentDatas.Add(mapCurserToDTO(cursor));
                }
            }
            while (cursor.MoveToNext());

            cursor.Close();
            this.closeDataBase();
            return mRecentDatas;
        }
    }
}
