/*
 * Holds the app's shared settings as public static fields. These cover relative asset paths for
 * JSON, image, PDF and theme files, key names used when reading JSON and XML content, category and
 * screen tags, image file names, date formats and a few mutable values. None of the fields is
 * const or readonly, so any code can reassign them at run time, and every later reader sees the
 * new value. Paths are stored relative and joined by callers, so a leading or trailing slash
 * differs from field to field and matters when strings are concatenated.
 */
using System;
using System.Collections.Generic;

namespace AlviVex.Utils
{
    /// <summary>
    /// Every member is static, so values are read as FrameworkConstants.X and are shared across the
    /// whole process.
    /// </summary>
    class FrameworkConstants
    {
        public static string FROM_SCREEN = "FromScreen";
        public static string EXTERIOR_WEBVIEW = "web_exterior";
        public static string INTERIOR_WEBVIEW = "web_interior";
        public static string Colors = "Colors";

        public static string UPDATE_ZIP_FOLDER = "Updatezip";
        public static string UPDATE_ZIP_EXTRACT = "temp_update";

        /// <summary>
        /// The limit is kept as text, not as a number, so code that needs it as a count has to
        /// parse it first.
        /// </summary>
        public static string DB_RECENT_SEARCH_LIMIT = "6";

        /// <summary>
        /// This is a custom .NET format with a 24-hour HH and zero-padded fields, so stored strings
        /// sort in the same order as the times they hold. DB_DATE_FORMAT is the date-only prefix of
        /// the same layout.
        /// </summary>
        public static string DB_DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        public static string DB_DATE_FORMAT = "yyyy-MM-dd";

        /// <summary>
        /// Resolved once, when the class is first used, from the platform's personal folder. It is
        /// an absolute path, unlike the relative paths below.
        /// </summary>
        public static string Document_Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        /// <summary>
        /// Package_PATH and Package_PATH1 differ only by the trailing slash. Choose the one that
        /// avoids a doubled or missing separator when joining.
        /// </summary>
        public static string Package_PATH = "/assets/";
        public static string Package_PATH1 = "/assets";

        /* File PATH */
        public static string TELLTALE_FILES_PATH = "json/Telltale";
        public static string TELLTALE_IMAGES_PATH = "images/Telltale";
        public static string TELLTALE_CONTENT_FILE_NAME = "telltale_information.json";

        public static string TIPS_JSON_FILES_PATH = "json/Tips";
        public static string JSON_CONTENT_TAG_USEFUL_TIPS = "UsefulTips";

        public static string XML_CONTENT_TAG_CONTENT_ID = "ContentID";

        public static string JSON_CONTENT_TAG_TIP_CATEGORY = "TipCategory";
        public static string JSON_CONTENT_TAG_TIPS = "Tips";
        public static string JSON_CONTENT_TAG_TIP = "Tip";

        public static string VISUAL_GUIDE_FILES_PATH = "json/Visual_Guide";
        public static string VISUAL_GUIDE_IMAGES_PATH = "images/Visual_Guide";

        /// <summary>
        /// Unlike most entries here, this one names a full relative file path rather than a folder.
        /// </summary>
        public static string IVI_VERSIONING_JSON_FILE_NAME = "json/IVI_Manual/ivi_version_list.json";



        /// <summary>
        /// Starts with a slash, so it is meant to be appended to a base directory string rather
        /// than used alone.
        /// </summary>
        public static string IMG_CACHE_DOWNLOAD_DIR = "/image_cache_dir";


        /// <summary>
        /// Two numbered cockpit file names sit beside an unnumbered one at 53. All three are
        /// independent strings, and each must match its file name exactly.
        /// </summary>
        public static string COCKPIT_INFORMATION_FILE_NAME_ONE = "cockpit_information_v01.json";
        public static string COCKPIT_INFORMATION_FILE_NAME_TWO = "cockpit_information_v02.json";

        public static string COCKPIT_INFORMATION_FILE_NAME = "cockpit_information.json";
        public static string INFOTAINMENT_INFORMATION_FILE_NAME = "infotainment_information_v01.json";
        public static string STORAGE_INFORMATION_FILE_NAME = "storage_information.json";
        public static string INSTRUMENT_CLUSTER_INFORMATION_FILE_NAME = "instrument_cluster_information.json";
        public static string VG_FEATURE_INFO_FILE_NAME = "vg_features.json";

        public static string INFOTAINMENT_VERSION_ALL = "ALL";

        public static int ID_WARNINGS_AND_INDICATORS = 0;

        /// <summary>
        /// Element and attribute names for XML content. They must match the source XML exactly,
        /// including the lower-case data-set, record and mode.
        /// </summary>
        public static string XML_CONTENT_TAG_DATA_SET = "data-set";
        public static string XML_CONTENT_TAG_RECORD = "record";
        public static string XML_CONTENT_TAG_PRIMARY_CATOGARY = "PrimaryContentCategory";
        public static string XML_CONTENT_TAG_MAINTENENCE_TIPS = "MaintenanceTips";
        public static string XML_CONTENT_TAG_FEATURE = "Feature";
        public static string XML_CONTENT_TAG_TITLE = "Title";
        public static string XML_CONTENT_TAG_INTRODUCTION = "Introduction";
        public static string XML_CONTENT_TAG_SHORT_DESCRIPTION = "ShortDescription";
        public static string XML_CONTENT_TAG_PHOTO = "Photo";
        public static string XML_CONTENT_TAG_IMAGE_FILE_NAME = "FileName";
        public static string XML_CONTENT_TAG_MODE = "mode";
        public static string XML_CONTENT_TAG_KEYWORDS = "Keywords";

        /// <summary>
        /// Keys looked up in JSON content. Some share text with the XML tags (Feature, Title,
        /// Keywords) but are separate fields, so changing one does not change the other.
        /// </summary>
        public static string JSON_CONTENT_TAG_FEATURE = "Feature";
        public static string JSON_CONTENT_TAG_SUBTITLE = "Sub-Title";
        public static string JSON_CONTENT_TAG_SUBTITLE_NAME = "Sub-title-value";
        public static string JSON_CONTENT_TAG_DESCRIPTION = "Description";
        public static string JSON_CONTENT_TAG_TITLE_VALUE = "Title-Value";
        public static string JSON_CONTENT_TAG_IMAGE = "Image";
        public static string JSON_CONTENT_TAG_IMAGE_PATH = "Image-Path";
        public static string JSON_CONTENT_TAG_IMAGE_CAPTION = "Image-Caption";
        public static string JSON_CONTENT_TAG_NOTE = "Note";
        public static string JSON_CONTENT_TAG_WARNING = "Warning";
        public static string JSON_CONTENT_TAG_KEYWORDS = "Keywords";

        public static string JSON_CONTENT_TAG_TITLE = "Title";
        public static string JSON_CONTENT_TAG_VIDEO = "Video";
        public static string JSON_CONTENT_TAG_VIDEO_NAME = "VideoName";
        public static string JSON_CONTENT_TAG_VIDEO_URL = "URL";
        public static string JSON_CONTENT_TAG_VIDEO_THUMBNAIL_URL = "ThumbnailURL";
        public static string JSON_CONTENT_TAG_THUMBNAIL_NAME = "Image-Thumbnail";

        /// <summary>
        /// Used as a folder name verbatim. Asset paths are case and spelling sensitive, so this
        /// string must match the folder exactly.
        /// </summary>
        public static string THUMBNAIL_IMAGE_FILES_FOLDER = "images/Thumbmails";

        public static string QUICK_JSON_FILES_PATH = "json/IVI_Manual";

        public static string VEHICLE_MANUAL_FILES_PATH = "json/Vehicle_Manual";
        /// <summary>
        /// Ends with a slash, unlike the JSON paths above, so a file name can be appended directly.
        /// </summary>
        public static string ACTUAL_IMAGE_FILES_FOLDER = "images/Content_Images/";

        /// <summary>
        /// Has no initial value, so it is null until some code assigns it, and readers must allow
        /// for that.
        /// </summary>
        public static string modelName;

        /// <summary>
        /// A mutable shared value rather than a constant: whichever code last sets it decides what
        /// the next reader gets.
        /// </summary>
        public static int usefulTipsPosition = 0;

        public static string THEME_JSON_FILENAME = "json/Theme/theme_attributes.json";

        /// <summary>
        /// This path already starts with assets, unlike the other relative paths. Joining it with
        /// Package_PATH would give /assets/assets/pdf.
        /// </summary>
        public static string PDFS_FILES_PATH = "assets/pdf";
        public static string OWNER_MANUALS_FILENAME = "Owners_Manual.pdf";

        /* List of parent categories and their content. This list will 
         * be used to fetch the content for UI.*/
        public static string[] SELECTED_CATEGORIES = {
            "Videos",
            "Vehicle Manual",
            "Tips and Tricks"
	    };

        /// <summary>
        /// These tags contain spaces and mixed case, so any comparison against them must use the
        /// same exact text.
        /// </summary>
        public static string VISUAL_GUIDE_TAG = "Visual Guide";
        public static string EXT_INT_TAG = "360 TAG";
        public static string QUICK_GUIDE_TAG = "Quick Guide";
        public static string TELLTALE_TAG = "Warning AND Indicator";
        public static string IMPORTANT_TIPS_TAG = "Important Tips";
        public static string DETAIL_TAG = "Detail Manual";

        public static string KEY_ACTIVE_VEHICLE_DATA_IDENTIFIER = "ActiveVehicleDataIdentifier";

        public static string TEMP_ASSET_STORAGE_PATH = "/temp/assets";

        public static string PDF_STRING_EXTENSION = "pdf";

        /// <summary>
        /// This folder string begins with HEXA_SD_CARD_DATASET_STORAGE_FOLDER followed by
        /// /Downloads. Renaming that parent string needs the same change here.
        /// </summary>
        public static string SD_CARD_DATASET_STORAGE_FOLDER = "Sellanex Motors/Downloads";

        /// <summary>
        /// A plain integer, so it can be compared numerically, unlike DB_RECENT_SEARCH_LIMIT.
        /// </summary>
        public static int HEXA_APP_VERSION = 4;
        public static string HEXA_SD_CARD_DATASET_STORAGE_FOLDER = "Sellanex Motors";

        public static string HOME_BANNER_02_FROST = "home_banner_02_frost.png";
        public static string HOME_BANNER_02_NO_FROST = "home_banner_02_no_frost.png";
        public static string I_CAR_HELP_TIPS = "icon_tips34.png";
        public static string I_WARNINGS = "i_warnings.png";

        public static string SELLANEX_LOGO_SPLASH = "sellanex_logo_splash.png";
        public static string SPLASH_CAR_IMAGE = "splash_car_image.png";
        public static string SPLASH_CAR_NAME = "splash_car_name.png";
        public static string SPLASH_APP_DESCRIPTION = "splash_app_description.png";
        public static string APP_BACKGROUND = "app_background.png";
        public static string SPLASH_BACKGROUND = "splash_background.png";
        public static string I_CAR_MANUAL = "i_car_manual.png";

        /// <summary>
        /// Ends with a slash, so theme image names such as APP_BACKGROUND can be appended directly.
        /// </summary>
        public static string THEME_IMAGES_FILE_FOLDER = "images/Theme/";
        public static string PROMO_VIDEOS_JSON_FILENAME = "json/Videos/promotional_video_list.json";
        public static string COLORS_JSON_FILES_PATH = "json/ColorList";
        /// <summary>
        /// A file name rather than a key, despite sitting among the content tags. Joined to
        /// COLORS_JSON_FILES_PATH with a slash, it gives json/ColorList/color.json.
        /// </summary>
        public static string JSON_CONTENT_TAG_COLOR_JSON = "color.json";
        public static string ColorList = "ColorList";
        public static string COLORLIST_IMAGES_PATH = "Colors/ColorList";
        public static string ACTIVE_STATUS = "ActiveStatus";

    }
}
