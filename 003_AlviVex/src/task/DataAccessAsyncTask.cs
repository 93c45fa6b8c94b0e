/*
 * Runs the listener's callDataAccess on a background thread, then calls dataAccessCallBack on the
 * UI thread with the caught DataNotFoundException, or with null.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using AlviVex.exception;
using AlviVex.listeners;

namespace AlviVex.task
{
    public class DataAccessAsyncTask : AsyncTask
    {
        private DataAccessInterface dataAccessInterface;
        private Context mContext;
        private Java.Lang.Exception exception;

        public DataAccessAsyncTask(Context mContext, DataAccessInterface dataAccessInterface)
        {
            this.dataAccessInterface = dataAccessInterface;
            this.mContext = mContext;
        }

        protected override void OnPreExecute()
        {
            base.OnPreExecute();
            this.exception = null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
            dataAccessInterface.dataAccessCallBack(this.exception);
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            try
            {
                dataAccessInterface.callDataAccess();
            }
            catch (DataNotFoundException e)
            {
                this.exception = e;
            }
            // OnPostExecute ignores this return value and reports only the stored exception.
            return (Java.Lang.Object)@params;
        }
    }
}
