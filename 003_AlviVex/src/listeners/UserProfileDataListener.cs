/*
 * Callbacks reporting a saved profile's user id, and a fetched profile with any exception.
 */
namespace AlviVex.listeners {
    using AlviVex.DTO;

    interface UserProfileDataListener
    {
        void onSaveUserProfile(int userId);

        void onFetchUserProfile(UserProfileDTO profileDTO, System.Exception e);
    }

}
