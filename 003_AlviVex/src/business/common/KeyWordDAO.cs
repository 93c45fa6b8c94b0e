/*
 * Stores search keywords in a SQLite table and answers keyword searches in two ways: as plain
 * suggestion texts, or joined through a keyword-to-manual connector table to manual snapshot rows
 * that become search results. Saving first looks the keyword up case-insensitively and reuses its
 * id, so no second row is added when a match exists. Every public method opens the database, runs
 * its query and closes it again before returning.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using AlviVex.DAO;
using AlviVex.DAO.Data;
using AlviVex.DTO;

namespace AlviVex.business.common
{
    public class KeyWordDAO : BaseDAO
    {
        protected static string TABLE_NAME = "Key_Word_Table";
        protected static string COLUMN_KEYWORD_ID = "key_word_id";
        protected static string COLUMN_KEYWORD = "keyword";

        public KeyWordDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            // The context is kept for mapKeywordTOSearchResult, which reads the manual filter
            // label from resources.
            mContext = context;
        }

        /**
		 * This function is used save the
		 *
		 * @param keywordDTO instance of KeywordDTO
		 * @return inserted _id
		 */
        public int saveIfKeyWordNotExist(KeywordDTO keywordDTO, bool firstTime)
        {
            // Holds the existing id when one is found, otherwise the row id from Insert, which
            // SQLite returns as -1 on failure; it is cast to int.
            long insertedID = 0;
            var dbKeywordDTO = getKeyWordWithName(keywordDTO.keyWord);
            // An id of zero or less counts as not found, so the keyword is inserted.
            if (dbKeywordDTO != null && dbKeywordDTO.keyWordID > 0)
                return dbKeywordDTO.keyWordID;

            openDataBase();
            insertedID = mSqLiteDatabase.Insert(TABLE_NAME, null,
                    setContentValue(keywordDTO));
            closeDataBase();

            return (int)insertedID;
        }

        /**
		 * To fetch base on key word
		 * @param keyword
		 * @return object of keyword dto
		 */
        private KeywordDTO getKeyWordWithName(string keyword)
        {
            KeywordDTO keywordDTO = null;
            // COLLATE NOCASE makes "Brake" and "brake" match, so the lookup ignores ASCII case.
            string rawQuery = "SELECT * FROM " + TABLE_NAME + " WHERE " + COLUMN_KEYWORD + "=? COLLATE NOCASE;";
            string[] arg = { keyword };
            openDataBase();
            ICursor cursor = ReadableDatabase.RawQuery(rawQuery, arg);
            // Only the first matching row is mapped; null means no match.
            if (cursor.MoveToFirst())
            {
                keywordDTO = mapCursorToDTO(cursor);
            }
            cursor.Close();
            closeDataBase();
            return keywordDTO;
        }

        /**
		 * To fetch the list of Matching keyword DTO from key word query
		 * @return List<SearchSuggestionDTO> - matching keywords
		 */
        public List<SearchSuggestionDTO> getMatchingKeyWordsList(string query)
        {
            List<SearchSuggestionDTO> keyWordDTOList = new List<SearchSuggestionDTO>();
            openDataBase();
            var rawQuery = "SELECT " + COLUMN_KEYWORD + " FROM " + TABLE_NAME + " WHERE UPPER(" + COLUMN_KEYWORD +
                    ") LIKE UPPER(?);";
            // Both sides are upper-cased and wrapped in %, so "oil" becomes "%OIL%" and matches
            // any keyword containing it, such as "Engine Oil".
            string[] args = { "%" + query.ToUpper() + "%" };

            ICursor mCursor = mSqLiteDatabase.RawQuery(rawQuery, args);
            mCursor.MoveToFirst();
            // The do-while runs once even on an empty cursor; the Count check keeps that pass from
            // reading a row, so an empty result gives an empty list.
            do
            {
                if (mCursor.Count > 0)
                {
                    keyWordDTOList.Add(mapKeywordTORecentSearch(mCursor));
                }
            } while (mCursor.MoveToNext());
            mCursor.Close();
            closeDataBase();
            return keyWordDTOList;
        }
        /**
		 * To fetch the list of Matching keyword DTO from key word query
		 * @return List<SearchResultDTO> - manual entries linked to the matching keywords
		 */
        public List<SearchResultDTO> getMatchingKeyWordsTOManualList(string query)
        {
            List<SearchResultDTO> keyWordDTOList = new List<SearchResultDTO>();

            openDataBase();
            // Each keyword row is joined to its connector rows and then to the manual snapshot row
            // they point at, so one keyword linked to three manuals yields three rows.
            var rawQuery = "SELECT * FROM (" + TABLE_NAME + " kt INNER JOIN " +
                KeyWordManualConnectorDAO.TABLE_NAME + " kmc ON kt." + COLUMN_KEYWORD_ID +
                    " = kmc." + KeyWordManualConnectorDAO.COLUMN_KEYWORD_ID + ") INNER JOIN " +
                    ManualSnapshotDAO.TABLE_NAME + " mst ON kmc." + KeyWordManualConnectorDAO.COLUMN_CONTENT_MANUAL_ID +
                    " = mst." + ManualSnapshotDAO.COLUMN_ID + " WHERE UPPER(kt." + COLUMN_KEYWORD +
                    ") LIKE UPPER(?) ;";
            string[] args = { "%" + query.ToUpper() + "%" };

            ICursor mCursor = mSqLiteDatabase.RawQuery(rawQuery, args);
            mCursor.MoveToFirst();
            do
            {
                if (mCursor.Count > 0)
                {
                    keyWordDTOList.Add(mapKeywordTOSearchResult(mCursor));
                }
            } while (mCursor.MoveToNext());
            mCursor.Close();
            closeDataBase();
            return keyWordDTOList;
        }

        private SearchResultDTO mapKeywordTOSearchResult(ICursor mCursor)
        {
            // Results are tagged with the manual filter label; SearchBL dedupes on contentType
            // plus contentID, so a manual found both by heading and by keyword appears once.
            VehicleManualSearchResultDTO keywordDTO = new VehicleManualSearchResultDTO();
            keywordDTO.contentType = mContext.GetString(Resource.String.filter_manual);
            keywordDTO.contentID = mCursor.GetInt(mCursor.GetColumnIndex(ManualSnapshotDAO.COLUMN_ID));
            keywordDTO.contentHeading = mCursor.GetString(mCursor.GetColumnIndex(ManualSnapshotDAO.COLUMN_CONTENT_HEADING));
            keywordDTO.contentDescription = mCursor.GetString(mCursor.GetColumnIndex(ManualSnapshotDAO.COLUMN_CONTENT_SHORT_DESCRIPTION));
            keywordDTO.jsonPath = mCursor.GetString(mCursor.GetColumnIndex(ManualSnapshotDAO.COLUMN_XML_PATH));

            return keywordDTO;
        }

        private SearchSuggestionDTO mapKeywordTORecentSearch(ICursor mCursor)
        {
            SearchSuggestionDTO keywordDTO = new SearchSuggestionDTO();
            keywordDTO.searchText = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_KEYWORD));
            keywordDTO.fromRecent = false;
            return keywordDTO;
        }

        private ContentValues setContentValue(KeywordDTO keywordDTO)
        {
            ContentValues contentValues = new ContentValues();
            // The id column is only written when the DTO already carries a positive id; otherwise
            // it is left out of the insert.
            if (keywordDTO.keyWordID > 0)
            {
                contentValues.Put(COLUMN_KEYWORD_ID, keywordDTO.keyWordID);
            }
            contentValues.Put(COLUMN_KEYWORD, keywordDTO.keyWord);
            return contentValues;
        }

        private KeywordDTO mapCursorToDTO(ICursor cursor)
        {
            KeywordDTO keywordDTO = new KeywordDTO();
            keywordDTO.keyWordID = cursor.GetInt(cursor.GetColumnIndex(COLUMN_KEYWORD_ID));
            keywordDTO.keyWord = cursor.GetString(cursor.GetColumnIndex(COLUMN_KEYWORD));
            return keywordDTO;
        }
    }
}
