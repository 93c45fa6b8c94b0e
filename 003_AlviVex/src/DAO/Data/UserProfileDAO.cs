/*
 * Keeps a single owner profile row in the User_Profile table. saveOrUpdateuserProfile counts the
 * rows. It inserts when there are none and otherwise updates the existing row found through
 * getUserProfileData, so the table holds one profile. Each step opens the database, does its work
 * and closes it again, which is why nested reads run before the caller opens the connection.
 * putContentValues and mappingCursorToDTO convert between UserProfileDTO and column values, and
 * they store the two reminder flags as 1 or 0.
 */
using System;
using Android.Content;
using Android.Database;
using AlviVex.DTO;
using AlviVex.exception;

namespace AlviVex.DAO.Data
{
	class UserProfileDAO : BaseDAO
	{
		protected static string TABLE_NAME_USER_PROFILE = "User_Profile";

		protected static string COLUMN_ID = "user_id";
		protected static string COLUMN_REGISTRATION_NUMBER = "registration_number";
		protected static string COLUMN_VIN = "vin";
		protected static string COLUMN_MODEL_NUMBER = "model_number";
		protected static string COLUMN_MODEL_NUMBER_YEAR = "model_number_year";
		protected static string COLUMN_INSURANCE_POLICY = "insurance_policy";
		protected static string COLUMN_POLICY_EXPIRY = "insurance_policy_expiry";
		protected static string COLUMN_OWNER_NAME = "owner_name";
		protected static string COLUMN_ADDRESS = "address";
		protected static string COLUMN_LICENSE_NUMBER = "license_number";
		protected static string COLUMN_LICENSE_EXPIRY = "license_expiry";
		protected static string COLUMN_WARRANTY_INFO = "warranty_information";
		protected static string COLUMN_CONTACT_NUMBER = "contact_number";
		protected static string COLUMN_EMAIL = "email_id";
		protected static string COLUMN_CHECK_INSURANCE_EXPIRY = "check_insurance_expiry";
		protected static string COLUMN_CHECK_LICENSE_EXPIRY = "check_license_expiry";

		/// <summary>
		/// Columns are read back by name through GetColumnIndex, so their order here does not have
		/// to match the table.
		/// </summary>
		private string[] allColumns = {COLUMN_ID, COLUMN_REGISTRATION_NUMBER, COLUMN_MODEL_NUMBER, COLUMN_VIN, COLUMN_MODEL_NUMBER_YEAR,
			COLUMN_INSURANCE_POLICY, COLUMN_POLICY_EXPIRY,COLUMN_OWNER_NAME, COLUMN_ADDRESS, COLUMN_LICENSE_NUMBER, COLUMN_LICENSE_EXPIRY,COLUMN_WARRANTY_INFO,
			COLUMN_CONTACT_NUMBER, COLUMN_EMAIL, COLUMN_CHECK_LICENSE_EXPIRY,COLUMN_CHECK_INSURANCE_EXPIRY};





		/// <summary>
		/// Passes the shared database name and version to BaseDAO, so this DAO works on the same
		/// database file as the other DAOs below.
		/// </summary>
		public UserProfileDAO (Context context) :
			base (context, DATABASE_NAME, null, DATABASE_VERSION)

		{

			mContext = context;
		}

		//save user profile
		public int saveOrUpdateuserProfile (UserProfileDTO profileDTO, Boolean firstTime)
		{

			//save user profile

			long insertRow = 0;
			// A null profile writes nothing and the method returns 0.
			if(profileDTO != null)
			{
				// A count of zero takes the insert path, and any existing row takes the update
				// path, so repeated saves keep one profile. The result is either the new row id
				// from the insert (-1 if SQLite rejects it) or the number of rows changed by the
				// update.
				if (getCountOfUserProfile() <= 0) {
					insertRow = saveUserProfile(profileDTO, firstTime);
				} else {
					try {
						insertRow = update(profileDTO);
					} catch (DataNotFoundException e) {
						
						// When DataNotFoundException is caught, its trace is printed and insertRow
						// stays 0.
						e.PrintStackTrace();
					}
				}
			}
			
			// The long row id or row count is narrowed to int for the caller.
			return (int)insertRow;
		}

		private long update(UserProfileDTO userProfileDTO) {

			// Reads the current row first. getUserProfileData opens and closes the database
			// itself, so it must run before openDataBase below.
			UserProfileDTO profileDTO =  getUserProfileData();
			long updateRow = 0;
			
			openDataBase();
			// Targets the existing row by its user_id, so a stored id of 1 gives the clause
			// user_id=1. putContentValues never writes user_id, so the id itself is not changed by
			// the update.
			updateRow =  mSqLiteDatabase.Update(TABLE_NAME_USER_PROFILE,  putContentValues(userProfileDTO), COLUMN_ID
					+ "=" + profileDTO.getUser_id()?.ToString(), null);
			
			closeDataBase();
			return updateRow;
		}

		//getting user profile data

		public UserProfileDTO getUserProfileData (){
			
			openDataBase();
			UserProfileDTO userProfileDTO = null;
			// No selection or ordering is given, so every row comes back and only the first one is
			// mapped.
			ICursor mCursor =  mSqLiteDatabase.Query(TABLE_NAME_USER_PROFILE, allColumns, null, null, null, null, null);

			mCursor.MoveToFirst();
			// An empty table leaves the result null.
			if (mCursor.Count > 0) {
				userProfileDTO = mappingCursorToDTO(mCursor);
			}else{
				mCursor.Close();
				closeDataBase();
			}

			mCursor.Close();
			closeDataBase();

			return userProfileDTO;
		}

		public UserProfileDTO mappingCursorToDTO(ICursor mCursor) {
			UserProfileDTO userProfileDTO = new UserProfileDTO ();
			// user_id is read as a string and parsed into a Java Integer before being set on the
			// DTO.
			userProfileDTO.setUser_id(Java.Lang.Integer.ValueOf(mCursor.GetString (mCursor.GetColumnIndex(COLUMN_ID))));
			userProfileDTO.setRegistration_number(mCursor.GetString (mCursor.GetColumnIndex(COLUMN_REGISTRATION_NUMBER)));
			userProfileDTO.setVin(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_VIN)));
			userProfileDTO.setModel_number(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_MODEL_NUMBER)));
			userProfileDTO.setModel_number_year(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_MODEL_NUMBER_YEAR)));
			userProfileDTO.setInsurance_policy(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_INSURANCE_POLICY)));
			userProfileDTO.setOwner_name(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_OWNER_NAME)));
			userProfileDTO.setAddress(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_ADDRESS)));
			userProfileDTO.setLicense_number(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_LICENSE_NUMBER)));
			userProfileDTO.setWarranty_information(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_WARRANTY_INFO)));
			userProfileDTO.setInsurance_policy_expiry(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_POLICY_EXPIRY)));
			userProfileDTO.setLicense_expiry(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_LICENSE_EXPIRY)));
			userProfileDTO.setContact_number(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_CONTACT_NUMBER)));
			userProfileDTO.setEmail_id(mCursor.GetString(mCursor.GetColumnIndex(COLUMN_EMAIL)));
			// Flags are stored as integers: any non-zero value, such as 1, reads as true, and 0
			// reads as false.
			userProfileDTO.setCheckInsurancePolicyExpiry(mCursor.GetInt (mCursor.GetColumnIndex(COLUMN_CHECK_INSURANCE_EXPIRY)) != 0);
			userProfileDTO.setCheckLicenseExpiry(mCursor.GetInt (mCursor.GetColumnIndex(COLUMN_CHECK_LICENSE_EXPIRY)) != 0);

			return userProfileDTO;
		}

		private long saveUserProfile(UserProfileDTO profileDTO,bool firstTime){
			long insertRow = 0;

			if(profileDTO != null)
			{
				openDataBase();
				insertRow =  mSqLiteDatabase.Insert(TABLE_NAME_USER_PROFILE, null, putContentValues(profileDTO));

				// When firstTime is true, the connection is left open after the insert. Only the
				// other path closes it here.
				if (!firstTime) {
					closeDataBase();
				}
			}

			return insertRow;
		}

		private long getCountOfUserProfile() {

			openDataBase();

			string selectQuery = "SELECT COUNT(*) FROM " + TABLE_NAME_USER_PROFILE;
			// COUNT(*) yields one row with one column, which SimpleQueryForLong reads directly as
			// the row count.
			Android.Database.Sqlite.SQLiteStatement s = mSqLiteDatabase.CompileStatement (selectQuery);

			long count = s.SimpleQueryForLong();
			s.Close();

			closeDataBase();

			return count;
		}

		//content values putting
		private ContentValues  putContentValues(UserProfileDTO profileDTO) {

			// A null profile yields an empty ContentValues.
			ContentValues cv = new ContentValues ();
			if(profileDTO != null){
			cv.Put (COLUMN_REGISTRATION_NUMBER, profileDTO.getRegistration_number ());
			cv.Put (COLUMN_VIN, profileDTO.getVin ());
			cv.Put (COLUMN_MODEL_NUMBER, profileDTO.getModel_number());
			cv.Put (COLUMN_MODEL_NUMBER_YEAR, profileDTO.getModel_number_year());
			cv.Put (COLUMN_INSURANCE_POLICY, profileDTO.getInsurance_policy());
			cv.Put (COLUMN_POLICY_EXPIRY, profileDTO.getInsurance_policy_expiry());
			cv.Put (COLUMN_OWNER_NAME, profileDTO.getOwner_name());
			cv.Put (COLUMN_ADDRESS, profileDTO.getAddress());
			cv.Put (COLUMN_LICENSE_NUMBER, profileDTO.getLicense_number());
			cv.Put (COLUMN_LICENSE_EXPIRY, profileDTO.getLicense_expiry());
			cv.Put (COLUMN_WARRANTY_INFO, profileDTO.getWarranty_information());
			cv.Put (COLUMN_CONTACT_NUMBER, profileDTO.getContact_number());
			cv.Put (COLUMN_EMAIL, profileDTO.getEmail_id());
			// Booleans are written as 1 or 0 so that mappingCursorToDTO can read them back with
			// GetInt.
			cv.Put (COLUMN_CHECK_INSURANCE_EXPIRY, profileDTO.isCheckInsurancePolicyExpiry() ? 1 : 0);
			cv.Put (COLUMN_CHECK_LICENSE_EXPIRY, profileDTO.isCheckLicenseExpiry() ? 1 : 0);
			}

			return cv;
		}
	}
}
