/*
 * Stores records of downloaded vehicle data in Vehicle_Information_Table, keyed by data
 * identifier. Save, update, lookup and delete each open the shared database, run one statement and
 * close it again. getContentValuesForDTO builds the row written by both save and update.
 * cursorToVehicleInformation turns a stored row back into a VehicleInformationDTO marked as
 * downloaded. Rows can be found by data identifier or by model name, and getAllVehicleInformation
 * returns every row.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using AlviVex.DTO;

namespace AlviVex.DAO.Data
{
	public class VehicleInformationDAO:BaseDAO
	{
		public VehicleInformationDAO (Context context) : base (context, DATABASE_NAME, null, DATABASE_VERSION)

		{

			mContext = context;
		}



		private static string TABLE_NAME = "Vehicle_Information_Table";
		private static string COL_DATA_IDENTIFIER = "data_identifier";
		private static string COL_MODEL_NAME = "model_name";
		private static string COL_MODEL_EDITION = "model_edition";
		private static string COL_THUMBNAIL_URL = "thumbnail_url";
		private static string COL_DATA_DOWNLOAD_DATE = "data_download_date";
		private static string COL_DOWNLOADED_DATA_LOCAL_URL = "downloaded_data_local_url";
		private static string COL_DOWNLOADED_DATA_VERSION = "downloaded_data_version";
		private static string COL_DOWNLOADED_DATA_SIZE = "downloaded_data_size";
		private static string COL_DOWNLOADED_DATA_CHECKSUM = "downloaded_data_checksum";
		private static string COL_DOWNLOADED_DATA_MIN_APP_VERSION = "downloaded_data_min_app_version";
		private static string COL_DOWNLOADED_DATA_MAX_APP_VERSION = "downloaded_data_max_app_version";


		public int saveVehicleInformation(VehicleInformationDTO vehicleInformationDTO){

			openDataBase ();
			// Returns the new row id narrowed to int, or -1 if SQLite rejects the insert.
			long vehicleDTO = mSqLiteDatabase.Insert(TABLE_NAME, null, getContentValuesForDTO (vehicleInformationDTO));
			closeDataBase ();
			return (int)vehicleDTO;
		}


		public int updateVehicleInformation(VehicleInformationDTO aVehicleInformationDTO){

			openDataBase ();
			String[] values = { aVehicleInformationDTO.mDataIdentifier };
			// Matches on the identifier through a bound argument and returns the number of rows
			// changed. The result is 0 when no row has that identifier. The same ContentValues are
			// used as for insert, so the identifier column is rewritten with its own value.
			int count = mSqLiteDatabase.Update(TABLE_NAME, getContentValuesForDTO (aVehicleInformationDTO), COL_DATA_IDENTIFIER+" = ?", values);
			closeDataBase ();
			return count;
		}

		public VehicleInformationDTO getVehicleInformation(String aDataIdentifier){

			openDataBase();

			// Passing null for the columns selects them all. The result is null when no row
			// matches, and only the first match is used.
			ICursor cursor = mSqLiteDatabase.Query(TABLE_NAME, null, COL_DATA_IDENTIFIER +" = ?",  new String[] {aDataIdentifier}, null, null, null);

			VehicleInformationDTO vehicleInformationDTO = null;

			if (cursor.MoveToFirst()) {
				
				vehicleInformationDTO = cursorToVehicleInformation (cursor);
			}

			cursor.Close();

			closeDataBase();


			return vehicleInformationDTO;

		}

		public VehicleInformationDTO getVehicleDownloadInformation(String modelName){

			openDataBase();

			// Works like the identifier lookup but is keyed on model name. When several rows share
			// a model name, only the first one returned is used.
			ICursor cursor = mSqLiteDatabase.Query(TABLE_NAME, null, COL_MODEL_NAME+" = ?",  new String[] {modelName}, null, null, null);

			VehicleInformationDTO vehicleInformationDTO = null;

			if (cursor.MoveToFirst()) {

				vehicleInformationDTO = cursorToVehicleInformation (cursor);
			}

			cursor.Close();

			closeDataBase();


			return vehicleInformationDTO;

		}

		//deleting vehicle information
		public void deleteVehicleInformation (string aDataIdentifier)
		{

			openDataBase ();

			// Deleting an identifier that has no row changes nothing.
			mSqLiteDatabase.Delete (TABLE_NAME, COL_DATA_IDENTIFIER +" = ?",  new String[] {aDataIdentifier});
			closeDataBase ();

		}

		private ContentValues getContentValuesForDTO(VehicleInformationDTO aVehicleInformationDTO){



			ContentValues cv = new ContentValues ();

			// Only the identifier, model name, edition, thumbnail URL and data version come from
			// the DTO. The other columns below get the same fixed literal values on every save and
			// update.
			cv.Put (COL_DATA_IDENTIFIER,aVehicleInformationDTO.mDataIdentifier);
			cv.Put (COL_MODEL_NAME, aVehicleInformationDTO.mModelName);
			cv.Put (COL_MODEL_EDITION, aVehicleInformationDTO.mModelEdition);
			cv.Put (COL_THUMBNAIL_URL,aVehicleInformationDTO.mThumbnailURL);
			cv.Put (COL_DATA_DOWNLOAD_DATE, 12072017);
			cv.Put (COL_DOWNLOADED_DATA_LOCAL_URL, "url");
			cv.Put (COL_DOWNLOADED_DATA_VERSION, aVehicleInformationDTO.mDataVersion);
			cv.Put (COL_DOWNLOADED_DATA_SIZE, 25014);
			cv.Put (COL_DOWNLOADED_DATA_CHECKSUM, "check");
			cv.Put (COL_DOWNLOADED_DATA_MIN_APP_VERSION, 0);
			cv.Put (COL_DOWNLOADED_DATA_MAX_APP_VERSION, 1.1);
			return cv;



		}

		public List<VehicleInformationDTO> getAllVehicleInformation(){


			List<VehicleInformationDTO> vehiclesList = new List<VehicleInformationDTO> ();
			string selectQuery = "SELECT * FROM " + TABLE_NAME;
			openDataBase();



			ICursor cursor = ReadableDatabase.RawQuery(selectQuery, null);

			// The do-while body runs once even on an empty result. The Count check stops that pass
			// from adding a row, so an empty table gives an empty list.
			cursor.MoveToFirst ();



			do {
				if (cursor.Count > 0) {

					vehiclesList.Add (cursorToVehicleInformation (cursor));
				}

			} while (cursor.MoveToNext ());


			cursor.Close();

			closeDataBase ();


			return vehiclesList;

		}

		//converting cursor to dto
		private VehicleInformationDTO cursorToVehicleInformation (ICursor cursor)
		{
			VehicleInformationDTO aVehicleInformationDTO = new VehicleInformationDTO ();
			aVehicleInformationDTO.mDataIdentifier = cursor.GetString (cursor.GetColumnIndex (COL_DATA_IDENTIFIER));
			aVehicleInformationDTO.mModelName = cursor.GetString (cursor.GetColumnIndex (COL_MODEL_NAME));
			aVehicleInformationDTO.mModelEdition = cursor.GetString (cursor.GetColumnIndex (COL_MODEL_EDITION));
			aVehicleInformationDTO.mThumbnailURL = cursor.GetString (cursor.GetColumnIndex (COL_THUMBNAIL_URL));
			// The download date and size are read as longs, the version fields as int, and the max
			// app version as a double narrowed to float.
			aVehicleInformationDTO.mDataDownloadDate = cursor.GetLong (cursor.GetColumnIndex (COL_DATA_DOWNLOAD_DATE));
			aVehicleInformationDTO.mDownloadedDataLocalUrl = cursor.GetString (cursor.GetColumnIndex (COL_DOWNLOADED_DATA_LOCAL_URL));
			aVehicleInformationDTO.mDataVersion = cursor.GetInt (cursor.GetColumnIndex (COL_DOWNLOADED_DATA_VERSION));
			aVehicleInformationDTO.mDownloadedDataChecksum = cursor.GetString (cursor.GetColumnIndex (COL_DOWNLOADED_DATA_CHECKSUM));
			aVehicleInformationDTO.mDownloadedDataSize = cursor.GetLong (cursor.GetColumnIndex (COL_DOWNLOADED_DATA_SIZE));
			aVehicleInformationDTO.mDownloadedDataMinAppVersion = cursor.GetInt (cursor.GetColumnIndex (COL_DOWNLOADED_DATA_MIN_APP_VERSION));
			aVehicleInformationDTO.mDownloadedDataMaxAppVersion = (float)cursor.GetDouble (cursor.GetColumnIndex (COL_DOWNLOADED_DATA_MAX_APP_VERSION));

			// Every DTO built from a stored row is flagged as downloaded.
			aVehicleInformationDTO.mDownloaded = true;
			return aVehicleInformationDTO;
		}
	}
}
