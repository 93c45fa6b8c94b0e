/*
 * Stores manual videos in Video_Table and answers video lookups and title searches. saveVideo
 * first looks for a row with the same URL and returns without inserting when one exists, so this
 * path stores a URL only once. Read methods map rows to VideoDTO. The search methods match titles
 * by case-insensitive substring and map rows to suggestion or result DTOs. Each method opens and
 * closes the database itself, so nested lookups run before the caller opens it.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Text;
using AlviVex.DAO;
using AlviVex.DTO;
using Android.Database.Sqlite;
namespace AlviVex.DAO.Data
{
	public class VideoDAO : BaseDAO
	{
		//Column identification
		public static String TABLE_NAME = "Video_Table";

		public static String COLUMN_VIDEO_ID = "video_id";
		public static String COLUMN_MANUAL_ID = "manual_id";
		public static String COLUMN_VIDEO_NAME = "video_name";
		public static String COLUMN_VIDEO_URL = "video_url";
		public static String COLUMN_THUMBNAIL_URL = "thumbnail_url";
		#region "Constructor region"

		public VideoDAO (Context context) : base (context, DATABASE_NAME, null, DATABASE_VERSION)

		{

			mContext = context;
		}
		#endregion

		#region "Insert Video"


		public int saveVideo (VideoDTO videoDTO, bool firstTime)
		{

			// getVideoWithURL returns an empty VideoDTO rather than null when nothing matches. A
			// non-empty videoURL is therefore what signals an existing row.
			VideoDTO videoDTOData  = getVideoWithURL (videoDTO.videoURL);
			if (videoDTOData != null && !TextUtils.IsEmpty (videoDTOData.videoURL)) {
				// Returns the videoId of the DTO read back, without inserting a second row for the
				// same URL.
				return videoDTOData.videoId;
			}

			long videoId = 0;

			openDataBase ();

			// Writes the manual id, name, URL and thumbnail; video_id is not set here. The new row
			// id, or -1 on failure, is returned as int.
			videoId = mSqLiteDatabase.Insert (TABLE_NAME, null, setVideoValue (videoDTO));

			closeDataBase ();

			return (int)videoId;

		}


		private ContentValues setVideoValue (VideoDTO videoDTO)
		{

			ContentValues videoValue = new ContentValues ();

			videoValue.Put (COLUMN_MANUAL_ID, videoDTO.manualId);
			videoValue.Put (COLUMN_VIDEO_NAME, videoDTO.videoName);
			videoValue.Put (COLUMN_VIDEO_URL, videoDTO.videoURL);
			videoValue.Put (COLUMN_THUMBNAIL_URL, videoDTO.thumbnailURL);
			return videoValue;


		}

		private VideoDTO getVideoWithURL (string url)
		{
			VideoDTO videoDTO =  new VideoDTO();
			// The URL is passed as a bound argument, so its characters are never read as SQL.
			string selectQuery = "SELECT * FROM " + TABLE_NAME + " where " + COLUMN_VIDEO_URL + " =?";

			openDataBase ();

			ICursor videoCursor = ReadableDatabase.RawQuery (selectQuery, new string[] { url });

			videoCursor.MoveToFirst ();

			// Only the first row with this URL is mapped.
			if (videoCursor.MoveToFirst ()) {
				videoDTO = cursorToVideoDetails(videoCursor);
			}
			videoCursor.Close ();


			closeDataBase ();

			return videoDTO;
		}

		#endregion


		#region "Get all Video with Manual ID"


		public List<VideoDTO> getAllVideo ()
		{


			List<VideoDTO> videoList = new List<VideoDTO> ();
			string selectQuery = "SELECT * FROM " + TABLE_NAME;

			openDataBase ();

			ICursor videoCursor = ReadableDatabase.RawQuery (selectQuery, null);

			videoCursor.MoveToFirst ();

			// As in the other full-table reads, the body runs once even on an empty cursor, and
			// the Count check stops that pass from adding anything.
			do {
				if (videoCursor.Count > 0) {

					videoList.Add (cursorToVideoDetails(videoCursor));
				}

			} while (videoCursor.MoveToNext ());
			videoCursor.Close ();

			closeDataBase ();

			return videoList;





		}


		public List<VideoDTO> getVideoWithManualID (int manual_id)
		{
			List<VideoDTO> videoIdList = new List<VideoDTO> ();

			string selectQuery = "SELECT * FROM " + TABLE_NAME + " WHERE " + COLUMN_MANUAL_ID + "=?";

			openDataBase ();

			ICursor videoCursor = ReadableDatabase.RawQuery (selectQuery, new string[] { manual_id.ToString () });

			// Every row with the manual id is added.
			if (videoCursor.MoveToFirst ()) {
				do {
					videoIdList.Add(cursorToVideoDetails (videoCursor));
				} while (videoCursor.MoveToNext ());
			}
			videoCursor.Close ();


			closeDataBase ();


			return videoIdList;
		}


		private VideoDTO cursorToVideoDetails (ICursor cursor)
		{
			// The video id, manual id, name, URL and thumbnail are copied into the DTO.
			VideoDTO detailManualDTO = new VideoDTO ();

			detailManualDTO.videoId = cursor.GetInt (cursor.GetColumnIndex (COLUMN_VIDEO_ID));

			detailManualDTO.manualId = cursor.GetInt (cursor.GetColumnIndex (COLUMN_MANUAL_ID));
			detailManualDTO.videoName = cursor.GetString (cursor.GetColumnIndex (COLUMN_VIDEO_NAME));
			detailManualDTO.videoURL = cursor.GetString (cursor.GetColumnIndex (COLUMN_VIDEO_URL));
			detailManualDTO.thumbnailURL = cursor.GetString (cursor.GetColumnIndex (COLUMN_THUMBNAIL_URL));

			return detailManualDTO;
		}

		#endregion



		#region Search Record

		public List<SearchSuggestionDTO> getListOfMatchingVideoName (string query)
		{
			var recent_search_list = new List<SearchSuggestionDTO> ();

			openDataBase ();
			var queryString = "SELECT " + COLUMN_VIDEO_NAME + " FROM " + TABLE_NAME + " WHERE UPPER(" + COLUMN_VIDEO_NAME + ") LIKE UPPER(?);";

			// Both sides are upper-cased and the query is wrapped in %, which gives a
			// case-insensitive substring match. For example, the query oil becomes %OIL% and
			// matches Engine Oil Check. A percent sign or underscore typed in the query still acts
			// as a wildcard because it sits inside the bound pattern.
			ICursor cursorResult = mSqLiteDatabase.RawQuery (queryString, new string[] { "%" + query.ToUpper () + "%" });
			cursorResult.MoveToFirst ();
			do {
				if (cursorResult.Count > 0) {
					recent_search_list.Add (mapVideoNameToRecentSearch (cursorResult));
				}
			} while (cursorResult.MoveToNext ());
			cursorResult.Close ();
			closeDataBase ();
			return recent_search_list;
		}

		public List<SearchResultDTO> getFilterVideoResultList (string query)
		{
			var searchResultDTOs = new List<SearchResultDTO> ();
			openDataBase ();




			// Uses the same match as the suggestion search but selects whole rows, so each result
			// also carries its URL.
			var querryString = " SELECT * FROM " + TABLE_NAME + " WHERE UPPER(" + COLUMN_VIDEO_NAME + ") LIKE UPPER(?);";

			ICursor cursorResult = mSqLiteDatabase.RawQuery (querryString, new string[] { "%" + query.ToUpper () + "%" });

			cursorResult.MoveToFirst ();


			do {
				if (cursorResult.Count > 0) {
					searchResultDTOs.Add (mapHeadingToVideoSearchResult (cursorResult));
				}
			} while (cursorResult.MoveToNext ());
			cursorResult.Close ();
			closeDataBase ();

			return searchResultDTOs;
		}

		//mapping video row to search result
		private SearchResultDTO mapHeadingToVideoSearchResult (ICursor mCursor)
		{
			var searchResult = new VideoSearchResultDTO ();
			// The content type comes from the video_text string resource, which relies on mContext
			// being set in the constructor.
			searchResult.contentType = mContext.GetString (Resource.String.video_text);
			searchResult.videoName = mCursor.GetString (mCursor.GetColumnIndex (COLUMN_VIDEO_NAME));
			searchResult.videoUrl = mCursor.GetString (mCursor.GetColumnIndex (COLUMN_VIDEO_URL));
			return searchResult;
		}

		private SearchSuggestionDTO mapVideoNameToRecentSearch (ICursor mCursor)
		{
			var suggestionItem = new SearchSuggestionDTO ();
			// fromRecent false marks these suggestions as not coming from recent searches.
			suggestionItem.fromRecent = false;
			suggestionItem.searchText = mCursor.GetString (mCursor.GetColumnIndex (COLUMN_VIDEO_NAME));
			return suggestionItem;
		}

		#endregion

	}
}
