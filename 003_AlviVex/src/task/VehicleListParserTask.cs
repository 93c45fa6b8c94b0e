/*
 * Parses a JSON array of vehicles off the UI thread into VehicleInformationDTO objects and hands
 * the list to a VehicleListDownloadListener. Only the constructor that takes the response string
 * supplies text to parse. The same DTO objects are also placed in GlobalClass.vehicleListCommon.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Util;
using Org.Json;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Utils;
using AlviVex.business.common;

using VehicleListDownloadListener =AlviVex.Adapter.CloudAdapter.VehicleListDownloadListener;
using AlviVex;
using Java.Util;

namespace AlviVex.task
{
	public class VehicleListParserTask : AsyncTask<Java.Lang.Void,Java.Lang.Void,Java.Lang.Void>
	{
		private VehicleListDownloadListener mVehicleListDownloadListener;
		private List<VehicleInformationDTO> vehicleInformationDTOs;
		private string aVehicleInformation;
		public VehicleListParserTask(VehicleListDownloadListener aVehicleListDownloadListener)
		{
			mVehicleListDownloadListener = aVehicleListDownloadListener;
		}
		public VehicleListParserTask(VehicleListDownloadListener aVehicleListDownloadListener,
		NetworkUtility.WebAPITask mWebAPITask) : this(aVehicleListDownloadListener)
		{
			mVehicleListDownloadListener = aVehicleListDownloadListener;

		}

		public VehicleListParserTask(VehicleListDownloadListener aVehicleListDownloadListener, List<VehicleInformationDTO> vehicleInformationDTOs, string aVehicleInformation)
			: this(aVehicleListDownloadListener)
		{
			mVehicleListDownloadListener = aVehicleListDownloadListener;
			this.vehicleInformationDTOs = vehicleInformationDTOs;
			this.aVehicleInformation = aVehicleInformation;

		}

		protected override void OnPreExecute()
		{
			base.OnPreExecute();
		}
		protected override Java.Lang.Void RunInBackground(params Java.Lang.Void[] @params)
		{

			parseVehicleListResponse(aVehicleInformation);
			return null;

		}

		/// <summary>
		/// The result list is created before parsing, so a JSON error yields an empty or partly
		/// filled list rather than null. OnPostExecute still reports that list through
		/// onVehicleListFetched.
		/// </summary>
		private List<VehicleInformationDTO> parseVehicleListResponse(string aResponseString)
		{
			vehicleInformationDTOs = new List<VehicleInformationDTO>();

			try
			{
				JSONArray vehicleList = new JSONArray(aResponseString);
				// The global list is replaced only after the text parses as an array, so a
				// malformed array leaves the previous global list in place.
				GlobalClass.vehicleListCommon = new List<VehicleInformationDTO>();

				for(int i = 0; i < vehicleList.Length(); i++)
				{
					// A bad item ends parsing at that point. For example, with items 0 and 1 valid
					// and item 2 bad, both lists keep two entries.
					VehicleInformationDTO mVehicleInformationDTO = new VehicleInformationDTO(vehicleList.GetJSONObject(i));
					vehicleInformationDTOs.Add(mVehicleInformationDTO);
					GlobalClass.vehicleListCommon.Add(mVehicleInformationDTO);
				}

				return vehicleInformationDTOs;
			}
			catch(JSONException e)
			{
				e.PrintStackTrace();
			}
			return vehicleInformationDTOs;
		}

		protected override void OnPostExecute(Java.Lang.Void result)
		{
			if(vehicleInformationDTOs != null)
			{
				if(mVehicleListDownloadListener != null)
				{
					mVehicleListDownloadListener.onVehicleListFetched(vehicleInformationDTOs);
				}
			}
			else
			{
				if(mVehicleListDownloadListener != null)
				{
					mVehicleListDownloadListener.onErrorFetchingList();
				}
			}

		}
	}
}
