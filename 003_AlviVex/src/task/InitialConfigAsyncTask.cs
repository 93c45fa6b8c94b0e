/*
 * Moves staged manual content into place and rebuilds the manual search snapshot while a
 * non-cancelable wait dialog is shown. In the background it either copies the Document_Path/temp/
 * folder over the document folder or deletes a leftover temp folder. In both cases it then builds
 * the snapshot database from the folder name and lists set beforehand. Back on the UI thread, if
 * GlobalClass.chckUpdate is set it starts UpdateZipFileTask, which re-zips the package folder and
 * closes this dialog through onZipCreationCompleted. Otherwise it closes the dialog and notifies
 * the listener itself.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using IList = Java.Util.IList;
using System.Collections;
using AlviVex.Utils;
using AlviVex.business.common;
using Android.Graphics;
using AlviVex.DTO;
using AlviVex.business;

using Android.Runtime;

using Android.Views;

using Java.Net;

using Org.Jsoup;
using Org.Jsoup.Nodes;

using AlviVex.Adapter;
using AlertDialog = Android.App.AlertDialog;
using Path = System.IO.Path;
using AlviVex;
using static AlviVex.business.common.NetworkUtility;
using File = Java.IO.File;
using ZipInputStream = Java.Util.Zip.ZipInputStream;
using ZipEntry = Java.Util.Zip.ZipEntry;

namespace AlviVex.task
{
	/// <summary>
	/// Implements UpdateZipCreationStatus so the re-zip task it starts can close this task's wait
	/// dialog when zipping ends.
	/// </summary>
	public class InitialConfigAsyncTask : AsyncTask, UpdateZipFileTask.UpdateZipCreationStatus
	{
		private Context mContext;
		private Java.Lang.Exception exception;
		private ProgressDialog mProgressDialog;
		private String iviFolderName;
		private String[] vehicleManualFolderList;
		private String[] usefulTipsFolderList;
		public InitialConfigAsyncTaskListener mInitialConfigAsyncTaskListener;
		private string mAssetLocationPath;
		string zipFile;
		string unZipLocation;
		
		public InitialConfigAsyncTask(Context mContext, InitialConfigAsyncTaskListener aInitialConfigAsyncTaskListener, string assetLocation)
		{
			
			this.mInitialConfigAsyncTaskListener = aInitialConfigAsyncTaskListener;
			this.mContext = mContext;
			mAssetLocationPath = assetLocation;
		}


		protected override void OnPreExecute()
		{
			base.OnPreExecute();
			mProgressDialog = new ProgressDialog(mContext);
			mProgressDialog.SetCancelable(false);
			mProgressDialog.SetMessage(mContext.GetString(Resource.String.ptd_please_wait));
			mProgressDialog.Show();
		}

		protected override void OnPostExecute(Java.Lang.Object result)
		{
			base.OnPostExecute(result);
			configurezip();
		}

		protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
		{
			String destinationFilePath = FrameworkConstants.Document_Path;
			// The staged Document_Path/temp/ content is moved in only when the asset location is
			// exactly TEMP_ASSET_STORAGE_PATH. The package folder is cleared first, so files
			// missing from the new content are not kept after the copy.
			if (mAssetLocationPath.Equals(FrameworkConstants.TEMP_ASSET_STORAGE_PATH))
			{
				File srcFile1 = new File(destinationFilePath + Java.IO.File.Separator + "temp" + Java.IO.File.Separator);
				File destFile1 = new File(destinationFilePath);
				if (srcFile1.Exists())
				{
					try
					{
						KYCUtilities.deleteFilesFromDirectory(new File(destinationFilePath + FrameworkConstants.Package_PATH));
						KYCUtilities.copyDirectory(srcFile1, destFile1);
						KYCUtilities.deleteFilesFromDirectory(srcFile1);
					}
					catch (Java.IO.IOException e)
					{
						this.exception = e;
					}
				}
				startSnapshotProcess();
			}
			else 
			{
				// For any other asset location, a temp folder that is still present is deleted
				// without being copied before the snapshot is built.
				File tempMap = new File(destinationFilePath + Java.IO.File.Separator + "temp" + Java.IO.File.Separator);
				if (tempMap.Exists()) {
					KYCUtilities.deleteFilesFromDirectory(tempMap);
				}
				startSnapshotProcess();
			}
			
			return @params;
		}

		private void configurezip()
		{


			// UpdateDownloadParserTask sets chckUpdate to true when the user accepts an update. It
			// also stores GlobalClass.mDownloadingVehicleInformationDTO, whose model name the
			// paths below use.
			if (GlobalClass.chckUpdate == true)
			{
				File zipPath = new File(FrameworkConstants.Document_Path + Java.IO.File.Separator + "zip" + Java.IO.File.Separator + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip");
				File originalFile = new File(FrameworkConstants.Document_Path + Java.IO.File.Separator + "zip" + Java.IO.File.Separator);
				File orginalRecntFile = new File(FrameworkConstants.Document_Path + Java.IO.File.Separator + FrameworkConstants.UPDATE_ZIP_FOLDER + Java.IO.File.Separator + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip");
				File originalLocation = new File(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH);
				// Removes any earlier zip/<model>.zip before UpdateZipFileTask writes a new
				// archive of the package folder into the zip folder.
				KYCUtilities.deleteFilesFromDirectory(zipPath);
				UpdateZipFileTask updateZipTask = new UpdateZipFileTask(mContext, this, originalLocation.ToString(), originalFile.ToString(),
						GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip", mInitialConfigAsyncTaskListener);
				// The thread-pool executor lets the zip task run alongside other tasks instead of
				// waiting in the serial queue. The deletion below runs as soon as the task is
				// queued, not after zipping ends.
				updateZipTask.ExecuteOnExecutor(ThreadPoolExecutor, new Java.Lang.Object[] { });
				KYCUtilities.deleteFilesFromDirectory(orginalRecntFile);
				// Reset so a later run of this task finishes directly unless another update is
				// accepted.
				GlobalClass.chckUpdate = false;
			}
			else
			{
				// Without an update the dialog is closed here; on the update path it stays open
				// until onZipCreationCompleted.
				mProgressDialog.Dismiss();
				this.mInitialConfigAsyncTaskListener
				.onSnapshotCreationCompleted();
			}
		}

		
		/// <summary>
		/// Uses iviFolderName and the two folder lists, so the setters must be called before
		/// Execute for their values to reach the snapshot database.
		/// </summary>
		private void startSnapshotProcess() {
			/*
			 * Creating Manual Snapshot Database
			 */

			SearchSnapshotCreatorBL manualSearchSnapshotCreator = new SearchSnapshotCreatorBL(mContext);
			manualSearchSnapshotCreator.createManualSnapshotDatabase(iviFolderName, usefulTipsFolderList,
					vehicleManualFolderList);
		}


		public void setiviFolderName(String iviFolderName)
		{
			this.iviFolderName = iviFolderName;
		}

		public void setCarHealthTipsFolderList(String[] usefulTipsFolderList)
		{
			this.usefulTipsFolderList = usefulTipsFolderList;
		}

		/// <summary>
		/// UpdateZipFileTask calls this after it has notified the listener. Any exception from
		/// dismissing the dialog is caught and ignored.
		/// </summary>
		public void onZipCreationCompleted(bool url)
		{
			try
			{
				mProgressDialog.Dismiss();
			}
			catch (System.Exception exception)
			{

			}


		}


		public interface InitialConfigAsyncTaskListener
		{
			void onSnapshotCreationCompleted();
		}
	}
}
