/*
 * Creates one DefaultCloudAdapter from the first caller's context and returns that same static
 * instance on every later call.
 */
using Android.Content;
using AlviVex.Adapter;

namespace AlviVex.DAO.Data
{
    public class CloudConnectionManager
    {
        private static CloudAdapter mCloudConnection;

        public static CloudAdapter getCloudAdapter(Context mContext)
        {
            if (mCloudConnection == null)
            {
                mCloudConnection = new DefaultCloudAdapter(mContext);
            }
            return mCloudConnection;
        }
    }
}
