/*
 * Zips a folder in the background while a non-cancelable wait dialog is shown, then closes the
 * dialog and reports completion twice. It first tells the InitialConfigAsyncTask listener the
 * snapshot is finished, then calls the UpdateZipCreationStatus caller with true.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using AlviVex.Utils;

using File = Java.IO.File;

namespace AlviVex.task
{
    public class UpdateZipFileTask : AsyncTask<Java.Lang.Void, Java.Lang.Void, Java.Lang.Void>
    {
        private ProgressDialog mProgressDialog;
        private Context mContext;
        private UpdateZipCreationStatus updateZipCreationTask;
        private string originalLocation;
        /// <summary>
        /// From InitialConfigAsyncTask this is the zip folder under Document_Path, fileName is
        /// &lt;model&gt;.zip, and originalLocation is the package folder being archived.
        /// </summary>
        private string orginalRecentFile;
        private string fileName;
        private InitialConfigAsyncTask.InitialConfigAsyncTaskListener mInitialConfigAsyncTaskListener;
        private InitialConfigAsyncTask initialConfigAsyncTask;

        public UpdateZipFileTask(Context mContext, UpdateZipCreationStatus updateZipCreationTask,
                string originalLocation, string orginalRecentFile, string fileName, InitialConfigAsyncTask.InitialConfigAsyncTaskListener mInitialConfigAsyncTaskListener)
        {
            this.mContext = mContext;
            this.updateZipCreationTask = updateZipCreationTask;
            this.originalLocation = originalLocation;
            this.orginalRecentFile = orginalRecentFile;
            this.fileName = fileName;
            this.mInitialConfigAsyncTaskListener = mInitialConfigAsyncTaskListener;
        }

        protected override void OnPreExecute()
        {
            base.OnPreExecute();
            mProgressDialog = new ProgressDialog(mContext);
            mProgressDialog.SetCancelable(false);
            mProgressDialog.SetMessage("Please wait...");
            mProgressDialog.Show();
        }

        protected override Java.Lang.Void RunInBackground(params Java.Lang.Void[] @params)
        {
            KYCUtilities.zip(originalLocation, orginalRecentFile,
     fileName);
            return null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
            mProgressDialog.Dismiss();
            // The listener runs before onZipCreationCompleted, so InitialConfigAsyncTask's own
            // wait dialog closes only after the listener has run.
            mInitialConfigAsyncTaskListener
                .onSnapshotCreationCompleted();

            // True is passed every time this point is reached.
            updateZipCreationTask.onZipCreationCompleted(true);


        }


        public interface UpdateZipCreationStatus
        {
            void onZipCreationCompleted(bool url);
        }

    }
}
