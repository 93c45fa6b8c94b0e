/*
 * Loads the detailed manual list for quick guides through the background data access task.
 * getQuickGuideListing starts a DataAccessAsyncTask with this object as its DataAccessInterface.
 * callDataAccess then reads the list from ManualSnapshotDAO.
 */
using System;
using System.Collections.Generic;
using AlviVex.DAO;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.task;

namespace AlviVex.business
{

	class QuickGuideBL : common.BaseBL, DataAccessInterface
	{
		private ManualSnapshotDAO manualSnapshotDAO;



		public QuickGuideBL (Android.Content.Context mContext) : base (mContext)
		{
			manualSnapshotDAO = new ManualSnapshotDAO (mContext);
		}

		public void callDataAccess ()
		{

			List<DetailManualDTO> detailManuals = new List<DetailManualDTO> ();
			detailManuals = manualSnapshotDAO.getDetailManualDTOList ();

		}

		public void dataAccessCallBack (Exception exception)
		{

		}

		public void getQuickGuideListing (QuickGuideListingListener quickGuideListingListener)
		{
			dataAccessAsyncTask = new DataAccessAsyncTask (mContext, this);
			dataAccessAsyncTask.Execute ();

		}





	}
}
