/*
 * Holds the CREATE TABLE statements as instance strings, which BaseDAO.OnCreate executes one by
 * one to build the full schema on a new database. The keys and constraints here decide which
 * inserts the rest of the app can make: unique columns reject duplicates, and not-null columns
 * demand complete rows.
 */
using System;

namespace AlviVex.DAO
{
    /// <summary>
    /// Class to store the create queries
    /// </summary>
    class CreateQueries
    {
        /// <summary>
        /// content_Id is a plain integer primary key with no autoincrement, so inserts may supply
        /// their own ids; bookmark is 0 when not given.
        /// </summary>
        public String CREATE_MANUAL_SNAPSHOT_TABLE = "CREATE TABLE Manual_Content_Table (content_Id integer primary key, contentCategory_Id integer, contentHeading text, contentShortDescription text, contentImage_Path text, contentXML_Path text, bookmark integer DEFAULT 0);";
        /// <summary>
        /// The unique constraint makes a second plain insert of the same keyword fail unless a
        /// conflict policy is used.
        /// </summary>
        public String CREATE_KEYWORD_TABLE = "CREATE TABLE Key_Word_Table (key_word_id integer primary key autoincrement, keyword text not null, unique (keyword));";
        public String CREATE_USER_PROFILE_TABLE = "CREATE TABLE User_Profile (user_id integer primary key, registration_number text, vin text, model_number text, model_number_year DATETIME, insurance_policy text, insurance_policy_expiry DATETIME, owner_name text, address text, license_number text, contact_number text, email_id text,license_expiry DATETIME, warranty_information text, check_license_expiry integer, check_insurance_expiry integer);";
        /// <summary>
        /// keyWord_id and content_manual_id have no foreign-key constraint, so mapping rows are not
        /// checked against the keyword or content tables.
        /// </summary>
        public String CREATE_KEYWORD_CONTENT_MAPPING = "CREATE TABLE Keyword_Content_Mapping_Table (content_mapping_id integer primary key, keyWord_id integer , content_manual_id integer );";
        public String CREATE_CONTENT_CATEGORY_TABLE = "CREATE TABLE Content_Category_Table (content_category_id integer primary key autoincrement, content_category text not null, unique (content_category));";
        /// <summary>
        /// Because search_text is unique, repeating a search needs a replace or update to refresh
        /// date_and_time rather than a plain insert.
        /// </summary>
        public String CREATE_RECENT_SEARCH_TABLE = "CREATE TABLE Recent_Search_Table (recent_search_id integer primary key autoincrement, search_text text not null,date_and_time DATETIME, unique (search_text));";
        public String CREATE_FEATURE_TABLE = "CREATE TABLE Feature_Table (feature_id integer primary key autoincrement, feature text not null, unique (feature));";
        /// <summary>
        /// Only video_url is required; manual_id links to content without any constraint.
        /// </summary>
        public String CREATE_VIDEO_TABLE = "CREATE TABLE Video_Table (video_id integer primary key autoincrement, manual_id integer, video_name text, video_url text not null, thumbnail_url text);";
        public String CREATE_USEFUL_TIPS_TABLE = "CREATE TABLE Useful_Tips_Table (tip_id integer primary key autoincrement, content_Id integer, tip text not null, tipCategory text);";
        /// <summary>
        /// data_identifier is unique but may be null, and SQLite allows many null values in a
        /// unique column; every download field is not null, so a row needs complete download
        /// metadata.
        /// </summary>
        public String CREATE_VEHICLE_INFORMATION_TABLE = "CREATE TABLE Vehicle_Information_Table( "
                                                         + "_id integer primary key, "
                                                         + "data_identifier text unique, "
                                                         + "model_name text not null, "
                                                         + "model_edition text, "
                                                         + "thumbnail_url text not null, "
                                                         + "data_download_date integer not null, "
                                                         + "downloaded_data_local_url text not null, "
                                                         + "downloaded_data_version real not null, "
                                                         + "downloaded_data_size integer not null, "
                                                         + "downloaded_data_checksum text not null, "
                                                         + "downloaded_data_min_app_version real not null, "
                                                         + "downloaded_data_max_app_version real not null);";

    }
}
