/*
 * Maps Java class names in six com/digits/sdk packages to the managed binding types that wrap
 * them, so the Android.Runtime type manager can pick the right wrapper when a Java object reaches
 * managed code. RegisterPackages gives TypeManager a list of Java package names together with one
 * lookup delegate per package. When the runtime needs the managed type for a class in one of those
 * packages, it calls the matching delegate. On its first call, each delegate fills its own static
 * table of "javaName:managedName" strings, then passes that table and the requested name to
 * Lookup. Lookup asks TypeManager for the managed name and resolves it with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Every member is static and nothing here creates an instance. With no access modifier, the
	/// class is internal.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// One field per Java package. Each stays null until its lookup method first runs, and then
		/// keeps that package's table; nothing here resets it.
		/// </summary>
		static string[] package_com_digits_sdk_mappings;
		/// <summary>
		/// Table for com/digits/sdk/android, by far the largest, filled by
		/// lookup_com_digits_sdk_android_package.
		/// </summary>
		static string[] package_com_digits_sdk_android_mappings;
		/// <summary>
		/// Table for com/digits/sdk/android/events, filled by
		/// lookup_com_digits_sdk_android_events_package.
		/// </summary>
		static string[] package_com_digits_sdk_android_events_mappings;
		/// <summary>
		/// Table for com/digits/sdk/android/internal, filled by
		/// lookup_com_digits_sdk_android_internal_package.
		/// </summary>
		static string[] package_com_digits_sdk_android_internal_mappings;
		/// <summary>
		/// Table for com/digits/sdk/android/models, filled by
		/// lookup_com_digits_sdk_android_models_package.
		/// </summary>
		static string[] package_com_digits_sdk_android_models_mappings;
		/// <summary>
		/// Table for com/digits/sdk/vcard, a package outside com/digits/sdk/android, filled by
		/// lookup_com_digits_sdk_vcard_package.
		/// </summary>
		static string[] package_com_digits_sdk_vcard_mappings;
		/// <summary>
		/// Shared by all six package lookups. It returns the managed Type for javaType, or null in
		/// two cases: the table has no matching entry, or the name it yields cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// The returned string goes straight to Type.GetType, so it is a managed type name. For
			// the entry "com/digits/sdk/android/AuthConfig:Bindings.DigitsKit.AuthConfig" it is
			// "Bindings.DigitsKit.AuthConfig".
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A class from one of these packages with no entry in the table ends here with null
			// instead of an exception.
			if (type == null)
				return null;
			// This overload of Type.GetType returns null rather than throwing when the name does
			// not resolve. Because the names carry no assembly, it searches only the calling
			// assembly and then mscorlib, so the bound types have to be in the same assembly as
			// this class.
			return Type.GetType (type);
		}
		/// <summary>
		/// Resolver for the com/digits/sdk package, which has a single bound class.
		/// </summary>
		static Type lookup_com_digits_sdk_package (string klass)
		{
			// The null check makes creation lazy: the array is allocated only when the runtime
			// first asks about this package, and later calls reuse the stored array. There is no
			// lock, so two threads arriving together may each build an array. Both arrays hold the
			// same entries, and the second assignment simply replaces the first.
			if (package_com_digits_sdk_mappings == null) {
				// Each entry joins the Java name, written with slashes as in JNI rather than dots,
				// to the managed type name with a colon.
				package_com_digits_sdk_mappings = new string[]{
					"com/digits/sdk/DigitsContactsCursorLoaderCallbacks:Bindings.DigitsKit.DigitsContactsCursorLoaderCallbacks",
				};
			}
			// Forwards to the shared helper. Any name other than the one listed yields null.
			return Lookup (package_com_digits_sdk_mappings, klass);
		}
		/// <summary>
		/// Resolver for com/digits/sdk/android, the SDK's main package. It uses the same lazy
		/// pattern as the other five lookups.
		/// </summary>
		static Type lookup_com_digits_sdk_android_package (string klass)
		{
			// Built once, on the first request for a class in this package; later requests reuse
			// the same array.
			if (package_com_digits_sdk_android_mappings == null) {
				// Entries are listed in ascending order of Java name, and a nested class such as
				// Digits$Builder comes right after its outer class. Java's $ for a nested class
				// shows up on the managed side as a /, so AuthConfig$Builder maps to
				// Bindings.DigitsKit.AuthConfig/Builder. A new binding in this package needs its
				// own line here before it can be found through this path.
				package_com_digits_sdk_android_mappings = new string[]{
					"com/digits/sdk/android/ActivityClassManagerFactory:Bindings.DigitsKit.ActivityClassManagerFactory",
					"com/digits/sdk/android/ActivityClassManagerFactory$ThemeAttributes:Bindings.DigitsKit.ActivityClassManagerFactory/ThemeAttributes",
					"com/digits/sdk/android/ActivityClassManagerImp:Bindings.DigitsKit.ActivityClassManagerImp",
					"com/digits/sdk/android/AppCompatClassManagerImp:Bindings.DigitsKit.AppCompatClassManagerImp",
					"com/digits/sdk/android/AttributableInviteDownloadService:Bindings.DigitsKit.AttributableInviteDownloadService",
					"com/digits/sdk/android/AuthClient:Bindings.DigitsKit.AuthClient",
					"com/digits/sdk/android/AuthConfig:Bindings.DigitsKit.AuthConfig",
					"com/digits/sdk/android/AuthConfig$Builder:Bindings.DigitsKit.AuthConfig/Builder",
					"com/digits/sdk/android/BucketedTextChangeListener:Bindings.DigitsKit.BucketedTextChangeListener",
					"com/digits/sdk/android/BuildConfig:Bindings.DigitsKit.BuildConfig",
					"com/digits/sdk/android/BundleManager:Bindings.DigitsKit.BundleManager",
					"com/digits/sdk/android/ConfirmationCodeActionBarActivity:Bindings.DigitsKit.ConfirmationCodeActionBarActivity",
					"com/digits/sdk/android/ConfirmationCodeActivity:Bindings.DigitsKit.ConfirmationCodeActivity",
					"com/digits/sdk/android/ConfirmationCodeActivityDelegate:Bindings.DigitsKit.ConfirmationCodeActivityDelegate",
					"com/digits/sdk/android/ConfirmationCodeController:Bindings.DigitsKit.ConfirmationCodeController",
					"com/digits/sdk/android/ConfirmationErrorCodes:Bindings.DigitsKit.ConfirmationErrorCodes",
					"com/digits/sdk/android/ContactsActionBarActivity:Bindings.DigitsKit.ContactsActionBarActivity",
					"com/digits/sdk/android/ContactsActivity:Bindings.DigitsKit.ContactsActivity",
					"com/digits/sdk/android/ContactsActivityDelegateImpl:Bindings.DigitsKit.ContactsActivityDelegateImpl",
					"com/digits/sdk/android/ContactsCallback:Bindings.DigitsKit.ContactsCallback",
					"com/digits/sdk/android/ContactsClient:Bindings.DigitsKit.ContactsClient",
					"com/digits/sdk/android/ContactsClient$DeleteContactsCallbackWrapper:Bindings.DigitsKit.ContactsClient/DeleteContactsCallbackWrapper",
					"com/digits/sdk/android/ContactsClient$FoundContactsCallbackWrapper:Bindings.DigitsKit.ContactsClient/FoundContactsCallbackWrapper",
					"com/digits/sdk/android/ContactsControllerImpl:Bindings.DigitsKit.ContactsControllerImpl",
					"com/digits/sdk/android/ContactsHelper:Bindings.DigitsKit.ContactsHelper",
					"com/digits/sdk/android/ContactsPreferenceManager:Bindings.DigitsKit.ContactsPreferenceManager",
					"com/digits/sdk/android/ContactsUploadFailureResult:Bindings.DigitsKit.ContactsUploadFailureResult",
					"com/digits/sdk/android/ContactsUploadFailureResult$Summary:Bindings.DigitsKit.ContactsUploadFailureResult/Summary",
					"com/digits/sdk/android/ContactsUploadService:Bindings.DigitsKit.ContactsUploadService",
					"com/digits/sdk/android/CouldNotAuthenticateException:Bindings.DigitsKit.CouldNotAuthenticateException",
					"com/digits/sdk/android/CountryInfo:Bindings.DigitsKit.CountryInfo",
					"com/digits/sdk/android/CountryListAdapter:Bindings.DigitsKit.CountryListAdapter",
					"com/digits/sdk/android/CountryListSpinner:Bindings.DigitsKit.CountryListSpinner",
					"com/digits/sdk/android/CountryListSpinner$DialogPopup:Bindings.DigitsKit.CountryListSpinner/DialogPopup",
					"com/digits/sdk/android/DefaultAnswersLogger:Bindings.DigitsKit.DefaultAnswersLogger",
					"com/digits/sdk/android/DefaultInvitesFactory:Bindings.DigitsKit.DefaultInvitesFactory",
					"com/digits/sdk/android/DefaultStdOutLogger:Bindings.DigitsKit.DefaultStdOutLogger",
					"com/digits/sdk/android/Digits:Bindings.DigitsKit.Digits",
					"com/digits/sdk/android/Digits$Builder:Bindings.DigitsKit.Digits/Builder",
					"com/digits/sdk/android/DigitsActionBarActivity:Bindings.DigitsKit.DigitsActionBarActivity",
					"com/digits/sdk/android/DigitsActivity:Bindings.DigitsKit.DigitsActivity",
					"com/digits/sdk/android/DigitsActivityDelegateImpl:Bindings.DigitsKit.DigitsActivityDelegateImpl",
					"com/digits/sdk/android/DigitsApi:Bindings.DigitsKit.DigitsApi",
					"com/digits/sdk/android/DigitsApiClient:Bindings.DigitsKit.DigitsApiClient",
					"com/digits/sdk/android/DigitsApiClientManager:Bindings.DigitsKit.DigitsApiClientManager",
					"com/digits/sdk/android/DigitsApiErrorConstants:Bindings.DigitsKit.DigitsApiErrorConstants",
					"com/digits/sdk/android/DigitsAuthButton:Bindings.DigitsKit.DigitsAuthButton",
					"com/digits/sdk/android/DigitsCallback:Bindings.DigitsKit.DigitsCallback",
					"com/digits/sdk/android/DigitsConstants:Bindings.DigitsKit.DigitsConstants",
					"com/digits/sdk/android/DigitsContactsCursor:Bindings.DigitsKit.DigitsContactsCursor",
					"com/digits/sdk/android/DigitsContactsCursorLoader:Bindings.DigitsKit.DigitsContactsCursorLoader",
					"com/digits/sdk/android/DigitsControllerImpl:Bindings.DigitsKit.DigitsControllerImpl",
					"com/digits/sdk/android/DigitsCursorAdapter:Bindings.DigitsKit.DigitsCursorAdapter",
					"com/digits/sdk/android/DigitsErrorCodes:Bindings.DigitsKit.DigitsErrorCodes",
					"com/digits/sdk/android/DigitsEventCollector:Bindings.DigitsKit.DigitsEventCollector",
					"com/digits/sdk/android/DigitsEventLogger:Bindings.DigitsKit.DigitsEventLogger",
					"com/digits/sdk/android/DigitsException:Bindings.DigitsKit.DigitsException",
					"com/digits/sdk/android/DigitsOAuthSigning:Bindings.DigitsKit.DigitsOAuthSigning",
					"com/digits/sdk/android/DigitsScribeClient:Bindings.DigitsKit.DigitsScribeClient",
					"com/digits/sdk/android/DigitsScribeConstants:Bindings.DigitsKit.DigitsScribeConstants",
					"com/digits/sdk/android/DigitsScribeConstants$Action:Bindings.DigitsKit.DigitsScribeConstants/Action",
					"com/digits/sdk/android/DigitsScribeConstants$Component:Bindings.DigitsKit.DigitsScribeConstants/Component",
					"com/digits/sdk/android/DigitsScribeConstants$Element:Bindings.DigitsKit.DigitsScribeConstants/Element",
					"com/digits/sdk/android/DigitsSession:Bindings.DigitsKit.DigitsSession",
					"com/digits/sdk/android/DigitsSession$Serializer:Bindings.DigitsKit.DigitsSession/Serializer",
					"com/digits/sdk/android/DigitsSessionVerifier:Bindings.DigitsKit.DigitsSessionVerifier",
					"com/digits/sdk/android/DigitsSessionVerifier$VerificationCallback:Bindings.DigitsKit.DigitsSessionVerifier/VerificationCallback",
					"com/digits/sdk/android/DigitsUserAgent:Bindings.DigitsKit.DigitsUserAgent",
					"com/digits/sdk/android/DigitsUserAgentInterceptor:Bindings.DigitsKit.DigitsUserAgentInterceptor",
					"com/digits/sdk/android/EmailErrorCodes:Bindings.DigitsKit.EmailErrorCodes",
					"com/digits/sdk/android/EmailRequestActionBarActivity:Bindings.DigitsKit.EmailRequestActionBarActivity",
					"com/digits/sdk/android/EmailRequestActivity:Bindings.DigitsKit.EmailRequestActivity",
					"com/digits/sdk/android/EmailRequestActivityDelegate:Bindings.DigitsKit.EmailRequestActivityDelegate",
					"com/digits/sdk/android/EmailRequestController:Bindings.DigitsKit.EmailRequestController",
					"com/digits/sdk/android/ErrorLoggingCallback:Bindings.DigitsKit.ErrorLoggingCallback",
					"com/digits/sdk/android/FailFastEventDetailsChecker:Bindings.DigitsKit.FailFastEventDetailsChecker",
					"com/digits/sdk/android/FailureActionBarActivity:Bindings.DigitsKit.FailureActionBarActivity",
					"com/digits/sdk/android/FailureActivity:Bindings.DigitsKit.FailureActivity",
					"com/digits/sdk/android/FailureActivityDelegateImpl:Bindings.DigitsKit.FailureActivityDelegateImpl",
					"com/digits/sdk/android/FailureControllerImpl:Bindings.DigitsKit.FailureControllerImpl",
					"com/digits/sdk/android/FetchEmailAddressTask:Bindings.DigitsKit.FetchEmailAddressTask",
					"com/digits/sdk/android/FriendFinderAdapter:Bindings.DigitsKit.FriendFinderAdapter",
					"com/digits/sdk/android/FriendFinderAdapter$InvitesViewHolder:Bindings.DigitsKit.FriendFinderAdapter/InvitesViewHolder",
					"com/digits/sdk/android/InviteActionBarActivity:Bindings.DigitsKit.InviteActionBarActivity",
					"com/digits/sdk/android/InviteActivity:Bindings.DigitsKit.InviteActivity",
					"com/digits/sdk/android/InviteActivityDelegateImpl:Bindings.DigitsKit.InviteActivityDelegateImpl",
					"com/digits/sdk/android/InviteActivityDelegateImpl$RecordInviteCallback:Bindings.DigitsKit.InviteActivityDelegateImpl/RecordInviteCallback",
					"com/digits/sdk/android/InviteActivityDelegateImpl$ReloadInviteCallback:Bindings.DigitsKit.InviteActivityDelegateImpl/ReloadInviteCallback",
					"com/digits/sdk/android/InviteActivityDelegateImpl$RetrievedInvitesRecordCallback:Bindings.DigitsKit.InviteActivityDelegateImpl/RetrievedInvitesRecordCallback",
					"com/digits/sdk/android/LoggingSessionManager:Bindings.DigitsKit.LoggingSessionManager",
					"com/digits/sdk/android/LoginCodeActionBarActivity:Bindings.DigitsKit.LoginCodeActionBarActivity",
					"com/digits/sdk/android/LoginCodeActivity:Bindings.DigitsKit.LoginCodeActivity",
					"com/digits/sdk/android/LoginCodeActivityDelegate:Bindings.DigitsKit.LoginCodeActivityDelegate",
					"com/digits/sdk/android/LoginCodeController:Bindings.DigitsKit.LoginCodeController",
					"com/digits/sdk/android/LoginOrSignupComposer:Bindings.DigitsKit.LoginOrSignupComposer",
					"com/digits/sdk/android/LoginResultReceiver:Bindings.DigitsKit.LoginResultReceiver",
					"com/digits/sdk/android/MockApiInterface:Bindings.DigitsKit.MockApiInterface",
					"com/digits/sdk/android/OperatorUnsupportedException:Bindings.DigitsKit.OperatorUnsupportedException",
					"com/digits/sdk/android/PhoneNumberActionBarActivity:Bindings.DigitsKit.PhoneNumberActionBarActivity",
					"com/digits/sdk/android/PhoneNumberActivity:Bindings.DigitsKit.PhoneNumberActivity",
					"com/digits/sdk/android/PhoneNumberActivityDelegate:Bindings.DigitsKit.PhoneNumberActivityDelegate",
					"com/digits/sdk/android/PhoneNumberController:Bindings.DigitsKit.PhoneNumberController",
					"com/digits/sdk/android/PhoneNumberErrorCodes:Bindings.DigitsKit.PhoneNumberErrorCodes",
					"com/digits/sdk/android/PhoneNumberUtils:Bindings.DigitsKit.PhoneNumberUtils",
					"com/digits/sdk/android/PinCodeActionBarActivity:Bindings.DigitsKit.PinCodeActionBarActivity",
					"com/digits/sdk/android/PinCodeActivity:Bindings.DigitsKit.PinCodeActivity",
					"com/digits/sdk/android/PinCodeActivityDelegate:Bindings.DigitsKit.PinCodeActivityDelegate",
					"com/digits/sdk/android/PinCodeController:Bindings.DigitsKit.PinCodeController",
					"com/digits/sdk/android/SandboxConfig:Bindings.DigitsKit.SandboxConfig",
					"com/digits/sdk/android/SandboxConfig$Mode:Bindings.DigitsKit.SandboxConfig/Mode",
					"com/digits/sdk/android/SearchableContactsLoaderCallbacks:Bindings.DigitsKit.SearchableContactsLoaderCallbacks",
					"com/digits/sdk/android/SimManager:Bindings.DigitsKit.SimManager",
					"com/digits/sdk/android/SmsBroadcastReceiver:Bindings.DigitsKit.SmsBroadcastReceiver",
					"com/digits/sdk/android/SpacedEditText:Bindings.DigitsKit.SpacedEditText",
					"com/digits/sdk/android/UnrecoverableException:Bindings.DigitsKit.UnrecoverableException",
					"com/digits/sdk/android/Verification:Bindings.DigitsKit.Verification",
					"com/digits/sdk/android/WeakAuthCallback:Bindings.DigitsKit.WeakAuthCallback",
				};
			}
			// Returns null for any class of this package missing from the table, including Java
			// classes that were never bound.
			return Lookup (package_com_digits_sdk_android_mappings, klass);
		}
		/// <summary>
		/// Resolver for com/digits/sdk/android/events, whose managed types live in the
		/// Bindings.DigitsKit.Events namespace.
		/// </summary>
		static Type lookup_com_digits_sdk_android_events_package (string klass)
		{
			// Same one-time fill as the other tables.
			if (package_com_digits_sdk_android_events_mappings == null) {
				// Nineteen event-detail classes, all top-level, so no entry uses the $ or / form.
				package_com_digits_sdk_android_events_mappings = new string[]{
					"com/digits/sdk/android/events/ContactsDeletionFailureDetails:Bindings.DigitsKit.Events.ContactsDeletionFailureDetails",
					"com/digits/sdk/android/events/ContactsDeletionStartDetails:Bindings.DigitsKit.Events.ContactsDeletionStartDetails",
					"com/digits/sdk/android/events/ContactsDeletionSuccessDetails:Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails",
					"com/digits/sdk/android/events/ContactsLookupFailureDetails:Bindings.DigitsKit.Events.ContactsLookupFailureDetails",
					"com/digits/sdk/android/events/ContactsLookupStartDetails:Bindings.DigitsKit.Events.ContactsLookupStartDetails",
					"com/digits/sdk/android/events/ContactsLookupSuccessDetails:Bindings.DigitsKit.Events.ContactsLookupSuccessDetails",
					"com/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails:Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails",
					"com/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails:Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails",
					"com/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails:Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails",
					"com/digits/sdk/android/events/ContactsUploadFailureDetails:Bindings.DigitsKit.Events.ContactsUploadFailureDetails",
					"com/digits/sdk/android/events/ContactsUploadStartDetails:Bindings.DigitsKit.Events.ContactsUploadStartDetails",
					"com/digits/sdk/android/events/ContactsUploadSuccessDetails:Bindings.DigitsKit.Events.ContactsUploadSuccessDetails",
					"com/digits/sdk/android/events/DigitsEventDetails:Bindings.DigitsKit.Events.DigitsEventDetails",
					"com/digits/sdk/android/events/DigitsEventFailureDetails:Bindings.DigitsKit.Events.DigitsEventFailureDetails",
					"com/digits/sdk/android/events/EmptyDigitsDetails:Bindings.DigitsKit.Events.EmptyDigitsDetails",
					"com/digits/sdk/android/events/FindFriendsScreenImpressionDetails:Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails",
					"com/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails:Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails",
					"com/digits/sdk/android/events/JoinNotifyDetails:Bindings.DigitsKit.Events.JoinNotifyDetails",
					"com/digits/sdk/android/events/LogoutEventDetails:Bindings.DigitsKit.Events.LogoutEventDetails",
				};
			}
			// Unlisted event classes resolve to null.
			return Lookup (package_com_digits_sdk_android_events_mappings, klass);
		}
		/// <summary>
		/// Resolver for com/digits/sdk/android/internal, whose managed types live in
		/// Bindings.DigitsKit.Internal.
		/// </summary>
		static Type lookup_com_digits_sdk_android_internal_package (string klass)
		{
			// Filled on first use, as with the other packages.
			if (package_com_digits_sdk_android_internal_mappings == null) {
				// Here the managed name does not mirror the Java one. The nested classes
				// Alpha$Feature and Beta$Feature map to the flat managed types AlphaFeature and
				// BetaFeature, so a new entry's managed side has to be copied from the actual
				// binding, not derived from the Java name.
				package_com_digits_sdk_android_internal_mappings = new string[]{
					"com/digits/sdk/android/internal/AccentButton:Bindings.DigitsKit.Internal.AccentButton",
					"com/digits/sdk/android/internal/AccentImageView:Bindings.DigitsKit.Internal.AccentImageView",
					"com/digits/sdk/android/internal/Alpha$Feature:Bindings.DigitsKit.Internal.AlphaFeature",
					"com/digits/sdk/android/internal/Beta$Feature:Bindings.DigitsKit.Internal.BetaFeature",
					"com/digits/sdk/android/internal/ButtonThemer:Bindings.DigitsKit.Internal.ButtonThemer",
					"com/digits/sdk/android/internal/ColorPrimaryImageView:Bindings.DigitsKit.Internal.ColorPrimaryImageView",
					"com/digits/sdk/android/internal/Dependencies:Bindings.DigitsKit.Internal.Dependencies",
					"com/digits/sdk/android/internal/DigitsEventDetailsBuilder:Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder",
					"com/digits/sdk/android/internal/InvertedAccentButton:Bindings.DigitsKit.Internal.InvertedAccentButton",
					"com/digits/sdk/android/internal/InvertedStateButton:Bindings.DigitsKit.Internal.InvertedStateButton",
					"com/digits/sdk/android/internal/InviteMessageDetails:Bindings.DigitsKit.Internal.InviteMessageDetails",
					"com/digits/sdk/android/internal/InviteStrategy:Bindings.DigitsKit.Internal.InviteStrategy",
					"com/digits/sdk/android/internal/InviteStrategyChooser:Bindings.DigitsKit.Internal.InviteStrategyChooser",
					"com/digits/sdk/android/internal/LinkTextView:Bindings.DigitsKit.Internal.LinkTextView",
					"com/digits/sdk/android/internal/LogoImageView:Bindings.DigitsKit.Internal.LogoImageView",
					"com/digits/sdk/android/internal/PostProcessingTypeAdapterFactory:Bindings.DigitsKit.Internal.PostProcessingTypeAdapterFactory",
					"com/digits/sdk/android/internal/StateButton:Bindings.DigitsKit.Internal.StateButton",
					"com/digits/sdk/android/internal/ThemeUtils:Bindings.DigitsKit.Internal.ThemeUtils",
					"com/digits/sdk/android/internal/TosFormatHelper:Bindings.DigitsKit.Internal.TosFormatHelper",
				};
			}
			// Null for any internal class not listed.
			return Lookup (package_com_digits_sdk_android_internal_mappings, klass);
		}
		/// <summary>
		/// Resolver for com/digits/sdk/android/models, whose managed types live in
		/// Bindings.DigitsKit.Models.
		/// </summary>
		static Type lookup_com_digits_sdk_android_models_package (string klass)
		{
			// Filled on first use, as with the other packages.
			if (package_com_digits_sdk_android_models_mappings == null) {
				// Seventeen entries. Invite$Status is the only nested class and maps to
				// Bindings.DigitsKit.Models.Invite/Status.
				package_com_digits_sdk_android_models_mappings = new string[]{
					"com/digits/sdk/android/models/AuthConfigResponse:Bindings.DigitsKit.Models.AuthConfigResponse",
					"com/digits/sdk/android/models/AuthResponse:Bindings.DigitsKit.Models.AuthResponse",
					"com/digits/sdk/android/models/Contacts:Bindings.DigitsKit.Models.Contacts",
					"com/digits/sdk/android/models/ContactsUploadResult:Bindings.DigitsKit.Models.ContactsUploadResult",
					"com/digits/sdk/android/models/CreatedInvite:Bindings.DigitsKit.Models.CreatedInvite",
					"com/digits/sdk/android/models/DeviceRegistrationResponse:Bindings.DigitsKit.Models.DeviceRegistrationResponse",
					"com/digits/sdk/android/models/DigitsSessionResponse:Bindings.DigitsKit.Models.DigitsSessionResponse",
					"com/digits/sdk/android/models/DigitsUser:Bindings.DigitsKit.Models.DigitsUser",
					"com/digits/sdk/android/models/Email:Bindings.DigitsKit.Models.Email",
					"com/digits/sdk/android/models/Invite:Bindings.DigitsKit.Models.Invite",
					"com/digits/sdk/android/models/Invite$Status:Bindings.DigitsKit.Models.Invite/Status",
					"com/digits/sdk/android/models/Invites:Bindings.DigitsKit.Models.Invites",
					"com/digits/sdk/android/models/PhoneNumber:Bindings.DigitsKit.Models.PhoneNumber",
					"com/digits/sdk/android/models/UploadError:Bindings.DigitsKit.Models.UploadError",
					"com/digits/sdk/android/models/UploadResponse:Bindings.DigitsKit.Models.UploadResponse",
					"com/digits/sdk/android/models/Vcards:Bindings.DigitsKit.Models.Vcards",
					"com/digits/sdk/android/models/VerifyAccountResponse:Bindings.DigitsKit.Models.VerifyAccountResponse",
				};
			}
			// Null for any model class not listed.
			return Lookup (package_com_digits_sdk_android_models_mappings, klass);
		}
		/// <summary>
		/// Resolver for com/digits/sdk/vcard, a separate top-level package whose managed types live
		/// in Bindings.DigitsKit.VCard.
		/// </summary>
		static Type lookup_com_digits_sdk_vcard_package (string klass)
		{
			// Filled on first use, as with the other packages.
			if (package_com_digits_sdk_vcard_mappings == null) {
				// Seven entries, two of them nested helpers of VCardUtils: PhoneNumberUtilsPort
				// and TextUtilsPort.
				package_com_digits_sdk_vcard_mappings = new string[]{
					"com/digits/sdk/vcard/JapaneseUtils:Bindings.DigitsKit.VCard.JapaneseUtils",
					"com/digits/sdk/vcard/VCardBuilder:Bindings.DigitsKit.VCard.VCardBuilder",
					"com/digits/sdk/vcard/VCardConfig:Bindings.DigitsKit.VCard.VCardConfig",
					"com/digits/sdk/vcard/VCardConstants:Bindings.DigitsKit.VCard.VCardConstants",
					"com/digits/sdk/vcard/VCardUtils:Bindings.DigitsKit.VCard.VCardUtils",
					"com/digits/sdk/vcard/VCardUtils$PhoneNumberUtilsPort:Bindings.DigitsKit.VCard.VCardUtils/PhoneNumberUtilsPort",
					"com/digits/sdk/vcard/VCardUtils$TextUtilsPort:Bindings.DigitsKit.VCard.VCardUtils/TextUtilsPort",
				};
			}
			// Null for any vcard class not listed.
			return Lookup (package_com_digits_sdk_vcard_mappings, klass);
		}
		/// <summary>
		/// Hooks these lookups into TypeManager; until it runs, the runtime has no route to any of
		/// them. It only registers delegates and builds none of the tables itself.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the package at index i is served by the converter at
			// index i, so com/digits/sdk pairs with lookup_com_digits_sdk_package and
			// com/digits/sdk/vcard with lookup_com_digits_sdk_vcard_package. Adding, removing or
			// reordering a package means editing both arrays at the same position. A mismatch
			// would send a package's classes to another package's table, where no entry would
			// match them.
			TypeManager.RegisterPackages (
					new string[]{"com/digits/sdk", "com/digits/sdk/android", "com/digits/sdk/android/events", "com/digits/sdk/android/internal", "com/digits/sdk/android/models", "com/digits/sdk/vcard"},
					new Converter<string, Type>[]{lookup_com_digits_sdk_package, lookup_com_digits_sdk_android_package, lookup_com_digits_sdk_android_events_package, lookup_com_digits_sdk_android_internal_package, lookup_com_digits_sdk_android_models_package, lookup_com_digits_sdk_vcard_package}
			);
		}
	}
}
