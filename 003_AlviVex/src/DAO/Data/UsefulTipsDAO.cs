/*
 * Writes and reads useful tips in Useful_Tips_Table, each tied to a content id and a category.
 * Saving always inserts, with no duplicate check, and leaves tip_id to the table; reading returns
 * every row with tip_id filled in from the database. Both methods open and close the database
 * around their own work.
 */
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Database.Sqlite;
using AlviVex.DTO;
using Android.Database;

namespace AlviVex.DAO.Data
{
    class UsefulTipsDAO : BaseDAO
    {
        protected static string TABLE_NAME = "Useful_Tips_Table";
        protected static string TIP_ID = "tip_id";
        protected static string CONTENT_ID = "content_Id";
        protected static string TIP = "tip";
        protected static string TIP_CATEGORY = "tipCategory";

        public UsefulTipsDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            mContext = context;
        }

        /// <summary>
        /// Returns the new row id, or -1 if Insert fails; saving the same tip twice stores two
        /// rows.
        /// </summary>
        public int saveCarHealthTip(UsefulTipDTO usefulTipDTO)
        {
            long result = 0;

            this.openDataBase();
            result = this.mSqLiteDatabase.Insert(TABLE_NAME, null, setUsefulTip(usefulTipDTO));
            this.closeDataBase();

            return (int)result;
        }

        private ContentValues setUsefulTip(UsefulTipDTO usefulTipDTO)
        {
            ContentValues mContentValues = new ContentValues();

            mContentValues.Put(CONTENT_ID, usefulTipDTO.content_Id);
            mContentValues.Put(TIP_CATEGORY, usefulTipDTO.category);
            mContentValues.Put(TIP, usefulTipDTO.tip);
            return mContentValues;
        }

        public List<UsefulTipDTO> getAllUsefulTips()
        {
            List<UsefulTipDTO> mData = new List<UsefulTipDTO>();
            string query = "SELECT * FROM " + TABLE_NAME;
            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(query, null);
            cursor.MoveToFirst();

            // On an empty table the do body still runs once after MoveToFirst fails, and the Count
            // check keeps that pass from adding anything.
            do
            {
                if (cursor.Count > 0)
                {
                    mData.Add(cursorToTipDetails(cursor));
                }
            }
            while (cursor.MoveToNext());

            cursor.Close();
            this.closeDataBase();
            return mData;
        }

        private UsefulTipDTO cursorToTipDetails(ICursor cursor)
        {
            UsefulTipDTO mUsefulTipDTO = new UsefulTipDTO();
            // tip_id is read back here although setUsefulTip never writes it.
            mUsefulTipDTO.tip_Id = cursor.GetInt(cursor.GetColumnIndex(TIP_ID));
            mUsefulTipDTO.content_Id = cursor.GetInt(cursor.GetColumnIndex(CONTENT_ID));
            mUsefulTipDTO.category = cursor.GetString(cursor.GetColumnIndex(TIP_CATEGORY));
            mUsefulTipDTO.tip = cursor.GetString(cursor.GetColumnIndex(TIP));

            return mUsefulTipDTO;
        }
    }
}
