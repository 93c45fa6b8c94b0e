/*
 * Stores manual entries in Manual_Content_Table: heading, short description, image and JSON paths,
 * category id and bookmark flag. They are served for listing, searching and bookmarking. The
 * listing joins each entry to its category name in ContentCategoryDAO's table and keeps only the
 * entries for which JsonParserBL.getFileGuideJson returns true. The two searches match headings by
 * case-insensitive substring and return SearchResultDTO or SearchSuggestionDTO objects.
 * Bookmarking reads a row by id, changes its flag and writes every column back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Database.Sqlite;
using AlviVex.DAO.Data;
using AlviVex.Utils;
using AlviVex.DTO;
using Android.Database;
using Android.Text;

namespace AlviVex.DAO
{
    class ManualSnapshotDAO : BaseDAO
    {
        public static string TABLE_NAME = "Manual_Content_Table";
        public static string COLUMN_ID = "content_Id";
        public static string COLUMN_CONTENT_TYPE = "contentCategory_Id";
        public static string COLUMN_CONTENT_HEADING = "contentHeading";
        public static string COLUMN_CONTENT_SHORT_DESCRIPTION = "contentShortDescription";
        public static string COLUMN_IMAGE_PATH = "contentImage_Path";
        public static string COLUMN_XML_PATH = "contentXML_Path";
        public static string COLUMN_BOOKMARK = "bookmark";

        /// <summary>
        /// Column list for getDetailManualDetailsByID; it has no category name column, which is why
        /// that read maps with categoryIncluded false.
        /// </summary>
        string[] allColumns = {COLUMN_ID, COLUMN_CONTENT_TYPE, COLUMN_CONTENT_HEADING, COLUMN_CONTENT_SHORT_DESCRIPTION, COLUMN_IMAGE_PATH, COLUMN_XML_PATH, COLUMN_BOOKMARK};

        public ManualSnapshotDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            mContext = context;
        }

        /// <summary>
        /// Inserts every column, including content_Id, so the caller supplies the id; returns the
        /// new row id, or -1 if Insert fails.
        /// </summary>
        public int saveManualSnapshot(BaseSearchSnapShotDTO baseSearchSnapShotDTO, bool firstTime)
        {
            long result = 0;
            this.openDataBase();
            result = this.mSqLiteDatabase.Insert(TABLE_NAME, null, SetContentValues(baseSearchSnapShotDTO));
            this.closeDataBase();
            return (int)result;
        }

        public List<DetailManualDTO> getDetailManualDTOList()
        {
            // The inner join drops entries whose contentCategory_Id has no category row. The where
            // clause skips ids up to and including FrameworkConstants.ID_WARNINGS_AND_INDICATORS,
            // and results are ordered by heading.
            string query = "select * from " + TABLE_NAME + " as mct inner join " + ContentCategoryDAO.TABLE_NAME+" as cct" +
                    " on mct." + COLUMN_CONTENT_TYPE + " = cct." + ContentCategoryDAO.CONTENT_CATEGORY_ID +
                    " where " + COLUMN_ID + " > " + FrameworkConstants.ID_WARNINGS_AND_INDICATORS + " order by " + COLUMN_CONTENT_HEADING + "" + ";";

            List<DetailManualDTO> detailManualList = new List<DetailManualDTO>();


            if (detailManualList.Count > 0)
            {
                detailManualList.Clear();
            }

            this.openDataBase();
            ICursor cursor = this.mSqLiteDatabase.RawQuery(query, null);
            cursor.MoveToFirst();

            // The Count check keeps the first pass of the do loop from mapping a row when the join
            // returns nothing.
            do
            {
                if (cursor.Count > 0)
                {
                    // Each row is mapped once to get its contentXML_Path for the getFileGuideJson
                    // check, then mapped again to be added, so only entries that pass the check
                    // are listed.
                    if (new JsonParserBL(mContext).getFileGuideJson(cursorToManualDetails(cursor, true).contentXML_Path))
                    {
                        detailManualList.Add(cursorToManualDetails(cursor, true));
                    }
                }
            }
            while (cursor.MoveToNext());

            cursor.Close();
            this.closeDataBase();
            return detailManualList;
        }

        public List<SearchResultDTO> getFilterDetailManualDTOResultList(String query)
        {
            List<SearchResultDTO> mGlobalSearchResult = new List<SearchResultDTO>();
            this.openDataBase();
            String filterQuery = "SELECT * " +
                    " FROM " + TABLE_NAME + " " +
                    "WHERE UPPER(" + COLUMN_CONTENT_HEADING + ") LIKE UPPER(?);";

            // The term is upper-cased and wrapped in % so LIKE matches it anywhere in the heading;
            // for example "brake" becomes "%BRAKE%" and finds "Front Brake Pads". query must not
            // be null, because ToUpper is called on it.
            ICursor cursor = this.mSqLiteDatabase.RawQuery(filterQuery, new string[] { "%" + query.ToUpper() + "%" });
            cursor.MoveToFirst();

            do
            {
                if (cursor.Count > 0)
                {
                    mGlobalSearchResult.Add(mapHeadingTOSearchResult(cursor));
                }
            }
            while (cursor.MoveToNext());

            cursor.Close();
            this.closeDataBase();
            return mGlobalSearchResult;
        }

        private ContentValues SetContentValues(BaseSearchSnapShotDTO baseSearchSnapShotDTO)
        {
            ContentValues mContentValues = new ContentValues();
            mContentValues.Put(COLUMN_ID, baseSearchSnapShotDTO.content_Id);
            mContentValues.Put(COLUMN_CONTENT_TYPE, baseSearchSnapShotDTO.contentCategory_Id);
            mContentValues.Put(COLUMN_CONTENT_HEADING, baseSearchSnapShotDTO.contentHeading);
            mContentValues.Put(COLUMN_CONTENT_SHORT_DESCRIPTION, baseSearchSnapShotDTO.contentShortDescription);
            mContentValues.Put(COLUMN_IMAGE_PATH, baseSearchSnapShotDTO.imageThumbnailPath);
            mContentValues.Put(COLUMN_XML_PATH, baseSearchSnapShotDTO.contentXML_Path);
            mContentValues.Put(COLUMN_BOOKMARK, (baseSearchSnapShotDTO.isBookmarked == true) ? 1 : 0);
            return mContentValues;
        }

        /// <summary>
        /// With categoryIncluded true the cursor must also carry the content_category column from
        /// the join. The category id comes from the manual row's contentCategory_Id, which the join
        /// makes equal to the category table's id.
        /// </summary>
        public DetailManualDTO cursorToManualDetails(ICursor mCursor, bool categoryIncluded)
        {
            DetailManualDTO mDetailManualDTO = new DetailManualDTO();
            mDetailManualDTO.contentXML_Path = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_XML_PATH));
            mDetailManualDTO.contentCategory_Id = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_CONTENT_TYPE));
            mDetailManualDTO.contentHeading = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_HEADING));
            mDetailManualDTO.contentShortDescription = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_SHORT_DESCRIPTION));

            if (categoryIncluded)
            {
                ContentCategoryDTO mContentCategoryDTO = new ContentCategoryDTO();
                mContentCategoryDTO.contentCategoryID = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_CONTENT_TYPE));
                mContentCategoryDTO.contentCategory = mCursor.GetString(mCursor.GetColumnIndex(ContentCategoryDAO.CONTENT_CATEGORY));
                mDetailManualDTO.contentCategoryDTO = mContentCategoryDTO;
            }

            mDetailManualDTO.imageThumbnailPath = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_IMAGE_PATH));
            mDetailManualDTO.content_Id = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_ID));
            // Any stored bookmark value above 0 counts as bookmarked, which matches the 1 or 0
            // that SetContentValues writes.
            mDetailManualDTO.isBookmarked = (mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_BOOKMARK)) > 0) ? true : false;

            return mDetailManualDTO;
        }

        private SearchResultDTO mapHeadingTOSearchResult(ICursor mCursor)
        {
            VehicleManualSearchResultDTO mSearchResultDTO = new VehicleManualSearchResultDTO();
            // Each result gets the vehicle_manual string resource as its content type.
            mSearchResultDTO.contentType = mContext.GetString(Resource.String.vehicle_manual);
            mSearchResultDTO.contentID = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_ID));
            // The heading is copied only when it is non-empty, so an empty or null heading leaves
            // the DTO's default value.
            if (!TextUtils.IsEmpty(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_HEADING))))
                mSearchResultDTO.contentHeading = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_HEADING));
            mSearchResultDTO.contentDescription = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_SHORT_DESCRIPTION));
            mSearchResultDTO.jsonPath = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_XML_PATH));

            return mSearchResultDTO;
        }

        public List<SearchSuggestionDTO> getListOfMatchingHeadings(String query)
        {
            List<SearchSuggestionDTO> mGlobalSearchResult = new List<SearchSuggestionDTO>();

            this.openDataBase();
            // Only the heading column is selected, which is all that mapHeadingTORecentSearch
            // reads; matching works as in getFilterDetailManualDTOResultList.
            String filterQuery = "SELECT " + COLUMN_CONTENT_HEADING + " " +
                    " FROM " + TABLE_NAME + " " +
                    "WHERE UPPER(" + COLUMN_CONTENT_HEADING + ") LIKE UPPER(?);";

            ICursor cursor = this.mSqLiteDatabase.RawQuery(filterQuery, new string[] { "%" + query.ToUpper() + "%" });
            cursor.MoveToFirst();

            do
            {
                if (cursor.Count > 0)
                {
                    mGlobalSearchResult.Add(mapHeadingTORecentSearch(cursor));
                }
            }
            while (cursor.MoveToNext());

            cursor.Close();
            this.closeDataBase();
            return mGlobalSearchResult;
        }

        private SearchSuggestionDTO mapHeadingTORecentSearch(ICursor mCursor)
        {
            SearchSuggestionDTO mSearchResultDTO = new SearchSuggestionDTO();
            // Marks these suggestions as built from manual headings rather than from the recent
            // search table.
            mSearchResultDTO.fromRecent = false;
            if (!TextUtils.IsEmpty(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_HEADING))))
                mSearchResultDTO.searchText = mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTENT_HEADING));
            return mSearchResultDTO;
        }

        /// <summary>
        /// contentID must match a row. The row is read first, its flag changed, and all columns
        /// rewritten through SetContentValues, which stores the flag as 1 or 0. Example:
        /// saveBookmarking(15, true) reads entry 15 and updates it with bookmark = 1.
        /// </summary>
        public void saveBookmarking(int contentID, bool bookmarked)
        {
            int isBookmarked = 0;
            if (bookmarked)
            {
                isBookmarked = 1;
            }

            // getDetailManualDetailsByID opens and closes the database itself, so it runs before
            // this method's openDataBase.
            DetailManualDTO mDetailManualDTO = getDetailManualDetailsByID(contentID);
            mDetailManualDTO.isBookmarked = bookmarked;

            this.openDataBase();
            int updateRows = mSqLiteDatabase.Update(TABLE_NAME, SetContentValues(mDetailManualDTO), COLUMN_ID + "=?", new string[] { contentID.ToString() });
            this.closeDataBase();
        }

        public DetailManualDTO getDetailManualDetailsByID(int contentID)
        {
            this.openDataBase();
            // Selects allColumns for the row whose content_Id matches, and the mapping below reads
            // from the first row, so contentID must match a stored entry.
            ICursor curser = mSqLiteDatabase.Query(TABLE_NAME, allColumns, COLUMN_ID + "=?", new string[] { contentID.ToString() }, null, null, null, null);
            if (curser != null)
                curser.MoveToFirst();
            DetailManualDTO mDetailManualDTO = cursorToManualDetails(curser, false);
            if (curser != null)
                curser.Close();
            this.closeDataBase();

            return mDetailManualDTO;
        }
    }
}
