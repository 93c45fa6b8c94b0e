/*
 * Holds shared string keys, intent action names, analytics labels, request codes and numeric
 * settings used across the app, all as public static fields.
 */
using System;
using Android.Content;

namespace AlviVex.business.common
{

	public class Constants
	{

		/// <summary>
		/// These fields are static but neither readonly nor const, so any code can reassign them at
		/// runtime and every reader sees the new value.
		/// </summary>
		public static String KYC_FIRST_TIME_ACCESS = "KYC_FIRST_TIME_ACCESS";
		public static String KYC_APPINTRO_TIME_ACCESS = "KYC_APPINTRO_TIME_ACCESS";
		public static String KYC_RENTELIO_FIRST_TIME_ACCESS = "KYC_RENTELIO_FIRST_TIME_ACCESS";
		public static String TO_SHOW = "TO_SHOW";
		public static String ACTIVE_VEHICLE_NAME = "Active_Vehicle_Name";
		public static String IVI_VERSION_SELECTED = "IVI_VERSION_SELECTED";
		public static String INFOTAINMENT_PDF_FILENAME = "INFOTAINMENT_PDF_FILE_NAME";
		public static String DEFAULT_INFOTAINMENT_PDF_FILENAME = "Infotainment_Manual_Type_B.pdf";
		public static string KYC_APP_VERSION_CODE = "KYCAppVersionCode";
		public static string IVI_TYPES_COUNT = "IVI_TYPES_COUNT";
		public static string PDF_DOWNLOAD_COMPLETED = "PDF_DOWNLOAD_COMPLETED";
		/// <summary>
		/// The trailing space is part of the value, so any comparison against this key must include
		/// it.
		/// </summary>
		public static String DATE_PICKER = "datepicker ";
		/// <summary>
		/// Day, month and four-digit year separated by slashes, written in .NET format pattern
		/// letters.
		/// </summary>
		public static String UI_DATE_FORMAT = "dd/MM/yyyy";

		/// <summary>
		/// These action names share the android.intent.action prefix, and anything matching on them
		/// must use the exact strings.
		/// </summary>
		public static String ACTION_OPEN_APP = "android.intent.action.ACTION_OPEN_APP";
		public static String ACTION_OPEN_APP_FORVEHICLE =
			"android.intent.action.ACTION_OPEN_APP_FOR_SPECIFIC_VEHICLE";
		public static String ACTION_KEYWORD_SERACH = "android.intent.action.ACTION_KEYWORD_SEARCH";
		public static String ACTION_OPEN_DETAIL_PAGE = "android.intent.action.ACTION_OPEN_DETAIL_PAGE";
		public static String ACTION_GET_DETAIL_PAGE = "android.intent.action.ACTION_GET_DETAIL_PAGE";
		public static String ACTION_TO_PERFORM = "android.intent.action.ACTION_TO_PERFORM";
		public static String RENTELIO_API_ACTION = "TSMAPIAction"; // Intent Extra for api action

		public static String CONSTANT_SEARCHTEXT = "SearchText";
		public static String CONSTANT_CONTENTID = "ContentID";

		public static String ANALYTICS_CATEGORY_SEARCH = "Search";
		public static String ANALYTICS_ACTION_KEYWORD_NOT_AVAILABLE = "KeyWord_Not_Available";
		public static String ANALYTICS_ACTION_KEYWORD_AVAILABLE = "KeyWord_Available";

		public static int REQ_CODE_SPEECH_INPUT = 100;

		public static int CONTACT_DATE_PICKER_YEAR = 2016;

		public static String KEY_OPEN_DRAWER = "OpenDrawer";
		public static String KEY_SETTINGS_CHECK = "settingCheck";
		/// <summary>
		/// The trailing space lets a number be appended directly after the code.
		/// </summary>
		public static String CONTACT_COUNTRY_CODE = "+91 ";
		/// <summary>
		/// The three integer ids here, 3344, 5566 and the pending intent id 1234, are all different
		/// from each other.
		/// </summary>
		public static int USER_UNIQUE_ID = 3344;
		public static int VEHICLE_UNIQUE_ID = 5566;
		public static String USER_PROFILE = "User Profile";
		public static String USER_PROFILE_ALARM_CREATON = "Alarm Creation";
		public static String LICENCE_RENEWAL = "Licence Renewal";
		public static String INSURANCE_RENEWAL = "Insurance Renewal";
		public static String ALARAM_DTO = "Alarm DTO";

		public static String SCREEN_NAME = "screenName";
		public static int PENDING_INTENT_ID = 1234;
		/// <summary>
		/// Day counts for the licence and insurance alarms, 15 and 7, as the names give them.
		/// </summary>
		public static int NO_OF_ALARAM_DAYS_FOR_DRIVING_LICENCE = 15;
		public static int NO_OF_ALARAM_DAYS_FOR_INSURANCE_POLICY = 7;

	}
}
