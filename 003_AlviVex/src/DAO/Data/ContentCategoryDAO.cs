/*
 * Reads and writes content categories in Content_Category_Table through the SQLite handles
 * inherited from BaseDAO. Saving first looks a category up by name, ignoring ASCII case, and
 * inserts only when no row with a positive id is found, so callers get back either the existing id
 * or the new row id to link other rows to. Each public method wraps its database work in
 * openDataBase and closeDataBase. The private lookup opens and closes the database on its own, so
 * the save calls it before its own openDataBase.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AlviVex.DTO;
using Android.Database.Sqlite;
using AlviVex.Utils;
using Android.Database;

namespace AlviVex.DAO.Data
{
    class ContentCategoryDAO : BaseDAO
    {
        public static string TABLE_NAME = "Content_Category_Table";
        public static string CONTENT_CATEGORY_ID = "content_category_id";
        public static string CONTENT_CATEGORY = "content_category";

        public ContentCategoryDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            mContext = context;
        }

        /// <summary>
        /// Returns the existing category id when a case-insensitive name match is found; otherwise
        /// it returns the new row id from Insert, which is -1 if the insert fails, narrowed from
        /// long to int. Example: saving "Engine" when "ENGINE" is stored with id 4 returns 4
        /// without inserting.
        /// </summary>
        public int saveIfContentCategoryNotExist(ContentCategoryDTO contentCategoryDTO, Boolean firstTime)
        {
            long result = 0;
            ContentCategoryDTO contentCategory = getContentCategoryWithName(contentCategoryDTO.contentCategory);

            if (contentCategory != null && contentCategory.contentCategoryID > 0)
            {
                return contentCategory.contentCategoryID;
            }

            this.openDataBase();
            result = this.mSqLiteDatabase.Insert(TABLE_NAME, null, setContentCategoryValue(contentCategoryDTO));
            this.closeDataBase();
            
            return (int)result;
        }

        public List<ContentCategoryDTO> getAllContentCategory()
        {
            List<ContentCategoryDTO> contentCategories = new List<ContentCategoryDTO>();
            string query = "SELECT * FROM " + TABLE_NAME;
            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(query, null);
            // On an empty table MoveToFirst fails but the do body still runs once; the Count check
            // keeps that pass from mapping a row that does not exist.
            cursor.MoveToFirst();
            do
            {
                if (cursor.Count > 0)
                {
                    contentCategories.Add(mapCurserToDTO(cursor));
                }
            }
            while (cursor.MoveToNext());
            cursor.Close();
            this.closeDataBase();
            return contentCategories;
        }

        private ContentCategoryDTO getContentCategoryWithName(String contentcategory)
        {
            ContentCategoryDTO contentCategory = null;

            string query = "SELECT * FROM " + TABLE_NAME + " WHERE " + CONTENT_CATEGORY + "=? COLLATE NOCASE;";
            
            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(query, new String[] { contentcategory });

            if (cursor.MoveToFirst())
            {
                contentCategory = mapCurserToDTO(cursor);
            }
            cursor.Close();
            this.closeDataBase();

            return contentCategory;
        }

        private ContentValues setContentCategoryValue(ContentCategoryDTO contentCategoryDTO)
        {
            ContentValues mContentValues = new ContentValues();
            
            // The id column is written only when the DTO carries a positive id, so a new category
            // with id 0 gets whatever id the table assigns.
            if (contentCategoryDTO.contentCategoryID > 0)
                mContentValues.Put(CONTENT_CATEGORY_ID, contentCategoryDTO.contentCategoryID);

            mContentValues.Put(CONTENT_CATEGORY, contentCategoryDTO.contentCategory);
            return mContentValues;
        }

        private ContentCategoryDTO mapCurserToDTO(ICursor cursor)
        {
            ContentCategoryDTO contentCategory = new ContentCategoryDTO();
            contentCategory.contentCategoryID = cursor.GetInt(cursor.GetColumnIndex(CONTENT_CATEGORY_ID));
            contentCategory.contentCategory = cursor.GetString(cursor.GetColumnIndex(CONTENT_CATEGORY));
            return contentCategory;
        }
    }
}
