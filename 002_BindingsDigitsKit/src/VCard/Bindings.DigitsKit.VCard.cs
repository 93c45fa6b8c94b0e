/*
 * Binds vCard helper classes from a Java library into C#. VCardConfig and VCardConstants carry
 * integer flags and string names as C# constants, and VCardUtils nests two port classes. The
 * constants are compiled into callers, while VcardTypeDefault and ShowPerformanceLog go through
 * JNI each time they are used. Each class resolves its Java class lazily through class_ref and
 * caches field or method IDs in static IntPtr fields that start at zero. Both nested port classes
 * have parameterless constructors that create a Java instance, and TextUtilsPort adds a string
 * overload that wraps its argument in a Java string for one call.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']"
	[global::Android.Runtime.Register ("com/digits/sdk/vcard/VCardConfig", DoNotGenerateAcw=true)]
	public class VCardConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='DEFAULT_EXPORT_CHARSET']"
		[Register ("DEFAULT_EXPORT_CHARSET")]
		public const string DefaultExportCharset = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='DEFAULT_IMPORT_CHARSET']"
		[Register ("DEFAULT_IMPORT_CHARSET")]
		public const string DefaultImportCharset = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='DEFAULT_INTERMEDIATE_CHARSET']"
		[Register ("DEFAULT_INTERMEDIATE_CHARSET")]
		public const string DefaultIntermediateCharset = (string) "ISO-8859-1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='FLAG_APPEND_TYPE_PARAM']"
		[Register ("FLAG_APPEND_TYPE_PARAM")]
		public const int FlagAppendTypeParam = (int) 67108864;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='FLAG_CONVERT_PHONETIC_NAME_STRINGS']"
		[Register ("FLAG_CONVERT_PHONETIC_NAME_STRINGS")]
		public const int FlagConvertPhoneticNameStrings = (int) 134217728;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='FLAG_REFRAIN_IMAGE_EXPORT']"
		[Register ("FLAG_REFRAIN_IMAGE_EXPORT")]
		public const int FlagRefrainImageExport = (int) 8388608;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='FLAG_REFRAIN_PHONE_NUMBER_FORMATTING']"
		[Register ("FLAG_REFRAIN_PHONE_NUMBER_FORMATTING")]
		public const int FlagRefrainPhoneNumberFormatting = (int) 33554432;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='FLAG_REFRAIN_QP_TO_NAME_PROPERTIES']"
		[Register ("FLAG_REFRAIN_QP_TO_NAME_PROPERTIES")]
		public const int FlagRefrainQpToNameProperties = (int) 268435456;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='NAME_ORDER_DEFAULT']"
		[Register ("NAME_ORDER_DEFAULT")]
		public const int NameOrderDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='NAME_ORDER_EUROPE']"
		[Register ("NAME_ORDER_EUROPE")]
		public const int NameOrderEurope = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='NAME_ORDER_JAPANESE']"
		[Register ("NAME_ORDER_JAPANESE")]
		public const int NameOrderJapanese = (int) 8;
		/// <summary>
		/// This is the cached field ID for VCARD_TYPE_DEFAULT, which is a live Java static field.
		/// That sets it apart from the const ints around it, which combine by bit pattern. For
		/// example, VcardTypeV21JapaneseMobile (402653192) equals 268435456 | 134217728 | 8, that
		/// is FlagRefrainQpToNameProperties | FlagConvertPhoneticNameStrings | NameOrderJapanese.
		/// Masking any VCARD_TYPE_V21/V30/V40 constant with VersionMask gives the matching Version
		/// value: -1073741823 &amp; 3 = 1 = Version30, and -1073741816 &amp; 3 = 0 = Version21.
		/// </summary>
		static IntPtr VCARD_TYPE_DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_DEFAULT']"
		[Register ("VCARD_TYPE_DEFAULT")]
		public static int VcardTypeDefault {
			// Both the getter and the setter look up the field ID if it is still zero, so either
			// may be used first without extra setup.
			get {
				if (VCARD_TYPE_DEFAULT_jfieldId == IntPtr.Zero)
					VCARD_TYPE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCARD_TYPE_DEFAULT", "I");
				// Reads the current Java static int on every call. A value written through the
				// setter, or changed by Java code, shows up on the next read.
				return JNIEnv.GetStaticIntField (class_ref, VCARD_TYPE_DEFAULT_jfieldId);
			}
			set {
				// Same lazy lookup as the getter, because the setter may run before any read has
				// cached the ID.
				if (VCARD_TYPE_DEFAULT_jfieldId == IntPtr.Zero)
					VCARD_TYPE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCARD_TYPE_DEFAULT", "I");
				try {
					// Writes the Java static field itself, so Java code that reads
					// VCARD_TYPE_DEFAULT afterwards sees the new value as well.
					JNIEnv.SetStaticField (class_ref, VCARD_TYPE_DEFAULT_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_DOCOMO']"
		[Register ("VCARD_TYPE_DOCOMO")]
		public const int VcardTypeDocomo = (int) 939524104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_UNKNOWN']"
		[Register ("VCARD_TYPE_UNKNOWN")]
		public const int VcardTypeUnknown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V21_EUROPE']"
		[Register ("VCARD_TYPE_V21_EUROPE")]
		public const int VcardTypeV21Europe = (int) -1073741820;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V21_GENERIC']"
		[Register ("VCARD_TYPE_V21_GENERIC")]
		public const int VcardTypeV21Generic = (int) -1073741824;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V21_JAPANESE']"
		[Register ("VCARD_TYPE_V21_JAPANESE")]
		public const int VcardTypeV21Japanese = (int) -1073741816;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V21_JAPANESE_MOBILE']"
		[Register ("VCARD_TYPE_V21_JAPANESE_MOBILE")]
		public const int VcardTypeV21JapaneseMobile = (int) 402653192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V30_EUROPE']"
		[Register ("VCARD_TYPE_V30_EUROPE")]
		public const int VcardTypeV30Europe = (int) -1073741819;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V30_GENERIC']"
		[Register ("VCARD_TYPE_V30_GENERIC")]
		public const int VcardTypeV30Generic = (int) -1073741823;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V30_JAPANESE']"
		[Register ("VCARD_TYPE_V30_JAPANESE")]
		public const int VcardTypeV30Japanese = (int) -1073741815;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VCARD_TYPE_V40_GENERIC']"
		[Register ("VCARD_TYPE_V40_GENERIC")]
		public const int VcardTypeV40Generic = (int) -1073741822;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VERSION_21']"
		[Register ("VERSION_21")]
		public const int Version21 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VERSION_30']"
		[Register ("VERSION_30")]
		public const int Version30 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VERSION_40']"
		[Register ("VERSION_40")]
		public const int Version40 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/field[@name='VERSION_MASK']"
		[Register ("VERSION_MASK")]
		public const int VersionMask = (int) 3;

		/// <summary>
		/// Cache for the Java class handle. FindClass fills it through the ref argument on first
		/// use, and later calls reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in VCardConfig goes through this property, so the class is resolved
		/// before any field or method ID is requested from it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/vcard/VCardConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this C# type maps to, for the
		/// base's virtual versus non-virtual dispatch choice.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass. A C# subclass has a different runtime type, which is how the
		/// base tells plain bound instances apart from subclass instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VCardConfig); }
		}

		/// <summary>
		/// Only wraps a Java object that already exists. It creates nothing, and ownership of
		/// javaReference follows the transfer argument.
		/// </summary>
		protected VCardConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConfig']/method[@name='showPerformanceLog' and count(parameter)=0]"
		[Register ("showPerformanceLog", "()Z", "")]
		public static unsafe bool ShowPerformanceLog ()
		{
			// The ID goes into id_showPerformanceLog, declared after this method. Static fields
			// start at zero wherever they are declared, so the first call performs the lookup and
			// later calls reuse it.
			if (id_showPerformanceLog == IntPtr.Zero)
				id_showPerformanceLog = JNIEnv.GetStaticMethodID (class_ref, "showPerformanceLog", "()Z");
			try {
				// A static Java call on the class itself, so no VCardConfig instance is needed.
				// The JNI boolean comes back as a C# bool.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_showPerformanceLog);
			} finally {
			}
		}
		static IntPtr id_showPerformanceLog;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']"
	[global::Android.Runtime.Register ("com/digits/sdk/vcard/VCardConstants", DoNotGenerateAcw=true)]
	public class VCardConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_ENCODING_QP']"
		[Register ("PARAM_ENCODING_QP")]
		public const string ParamEncodingQp = (string) "QUOTED-PRINTABLE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_PHONE_EXTRA_TYPE_ASSISTANT']"
		[Register ("PARAM_PHONE_EXTRA_TYPE_ASSISTANT")]
		public const string ParamPhoneExtraTypeAssistant = (string) "ASSISTANT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_PHONE_EXTRA_TYPE_CALLBACK']"
		[Register ("PARAM_PHONE_EXTRA_TYPE_CALLBACK")]
		public const string ParamPhoneExtraTypeCallback = (string) "CALLBACK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_PHONE_EXTRA_TYPE_COMPANY_MAIN']"
		[Register ("PARAM_PHONE_EXTRA_TYPE_COMPANY_MAIN")]
		public const string ParamPhoneExtraTypeCompanyMain = (string) "COMPANY-MAIN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_PHONE_EXTRA_TYPE_OTHER']"
		[Register ("PARAM_PHONE_EXTRA_TYPE_OTHER")]
		public const string ParamPhoneExtraTypeOther = (string) "OTHER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_PHONE_EXTRA_TYPE_RADIO']"
		[Register ("PARAM_PHONE_EXTRA_TYPE_RADIO")]
		public const string ParamPhoneExtraTypeRadio = (string) "RADIO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_PHONE_EXTRA_TYPE_TTY_TDD']"
		[Register ("PARAM_PHONE_EXTRA_TYPE_TTY_TDD")]
		public const string ParamPhoneExtraTypeTtyTdd = (string) "TTY-TDD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE']"
		[Register ("PARAM_TYPE")]
		public const string ParamType = (string) "TYPE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_BBS']"
		[Register ("PARAM_TYPE_BBS")]
		public const string ParamTypeBbs = (string) "BBS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_CAR']"
		[Register ("PARAM_TYPE_CAR")]
		public const string ParamTypeCar = (string) "CAR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_CELL']"
		[Register ("PARAM_TYPE_CELL")]
		public const string ParamTypeCell = (string) "CELL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_FAX']"
		[Register ("PARAM_TYPE_FAX")]
		public const string ParamTypeFax = (string) "FAX";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_HOME']"
		[Register ("PARAM_TYPE_HOME")]
		public const string ParamTypeHome = (string) "HOME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_ISDN']"
		[Register ("PARAM_TYPE_ISDN")]
		public const string ParamTypeIsdn = (string) "ISDN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_MODEM']"
		[Register ("PARAM_TYPE_MODEM")]
		public const string ParamTypeModem = (string) "MODEM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_MSG']"
		[Register ("PARAM_TYPE_MSG")]
		public const string ParamTypeMsg = (string) "MSG";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_PAGER']"
		[Register ("PARAM_TYPE_PAGER")]
		public const string ParamTypePager = (string) "PAGER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_PREF']"
		[Register ("PARAM_TYPE_PREF")]
		public const string ParamTypePref = (string) "PREF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_TLX']"
		[Register ("PARAM_TYPE_TLX")]
		public const string ParamTypeTlx = (string) "TLX";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_VIDEO']"
		[Register ("PARAM_TYPE_VIDEO")]
		public const string ParamTypeVideo = (string) "VIDEO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_VOICE']"
		[Register ("PARAM_TYPE_VOICE")]
		public const string ParamTypeVoice = (string) "VOICE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PARAM_TYPE_WORK']"
		[Register ("PARAM_TYPE_WORK")]
		public const string ParamTypeWork = (string) "WORK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_BEGIN']"
		[Register ("PROPERTY_BEGIN")]
		public const string PropertyBegin = (string) "BEGIN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_EMAIL']"
		[Register ("PROPERTY_EMAIL")]
		public const string PropertyEmail = (string) "EMAIL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_END']"
		[Register ("PROPERTY_END")]
		public const string PropertyEnd = (string) "END";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_FN']"
		[Register ("PROPERTY_FN")]
		public const string PropertyFn = (string) "FN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_N']"
		[Register ("PROPERTY_N")]
		public const string PropertyN = (string) "N";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_SORT_STRING']"
		[Register ("PROPERTY_SORT_STRING")]
		public const string PropertySortString = (string) "SORT-STRING";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_SOUND']"
		[Register ("PROPERTY_SOUND")]
		public const string PropertySound = (string) "SOUND";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_TEL']"
		[Register ("PROPERTY_TEL")]
		public const string PropertyTel = (string) "TEL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_VERSION']"
		[Register ("PROPERTY_VERSION")]
		public const string PropertyVersion = (string) "VERSION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_AIM']"
		[Register ("PROPERTY_X_AIM")]
		public const string PropertyXAim = (string) "X-AIM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_CLASS']"
		[Register ("PROPERTY_X_CLASS")]
		public const string PropertyXClass = (string) "X-CLASS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_DCM_HMN_MODE']"
		[Register ("PROPERTY_X_DCM_HMN_MODE")]
		public const string PropertyXDcmHmnMode = (string) "X-DCM-HMN-MODE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_GOOGLE_TALK']"
		[Register ("PROPERTY_X_GOOGLE_TALK")]
		public const string PropertyXGoogleTalk = (string) "X-GOOGLE-TALK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_ICQ']"
		[Register ("PROPERTY_X_ICQ")]
		public const string PropertyXIcq = (string) "X-ICQ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_JABBER']"
		[Register ("PROPERTY_X_JABBER")]
		public const string PropertyXJabber = (string) "X-JABBER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_MSN']"
		[Register ("PROPERTY_X_MSN")]
		public const string PropertyXMsn = (string) "X-MSN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_NETMEETING']"
		[Register ("PROPERTY_X_NETMEETING")]
		public const string PropertyXNetmeeting = (string) "X-NETMEETING";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_NO']"
		[Register ("PROPERTY_X_NO")]
		public const string PropertyXNo = (string) "X-NO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_PHONETIC_FIRST_NAME']"
		[Register ("PROPERTY_X_PHONETIC_FIRST_NAME")]
		public const string PropertyXPhoneticFirstName = (string) "X-PHONETIC-FIRST-NAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_PHONETIC_LAST_NAME']"
		[Register ("PROPERTY_X_PHONETIC_LAST_NAME")]
		public const string PropertyXPhoneticLastName = (string) "X-PHONETIC-LAST-NAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_PHONETIC_MIDDLE_NAME']"
		[Register ("PROPERTY_X_PHONETIC_MIDDLE_NAME")]
		public const string PropertyXPhoneticMiddleName = (string) "X-PHONETIC-MIDDLE-NAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_QQ']"
		[Register ("PROPERTY_X_QQ")]
		public const string PropertyXQq = (string) "X-QQ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_REDUCTION']"
		[Register ("PROPERTY_X_REDUCTION")]
		public const string PropertyXReduction = (string) "X-REDUCTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_SKYPE_USERNAME']"
		[Register ("PROPERTY_X_SKYPE_USERNAME")]
		public const string PropertyXSkypeUsername = (string) "X-SKYPE-USERNAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='PROPERTY_X_YAHOO']"
		[Register ("PROPERTY_X_YAHOO")]
		public const string PropertyXYahoo = (string) "X-YAHOO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='VERSION_V21']"
		[Register ("VERSION_V21")]
		public const string VersionV21 = (string) "2.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='VERSION_V30']"
		[Register ("VERSION_V30")]
		public const string VersionV30 = (string) "3.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardConstants']/field[@name='VERSION_V40']"
		[Register ("VERSION_V40")]
		public const string VersionV40 = (string) "4.0";

		/// <summary>
		/// VCardConstants keeps its own class handle, separate from VCardConfig's even though both
		/// fields share a name, because each is a static of its own class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All VCardConstants members are string consts, so no field is read through JNI. class_ref
		/// is used here only to answer ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/vcard/VCardConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base the VCardConstants Java class, so dispatch checks compare against this
		/// class rather than VCardConfig.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matches ThresholdClass with the C# type, so an instance of exactly VCardConstants counts
		/// as a plain bound object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VCardConstants); }
		}

		/// <summary>
		/// Wraps an existing Java VCardConstants object. Ownership of the reference follows
		/// transfer.
		/// </summary>
		protected VCardConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardUtils']"
	[global::Android.Runtime.Register ("com/digits/sdk/vcard/VCardUtils", DoNotGenerateAcw=true)]
	public partial class VCardUtils : global::Java.Lang.Object {

		/// <summary>
		/// Handle for the outer VCardUtils Java class only. Each nested port class below caches its
		/// own handle in its own static field.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolved by the outer class name. The nested classes use names with '$', so none
				// of them shares or overwrites this handle.
				return JNIEnv.FindClass ("com/digits/sdk/vcard/VCardUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The outer class's Java class is reported here. The nested classes override
		/// ThresholdClass separately with their own class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The runtime type of a VCardUtils subclass differs from this value, which marks it as a
		/// subclass for dispatch decisions.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VCardUtils); }
		}

		/// <summary>
		/// Wraps an existing Java VCardUtils object. Ownership of javaReference is decided by
		/// transfer.
		/// </summary>
		protected VCardUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardUtils.PhoneNumberUtilsPort']"
		[global::Android.Runtime.Register ("com/digits/sdk/vcard/VCardUtils$PhoneNumberUtilsPort", DoNotGenerateAcw=true)]
		public class PhoneNumberUtilsPort : global::Java.Lang.Object {

			/// <summary>
			/// The '$' in the Java name marks a class nested inside VCardUtils. Its handle is
			/// cached here, apart from the outer class's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Looked up lazily, so the nested Java class is resolved only when a
					// PhoneNumberUtilsPort member first needs it.
					return JNIEnv.FindClass ("com/digits/sdk/vcard/VCardUtils$PhoneNumberUtilsPort", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the nested class's own Java class, so dispatch for this type never falls
			/// back to the outer VCardUtils class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets the base recognise an instance of exactly PhoneNumberUtilsPort, as opposed to a
			/// C# subclass that needs different handling.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PhoneNumberUtilsPort); }
			}

			/// <summary>
			/// Used when the Java object already exists. The public constructor below is the path
			/// that creates a new Java object.
			/// </summary>
			protected PhoneNumberUtilsPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardUtils.PhoneNumberUtilsPort']/constructor[@name='VCardUtils.PhoneNumberUtilsPort' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public PhoneNumberUtilsPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle can already be set when this constructor runs for a Java object that
				// exists already. Returning here avoids creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a C# subclass, StartCreateInstance receives the runtime type, so the
					// Java object created belongs to that subclass and its overrides can be
					// reached from Java. The cached base constructor ID is not used on this path.
					if (GetType () != typeof (PhoneNumberUtilsPort)) {
						// SetHandle takes over the local reference from StartCreateInstance before
						// FinishCreateInstance runs the constructor on that Handle. The order
						// matters because FinishCreateInstance reads Handle.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the "()V" constructor on the subclass object just allocated. The
						// early return keeps execution from reaching the plain-type path below.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// For the plain type, the constructor ID is looked up once and cached in
					// id_ctor for every later construction.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates through the cached class and constructor ID. Handle then owns the
					// resulting local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance invokes the Java constructor on the object Handle now
					// refers to, completing the two-step allocate-then-initialise sequence.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID of the Java &lt;init&gt;()V. Only the plain-type path uses it, because
			/// subclass construction passes a signature string instead.
			/// </summary>
			static IntPtr id_ctor;
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardUtils.TextUtilsPort']"
		[global::Android.Runtime.Register ("com/digits/sdk/vcard/VCardUtils$TextUtilsPort", DoNotGenerateAcw=true)]
		public partial class TextUtilsPort : global::Java.Lang.Object {

			/// <summary>
			/// Class handle cache for the nested TextUtilsPort Java class, independent of
			/// VCardUtils and PhoneNumberUtilsPort.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Uses the '$' nested-class name, resolved on first use and reused afterwards.
					return JNIEnv.FindClass ("com/digits/sdk/vcard/VCardUtils$TextUtilsPort", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested TextUtilsPort Java class to the base for dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared by the base with the runtime type, to tell a plain TextUtilsPort from a C#
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TextUtilsPort); }
			}

			/// <summary>
			/// Wraps an existing Java TextUtilsPort object. No new Java object is created here.
			/// </summary>
			protected TextUtilsPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardUtils.TextUtilsPort']/constructor[@name='VCardUtils.TextUtilsPort' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public TextUtilsPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached Handle means the Java object exists, so construction stops
				// without allocating another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A C# subclass gets a Java object of its own type, built with the "()V"
					// signature rather than the cached constructor ID.
					if (GetType () != typeof (TextUtilsPort)) {
						// The local reference from StartCreateInstance is handed to SetHandle
						// first, because FinishCreateInstance below works on Handle.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// The plain-type path caches TextUtilsPort's own <init>()V ID, separate from
					// PhoneNumberUtilsPort's id_ctor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Invokes the Java constructor on the freshly allocated object, finishing
					// construction.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached constructor ID. It stays zero until the first construction of an exact
			/// TextUtilsPort.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardUtils.TextUtilsPort']/method[@name='isPrintableAsciiOnly' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public static unsafe bool IsPrintableAsciiOnly (string str)
			{
				// A null argument stays null instead of being wrapped, so the CharSequence
				// overload receives null as well.
				global::Java.Lang.String native_str = str == null ? null : new global::Java.Lang.String (str);
				// The Java.Lang.String is cast to ICharSequence to pick the overload whose
				// parameter matches the Java method's CharSequence type, not this string overload
				// again.
				bool __ret = IsPrintableAsciiOnly ((global::Java.Lang.ICharSequence) native_str);
				// The wrapper is disposed only after the result is stored in __ret. This releases
				// the Java string's reference once the call no longer needs it. Null needs no
				// disposal.
				if (native_str != null)
					native_str.Dispose ();
				return __ret;
			}
		}
	}
}
