/*
 * Creates the app's SQLite tables when the database file is first made, keeps one shared writable
 * handle in mSqLiteDatabase, and offers bulk row deletion. The four-argument constructor opens the
 * writable database at once, while the five-argument one leaves the handle null until openDataBase
 * runs. deleteTables and deleteTablesFirstTime each open the handle, empty a fixed list of tables
 * and then close it, so openDataBase must run again before mSqLiteDatabase is used afterwards.
 */
using System;
using AlviVex.Utils;
using Android.Database.Sqlite;
using Android.Content;
using Android.Database;


namespace AlviVex.DAO
{
    public class BaseDAO:SQLiteOpenHelper
    {
        public static int DATABASE_VERSION = 2;
        public static String DATABASE_NAME = "kyc_search_snapshot.db";
        protected Context mContext = null;
        /// <summary>
        /// Shared handle used by openDataBase, closeDataBase and the delete methods; it is null
        /// until the four-argument constructor or openDataBase fills it.
        /// </summary>
        protected SQLiteDatabase mSqLiteDatabase = null;





        /// <summary>
        /// Leaves mSqLiteDatabase null, so openDataBase must run before closeDataBase, or Close is
        /// called on null.
        /// </summary>
        public BaseDAO(Context context, string name, SQLiteDatabase.ICursorFactory factory, int version, IDatabaseErrorHandler errorHandler)
            : base(context, name, factory, version, errorHandler)
        {
        }

        public BaseDAO(Context context, String name, SQLiteDatabase.ICursorFactory factory, int version)
            : base(context, name, factory, version)
        {
            // Reading WritableDatabase opens or creates the file, running OnCreate first when the
            // database does not exist yet.
            mSqLiteDatabase = WritableDatabase;
        }

        /// <summary>
        /// Runs only when the database file is first created, with one ExecSQL per CreateQueries
        /// statement; an existing file never re-runs it.
        /// </summary>
        public override void OnCreate(SQLiteDatabase db)
        {
            CreateQueries queries = new CreateQueries();

            db.ExecSQL(queries.CREATE_MANUAL_SNAPSHOT_TABLE);
            db.ExecSQL(queries.CREATE_USER_PROFILE_TABLE);
            db.ExecSQL(queries.CREATE_KEYWORD_TABLE);
            db.ExecSQL(queries.CREATE_KEYWORD_CONTENT_MAPPING);
            db.ExecSQL(queries.CREATE_CONTENT_CATEGORY_TABLE);
            db.ExecSQL(queries.CREATE_RECENT_SEARCH_TABLE);
            db.ExecSQL(queries.CREATE_FEATURE_TABLE);
            db.ExecSQL(queries.CREATE_VIDEO_TABLE);
            db.ExecSQL(queries.CREATE_USEFUL_TIPS_TABLE);
            db.ExecSQL(queries.CREATE_VEHICLE_INFORMATION_TABLE);

        }

        /// <summary>
        /// Empty: when the stored version is lower than the one passed to the base constructor, the
        /// framework calls this and then records the new version, so no table changes.
        /// </summary>
        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
        }


        /// <summary>
        /// Get writable database instance
        /// </summary>
        public void openDataBase()
        {
            // Gets a new handle only when none was obtained or the last one was closed, for
            // example after deleteTables; otherwise the open handle is reused.
            if (mSqLiteDatabase == null)
            {
                mSqLiteDatabase = this.WritableDatabase;
            }
            else
            {
                if (!mSqLiteDatabase.IsOpen)
                {
                    mSqLiteDatabase = this.WritableDatabase;
                }
            }
        }

        /// <summary>
        /// Close database which was obtained as writable
        /// </summary>
        public void closeDataBase()
        {
            // Throws NullReferenceException if no handle was ever obtained.
            mSqLiteDatabase.Close();
        }

        /// <summary>
        /// Removes rows but keeps the table definitions; User_Profile and Vehicle_Information_Table
        /// keep their rows.
        /// </summary>
        public void deleteTables()
        {
            openDataBase();
            deleteTablesFromDB(mSqLiteDatabase);
            closeDataBase();
        }
        /// <summary>
        /// Same as deleteTables but also empties Vehicle_Information_Table; User_Profile is left
        /// alone by both.
        /// </summary>
        public void deleteTablesFirstTime()
        {
            openDataBase();
            deleteTablesFromDBFirstTime(mSqLiteDatabase);
            closeDataBase();
        }
        private void deleteTablesFromDB(SQLiteDatabase db)
        {
            // Delete with a null where clause removes every row of the table.
            db.Delete("Manual_Content_Table", null, null);
            db.Delete("Key_Word_Table", null, null);
            db.Delete("Keyword_Content_Mapping_Table", null, null);
            db.Delete("Content_Category_Table", null, null);
            db.Delete("Recent_Search_Table", null, null);
            db.Delete("Feature_Table", null, null);
            db.Delete("Video_Table", null, null);
            db.Delete("Useful_Tips_Table", null, null);


        }
        private void deleteTablesFromDBFirstTime(SQLiteDatabase db)
        {
            db.Delete("Manual_Content_Table", null, null);
            db.Delete("Key_Word_Table", null, null);
            db.Delete("Keyword_Content_Mapping_Table", null, null);
            db.Delete("Content_Category_Table", null, null);
            db.Delete("Recent_Search_Table", null, null);
            db.Delete("Feature_Table", null, null);
            db.Delete("Video_Table", null, null);
            db.Delete("Useful_Tips_Table", null, null);
            db.Delete("Vehicle_Information_Table", null, null);


        }

    }
}
