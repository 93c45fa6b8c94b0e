/*
 * Business-layer class for user profile data. It passes its context to BaseBL and uses the same
 * context to create the UserProfileDAO it holds.
 */
using AlviVex.listeners;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using Android.Content;
using Android.Media;
using Android.OS;
using AlviVex.Utils;
using Debug = System.Diagnostics.Debug;

namespace AlviVex.business.common
{
    class UserProfileBL : BaseBL
    {

        UserProfileDAO userProfileDAO;
        int userId;
        UserProfileDTO userProfileDTO;



        /********************
         * 
         * 
         * Constructor functions for setting up variables of dao classes
         * */
        public UserProfileBL(Context mContext) : base(mContext)
        {
            this.userProfileDAO = new UserProfileDAO(mContext);
        }

        public void setUsersProfileDataValues(UserProfileDTO userProfileDTO, UserProfileDataListener userProfileDataListener)
        {
        }

    }
}
