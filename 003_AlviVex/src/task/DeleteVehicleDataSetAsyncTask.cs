/*
 * In the background, looks up the stored vehicle by mDataIdentifier and deletes its record and its
 * zip at Document_Path/zip/<model>.zip, then reports the outcome to the listener on the UI thread.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Utils;

namespace AlviVex.task
{
    public class DeleteVehicleDataSetAsyncTask : AsyncTask<Java.Lang.Void, Java.Lang.Void, Boolean>
    {
        private Boolean fileDeleted;
        private VehicleInformationDTO vehicle;
        private Context mContext;
        private VehicleDataSetDeletedListener dataSetDeletedListener;

        public DeleteVehicleDataSetAsyncTask(Context context, VehicleInformationDTO vehicleSelected,VehicleDataSetDeletedListener listener)
        {
            mContext = context;
            vehicle = vehicleSelected;
            dataSetDeletedListener = listener;
        }

        protected override bool RunInBackground(params Java.Lang.Void[] @params)
        {
            VehicleInformationDAO vehicleInformationDAO = new VehicleInformationDAO(mContext);
            VehicleInformationDTO vehicleInformation = vehicleInformationDAO.getVehicleInformation(vehicle.mDataIdentifier);

            // If no record is found, nothing is deleted and fileDeleted stays false, so false is
            // reported.
            if(vehicleInformation != null)
            {
                Java.IO.File file = new Java.IO.File(FrameworkConstants.Document_Path + Java.IO.File.Separator + "zip" + Java.IO.File.Separator + vehicleInformation.mModelName + ".zip");
                vehicleInformationDAO.deleteVehicleInformation(vehicleInformation.mDataIdentifier);
                // Set to true before the file check, so a missing zip still counts as success. For
                // example, a record with no zip reports true, while a record whose zip fails to
                // delete reports false even though the record is already gone.
                fileDeleted = true;
                if(file.Exists())
                {
                    fileDeleted = file.Delete();
                }
            }

            return fileDeleted;
        }

        protected override void OnPostExecute(bool result)
        {
            base.OnPostExecute(result);

            dataSetDeletedListener.onVehicleDataDeletedListener(result);
        }

        public interface VehicleDataSetDeletedListener
        {
            void onVehicleDataDeletedListener(Boolean isVehicleDeleted);
        }
    }
}
