/*
 * Loads all useful tips in the background and hands them to a listener. getUsefulTips stores the
 * listener and runs a DataAccessAsyncTask with this object as its DataAccessInterface.
 * callDataAccess fills usefulTipDTOs from UsefulTipsDAO, and dataAccessCallBack passes that list
 * to the stored listener.
 */
using System;
using System.Collections.Generic;
using AlviVex.business.common;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.task;

namespace AlviVex.business
{
	class UsefulTipsBL : BaseBL, DataAccessInterface
	{

		public UsefulTipsDAO usefulTipsDAO;
		private UsefulTipsListener usefulTipsListener;

		/// <summary>
		/// Starts as an empty list, so the listener receives an empty list rather than null if the
		/// callback comes before any load.
		/// </summary>
		List<UsefulTipDTO> usefulTipDTOs = new List<UsefulTipDTO> ();


		public UsefulTipsBL (Android.Content.Context mContext) : base (mContext)
		{
			usefulTipsDAO = new UsefulTipsDAO (mContext);
		}

		public void callDataAccess ()
		{
			usefulTipDTOs = usefulTipsDAO.getAllUsefulTips ();
		}

		public void dataAccessCallBack (Exception exception)
		{
			usefulTipsListener.databaseListReceiver (usefulTipDTOs);
		}

		public void getUsefulTips (UsefulTipsListener usefulTipsListener)
		{
			dataAccessAsyncTask = new DataAccessAsyncTask (mContext, this);
			// The listener must be stored before Execute so that dataAccessCallBack can reach it.
			this.usefulTipsListener = usefulTipsListener;
			dataAccessAsyncTask.Execute ();
		}




	}
}
