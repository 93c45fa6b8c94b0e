/*
 * Links keywords to manual content entries through rows of Keyword_Content_Mapping_Table. Each row
 * holds a keyword id and a content manual id plus the row's own mapping id. saveOrRetrieve looks
 * the pair up with checkMappingPresent and inserts a new row only when no stored row for that pair
 * has a positive mapping id, so a pair already mapped is not stored again. checkMappingPresent
 * opens and closes the database on its own, before saveOrRetrieve opens it for the insert.
 */
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using System;
using System.Linq;
using AlviVex.DTO;

namespace AlviVex.DAO.Data
{
    class KeyWordManualConnectorDAO : BaseDAO
    {
        public static string TABLE_NAME = "Keyword_Content_Mapping_Table";
        public static string COLUMN_KEYWORD_ID = "keyWord_id";
        public static string COLUMN_KEYWORD_MAPPING_ID = "content_mapping_id";
        public static string COLUMN_CONTENT_MANUAL_ID = "content_manual_id";
        
        public KeyWordManualConnectorDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            mContext = context;
        }

        /// <summary>
        /// Returns the stored content_mapping_id for an existing pair; otherwise it returns the row
        /// id from Insert, or -1 if the insert fails. Example: keyword 7 already mapped to manual
        /// 12 as id 30 returns 30 and writes nothing.
        /// </summary>
        public int saveOrRetrieve(KeyWordContentMappingDTO keyWordContentMappingDTO, Boolean firstTime)
        {
            KeyWordContentMappingDTO mKeyWordContentMapping = checkMappingPresent(keyWordContentMappingDTO);

            if (mKeyWordContentMapping != null)
            {
                if (mKeyWordContentMapping.content_mapping_id > 0)
                {
                    return mKeyWordContentMapping.content_mapping_id;
                }
            }
           
            this.openDataBase();
            long result = this.mSqLiteDatabase.Insert(TABLE_NAME, null, setContentValue(keyWordContentMappingDTO));
            this.closeDataBase();

            return (int)result;
        }


        private ContentValues setContentValue(KeyWordContentMappingDTO keyWordContentMappingDTO)
        {
            ContentValues mContentValues = new ContentValues();
           
            // content_mapping_id is not written, so the table supplies it for new rows.
            mContentValues.Put(COLUMN_KEYWORD_ID, keyWordContentMappingDTO.keyword_id);
            mContentValues.Put(COLUMN_CONTENT_MANUAL_ID, keyWordContentMappingDTO.content_manual_id);
            return mContentValues;
        }

        public KeyWordContentMappingDTO checkMappingPresent(KeyWordContentMappingDTO keyWordContentMappingDTO)
        {
            KeyWordContentMappingDTO keyWordContentMappingDTOresult = null;

            string selectQuery = "select * from " + TABLE_NAME + " where " + COLUMN_KEYWORD_ID + "=? and " + COLUMN_CONTENT_MANUAL_ID + "=?";

            this.openDataBase();
            // Both ids are passed as strings because RawQuery takes its selection arguments as a
            // string array; only the first matching row is read.
            ICursor cursor = this.mSqLiteDatabase.RawQuery(selectQuery, new string[] { keyWordContentMappingDTO.keyword_id.ToString(),
                keyWordContentMappingDTO.content_manual_id.ToString() });

            if (cursor.MoveToFirst())
            {
                keyWordContentMappingDTOresult = cursorToKeyWordContentMapping(cursor);
            }
            cursor.Close();
            this.closeDataBase();

            return keyWordContentMappingDTOresult;
        }

        public KeyWordContentMappingDTO cursorToKeyWordContentMapping(ICursor mCursor)
        {
            KeyWordContentMappingDTO mKeyWordContentMappingDTO = new KeyWordContentMappingDTO();
          
            mKeyWordContentMappingDTO.content_manual_id = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_CONTENT_MANUAL_ID));
            mKeyWordContentMappingDTO.keyword_id = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_KEYWORD_ID));
            mKeyWordContentMappingDTO.content_mapping_id = mCursor.GetInt(mCursor.GetColumnIndex(COLUMN_KEYWORD_MAPPING_ID));
            return mKeyWordContentMappingDTO;
        }        
    }
}
