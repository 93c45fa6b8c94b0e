/*
 * Calls the Digits binding once per area and prints what comes back. Calls run in two directions:
 * managed code calls Java objects, and Java calls managed implementations. In the second case the
 * JNI method ID is found on the Java interface or base class and invoked on the nested class's
 * handle, so the call lands in the managed override. Java objects needed as inputs come from Peer,
 * which allocates the named class without running a constructor and hands its local reference to
 * the wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Bindings.DigitsKit;
using Bindings.DigitsKit.Events;
using Bindings.DigitsKit.Internal;
using Bindings.DigitsKit.VCard;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;

namespace BindingsExample {

	static class DigitsExample {

		/// <summary>
		/// Prefix for Digits Java class names in JNI slash form; a name such as "AuthCallback" is
		/// appended to get the full path used by FindClass and AllocObject.
		/// </summary>
		const string D = "com/digits/sdk/android/";

		/// <summary>
		/// Run registers this callback in the AuthConfig and also calls its Java success method
		/// directly, and that call lands in Success here.
		/// </summary>
		sealed class PrintingAuthCallback : Java.Lang.Object, IAuthCallback {
			public void Success (DigitsSession session, string phoneNumber) => Console.WriteLine ("  signed in: " + phoneNumber);
			public void Failure (DigitsException error) => Console.WriteLine ("  sign-in failed: " + error.Message);
		}

		sealed class TitleFactory : Java.Lang.Object, IInvitesFactory {
			/// <summary>
			/// Both callbacks are answered at once with fixed text and the bundle is ignored, so a
			/// null bundle from Java also works.
			/// </summary>
			public void GenerateMessage (Bundle bundle, IInviteFactoryMessageCallback callback) => callback.OnMessageGenerated ("Join me");
			public string GenerateTitle (Bundle bundle) => "Invite a friend";
			public void GenerateUrl (Bundle bundle, IInviteFactoryUrlCallback callback) => callback.OnUrlGenerated ("https://example.com/invite");
		}

		/// <summary>
		/// Prints and then defers to the base service, so a Java call to onHandleIntent shows that
		/// it reached the managed override.
		/// </summary>
		sealed class Uploads : ContactsUploadService {
			protected override void OnHandleIntent (Intent intent)
			{
				Console.WriteLine ("  contacts upload service handles its intent");
				base.OnHandleIntent (intent);
			}
		}

		// Java calls the logger the kit was given for each event; only loginSuccess is printed here.
		sealed class PrintingEventLogger : DigitsEventLogger {
			public override void ConfirmationCodeImpression (DigitsEventDetails details) { }
			public override void ConfirmationCodeSubmit (DigitsEventDetails details) { }
			public override void ConfirmationCodeSubmitFailure (DigitsEventFailureDetails details) { }
			public override void ConfirmationCodeSuccess (DigitsEventDetails details) { }
			public override void ContactsDeletionFailure (ContactsDeletionFailureDetails details) { }
			public override void ContactsDeletionStart (ContactsDeletionStartDetails details) { }
			public override void ContactsDeletionSuccess (ContactsDeletionSuccessDetails details) { }
			public override void ContactsLookupFailure (ContactsLookupFailureDetails details) { }
			public override void ContactsLookupStart (ContactsLookupStartDetails details) { }
			public override void ContactsLookupSuccess (ContactsLookupSuccessDetails details) { }
			public override void ContactsPermissionForDigitsApproved (ContactsPermissionForDigitsApprovedDetails details) { }
			public override void ContactsPermissionForDigitsDeferred (ContactsPermissionForDigitsDeclinedDetails details) { }
			public override void ContactsPermissionForDigitsImpression (ContactsPermissionForDigitsImpressionDetails details) { }
			public override void ContactsUploadFailure (ContactsUploadFailureDetails details) { }
			public override void ContactsUploadStart (ContactsUploadStartDetails details) { }
			public override void ContactsUploadSuccess (ContactsUploadSuccessDetails details) { }
			public override void EmailImpression (DigitsEventDetails details) { }
			public override void EmailSubmit (DigitsEventDetails details) { }
			public override void EmailSuccess (DigitsEventDetails details) { }
			public override void FailureDismissClick (DigitsEventDetails details) { }
			public override void FailureImpression (DigitsEventDetails details) { }
			public override void FailureRetryClick (DigitsEventDetails details) { }
			public override void FindFriendsScreenImpression (FindFriendsScreenImpressionDetails details) { }
			public override void InviteClickedOnFindFriendScreen (InviteClickedOnFindFriendScreenDetails details) { }
			public override void JoinNotify (JoinNotifyDetails details) { }
			public override void LoginBegin (DigitsEventDetails details) { }
			public override void LoginFailure (DigitsEventDetails details) { }
			/// <summary>
			/// Prints the Java runtime class name of the details it receives; in Run that object is
			/// a DigitsEventDetails allocated by Peer.
			/// </summary>
			public override void LoginSuccess (DigitsEventDetails details) => Console.WriteLine ("  event logger got loginSuccess with " + details.Class.Name);
			public override void Logout (LogoutEventDetails details) { }
			public override void PhoneNumberImpression (DigitsEventDetails details) { }
			public override void PhoneNumberSubmit (DigitsEventDetails details) { }
			public override void PhoneNumberSubmitFailure (DigitsEventFailureDetails details) { }
			public override void PhoneNumberSuccess (DigitsEventDetails details) { }
			public override void TwoFactorPinImpression (DigitsEventDetails details) { }
			public override void TwoFactorPinSubmit (DigitsEventDetails details) { }
			public override void TwoFactorPinSuccess (DigitsEventDetails details) { }
		}

		// A Java object of the class named, as the Java library would hand it out.
		static T Peer<T> (string javaClass) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (javaClass), JniHandleOwnership.TransferLocalRef);

		public static void Run ()
		{
			// set-up and sign-in
			Console.WriteLine ("Digits.Instance (the Java kit): " + (Digits.Instance?.ToString () ?? "none yet"));
			var callback = new PrintingAuthCallback ();
			var config = new AuthConfig.Builder ();
			config.WithAuthCallBack (callback);
			Digits.Authenticate (config.Build ());
			// The token is a bare allocated Java object; 42 and the phone number are sample
			// values.
			var session = new DigitsSession (Peer<TwitterAuthToken> ("com/twitter/sdk/android/core/TwitterAuthToken"), 42, "+15551234567", null);
			Peer<ISessionVerifier> (D + "DigitsSessionVerifier").VerifySession (session);
			// The method ID comes from the AuthCallback interface but is invoked on the managed
			// callback's handle, so Java dispatch reaches PrintingAuthCallback.Success and prints
			// the number passed as a new Java string.
			JNIEnv.CallVoidMethod (callback.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (D + "AuthCallback"), "success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V"), new JValue (session), new JValue (JNIEnv.NewString ("+15551234567")));

			// phone number, confirmation code, PIN and login code controllers
			Console.WriteLine ("confirmation code accepted: " + Peer<IDigitsController> (D + "ConfirmationCodeController").ValidateInput ("123456"));

			// contacts upload and matching
			var matches = Peer<IUserAuthApiInterface> (D + "UserAuthApiInterface").GetContactsMatchesAsPhoneNumbers (null, new Java.Lang.Integer (50));
			// A null result prints "none" instead of throwing on ToString.
			Console.WriteLine ("contacts matches call: " + (matches?.ToString () ?? "none"));
			// The Uploads instance only supplies a Java peer; its onHandleIntent, found on
			// ContactsUploadService, dispatches to the override.
			JNIEnv.CallVoidMethod (new Uploads ().Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (D + "ContactsUploadService"), "onHandleIntent", "(Landroid/content/Intent;)V"), new JValue (new Intent ()));

			// invites
			var title = JNIEnv.CallObjectMethod (new TitleFactory ().Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (D + "InvitesFactory"), "generateTitle", "(Landroid/os/Bundle;)Ljava/lang/String;"), new JValue (IntPtr.Zero));
			// GetString reads the returned Java string and takes over its local reference.
			Console.WriteLine ("invite title Java got: " + JNIEnv.GetString (title, JniHandleOwnership.TransferLocalRef));

			// event logging
			var details = new DigitsEventDetailsBuilder ().WithCountry ("US");
			Console.WriteLine ("event details builder: " + (details?.ToString () ?? "none"));
			var logger = new PrintingEventLogger ();
			// The builder call's result is not kept; the loginSuccess call below goes straight to
			// the logger's handle.
			new Digits.Builder ().WithDigitsEventLogger (logger);
			JNIEnv.CallVoidMethod (logger.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (D + "DigitsEventLogger"), "loginSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), new JValue (Peer<DigitsEventDetails> (D + "events/DigitsEventDetails")));

			// OAuth signing, API client and errors
			var headers = Peer<DigitsOAuthSigning> (D + "DigitsOAuthSigning").GetOAuthEchoHeadersForVerifyCredentials (new Dictionary<string, string> ());
			// Only the count of the returned headers is printed, and a null result prints "none".
			Console.WriteLine ("OAuth echo headers: " + (headers?.Count.ToString () ?? "none"));
			Console.WriteLine ("auth call: " + (Peer<IApiInterface> (D + "ApiInterface").Auth ("+15551234567", "sms", "en")?.ToString () ?? "none"));
			// The exception is built from a message alone, so the printed code is whatever it
			// holds when no code is given.
			Console.WriteLine ("error code of a new DigitsException: " + new DigitsException ("Invalid code").ErrorCode);

			// vCard building
			var vcard = Peer<VCardBuilder> ("com/digits/sdk/vcard/VCardBuilder").AppendNameProperties (new List<ContentValues> ());
			// The name step runs on an empty list of content values.
			Console.WriteLine ("vCard builder after the name: " + (vcard?.ToString () ?? "none"));
		}
	}
}
