/*
 * Holds the app's static settings: feature flags, endpoint bases and the request URLs built from
 * them, HTTP timeouts, method names and JSON key names.
 */
using System;

namespace AlviVex.Utils {
    public class ServerConstants {

        public static Boolean LOG_STATE = true;
        public static Boolean isLiveApp = true;
        public static Boolean isCMSApp = false;

        //Base URL
        public static string DOWNLOAD_UAT_BASE_URL = Environment.GetEnvironmentVariable("ALVIVEX_BASE_URL") ?? "http://uat.manual-service.example/SmartManual/Service1.svc/";
        public static string DOWNLOAD_BASE_URL = Environment.GetEnvironmentVariable("ALVIVEX_BASE_URL") ?? "https://manual-functions.example/api/";

        //DownloadURL PROD
        public static string GET_VEHICLE_LIST_URL = ServerConstants.DOWNLOAD_BASE_URL + "GetVehicleList";
        public static string GET_CMS_VEHICLE_LIST_URL = ServerConstants.DOWNLOAD_BASE_URL + "UATGetVehicleList";
        public static string GET_DATA_DOWNLOAD_URL = ServerConstants.DOWNLOAD_BASE_URL + "update/";

        // UAT URL
        public static string GET_UAT_VEHICLE_LIST_URL = ServerConstants.DOWNLOAD_UAT_BASE_URL +"GetVehicleList";
        public static string GET_UAT_DATA_DOWNLOAD_URL = ServerConstants.DOWNLOAD_UAT_BASE_URL + "update/";

        public static String GET_CODE = "?code=YOUR_FUNCTION_KEY";
        public static int HTTP_READ_TIMEOUT = 30000;
        public static int HTTP_CONNECT_TIMEOUT = 5000;

        public static String METHOD_GET = "GET";
        public static String METHOD_POST = "POST";

        public static String KEY_APP_VERSION = "appVersion";
        public static String KEY_SIGNED_URL   = "signedUrl";
    }
}
