/*
 * Opens one of two private Android shared preference files by a fixed name, one for
 * application-wide settings and one for the active vehicle, so callers holding a Context read and
 * write the same store.
 */
using System;

using Android.Content;

namespace AlviVex.business.common
{
    public class FrameworkPreferencesUtility
    {
        static String NAME_APPLICATION_PREFERENCES = "ApplicationPreferences";
        static String NAME_ACTIVE_VEHICLE_PREFERENCES = "ActiveVehiclePreferences";

        public static ISharedPreferences getApplicationSharedPreferences(Context aContext)
        {
            return aContext.GetSharedPreferences(NAME_APPLICATION_PREFERENCES, FileCreationMode.Private);
        }

        public static ISharedPreferences getActiveVehicleSharedPreferences(Context aContext)
        {
            return aContext.GetSharedPreferences(NAME_ACTIVE_VEHICLE_PREFERENCES, FileCreationMode.Private);
        }
    }
}
