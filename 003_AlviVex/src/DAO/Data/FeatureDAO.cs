/*
 * Stores feature names in Feature_Table and reads them back as FeatureDTOs, using the database
 * handles inherited from BaseDAO. saveIfFeatureNotExist reuses the id of a row whose name matches,
 * ignoring ASCII case, and inserts only when none is found. getAllFeature returns every row
 * unfiltered. The private name lookup opens and closes the database itself, so the save calls it
 * before its own openDataBase.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Database.Sqlite;
using AlviVex.DTO;
using AlviVex.Utils;
using Android.Database;

namespace AlviVex.DAO.Data
{
    public class FeatureDAO : BaseDAO
    {
        protected static string TABLE_NAME = "Feature_Table";
        protected static string FEATURE_ID = "feature_id";
        protected static string FEATURE = "feature";

        public FeatureDAO(Context context) : base(context, DATABASE_NAME, null, DATABASE_VERSION)
        {
            mContext = context;
        }


        public int saveIfFeatureNotExist(FeatureDTO featureDTO, Boolean firstTime)
        {
            long result = 0;
            // A null DTO skips both the lookup and the insert, so the method returns 0.
            if (featureDTO != null)
            {
                FeatureDTO feature = getFeatureWithName(featureDTO.feature);

                if (feature != null && feature.featureID > 0)
                {
                    return feature.featureID;
                }

                this.openDataBase();
                // Insert returns the new row id, or -1 on failure; either value is narrowed to int
                // on return.
                result = this.mSqLiteDatabase.Insert(TABLE_NAME, null, setFeatureValue(featureDTO));
                this.closeDataBase();
            }

            return (int)result;
        }

        public List<FeatureDTO> getAllFeature()
        {
            List<FeatureDTO> featureDTOs = new List<FeatureDTO>();
            string query = "SELECT * FROM " + TABLE_NAME;
            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(query, null);
            cursor.MoveToFirst();
            // The Count check stops the single forced pass of this do loop from mapping a row when
            // the table is empty.
            do
            {
                if (cursor.Count > 0)
                {
                    featureDTOs.Add(mapCurserToDTO(cursor));
                }
            }
            while (cursor.MoveToNext());
            cursor.Close();
            this.closeDataBase();
            return featureDTOs;
        }

        private FeatureDTO getFeatureWithName(String feature)
        {
            FeatureDTO featureDTO = null;

            string query = "SELECT * FROM " + TABLE_NAME + " WHERE " + FEATURE + "=? COLLATE NOCASE;";
            
            this.openDataBase();
            ICursor cursor = this.ReadableDatabase.RawQuery(query, new String[] { feature });
            if (cursor.MoveToFirst())
            {
                featureDTO = mapCurserToDTO(cursor);
            }
            cursor.Close();
            this.closeDataBase();

            return featureDTO;
        }

        private ContentValues setFeatureValue(FeatureDTO featureDTO)
        {
            ContentValues mContentValues = new ContentValues();
            
            // featureID is written only when it is positive; otherwise the column is left for the
            // table to fill.
            if (featureDTO.featureID > 0)
                mContentValues.Put(FEATURE_ID, featureDTO.featureID);

            mContentValues.Put(FEATURE, featureDTO.feature);
            return mContentValues;
        }

        private FeatureDTO mapCurserToDTO(ICursor cursor)
        {
            FeatureDTO featureDTO = new FeatureDTO();
            featureDTO.featureID = cursor.GetInt(cursor.GetColumnIndex(FEATURE_ID));
            featureDTO.feature = cursor.GetString(cursor.GetColumnIndex(FEATURE));
            return featureDTO;
        }
    }
}
