/*
 * Parses an IVI versioning JSON file off the UI thread and reports the result to a listener. The
 * background step returns null on any exception, and OnPostExecute turns that null into an error
 * callback. On success it first saves the number of version items in the active vehicle
 * preferences, then passes on the DTO and the file name it was given.
 */
using System;
using Android.Content;
using Android.OS;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.business.common;
using AlviVex.Utils;

using Exception = Java.Lang.Exception;
using JSONException = Org.Json.JSONException;
using AlviVex;

namespace AlviVex.task
{
	public class IviVersionFileAsyncTask : AsyncTask<Java.Lang.Void, Java.Lang.Void, IviVersionDTO>
	{
		private JsonParserBL jsonParserBL;
		private IviVersionFileParseCompletedListener mListener;
		private Context mContext;
		private IviVersionDTO iviVersionDTO;
		private String mAssetFilePath;
		/// <summary>
		/// Static, so every instance shares the preferences object fetched by the most recently
		/// constructed task.
		/// </summary>
		public static ISharedPreferences mActiveVehicleSharedPreferences;
		private string iVI_VERSIONING_JSON_FILE_NAME;
		private Context context;
		private DefaultCloudAdapter defaultCloudAdapter;
		private string v;

		public IviVersionFileAsyncTask(Context context,IviVersionFileParseCompletedListener listener, string iVI_VERSIONING_JSON_FILE_NAME)
		{
			mListener = listener;
			mContext = context;
			jsonParserBL = new JsonParserBL(context);
			mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(mContext);
			this.iVI_VERSIONING_JSON_FILE_NAME =iVI_VERSIONING_JSON_FILE_NAME;
		}

		protected override IviVersionDTO RunInBackground(params Java.Lang.Void[] @params)
		{
			try
			{
				iviVersionDTO = jsonParserBL.getIviVersionDto(iVI_VERSIONING_JSON_FILE_NAME, FrameworkConstants.IVI_VERSIONING_JSON_FILE_NAME);

				return iviVersionDTO;
			}
			catch (JSONException e)
			{
				return null;
			}
			catch (Exception e)
			{
				return null;
			}
		}

		protected override void OnPostExecute(IviVersionDTO versionDto)
		{
			base.OnPostExecute(versionDto);
			// With no listener nothing happens, and the item count is not stored either.
			if (mListener != null)
			{
				if (versionDto != null)
				{
					// Apply updates the in-memory preferences at once and writes them to disk
					// later, so code reading the count right after this sees it.
					mActiveVehicleSharedPreferences.Edit().PutInt(Constants.IVI_TYPES_COUNT, versionDto.getIviVersionItemList().Count).Apply();
					mListener.onIviVersionParsed(versionDto, iVI_VERSIONING_JSON_FILE_NAME);
				}
				else
				{
					mListener.onIviVersionParseError(mContext.Resources.GetString(Resource.String.ptd_car_health_tips_path_error_msg));
				}
			}
		}

		public interface IviVersionFileParseCompletedListener
		{
			void onIviVersionParsed(IviVersionDTO versionDto, string path);

			void onIviVersionParseError(String error);
		}
	}
}
