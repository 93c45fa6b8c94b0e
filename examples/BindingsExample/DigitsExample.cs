using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Bindings.DigitsKit;
using Bindings.DigitsKit.Internal;
using Bindings.DigitsKit.VCard;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;

namespace BindingsExample {

	static class DigitsExample {

		const string D = "com/digits/sdk/android/";

		sealed class PrintingAuthCallback : Java.Lang.Object, IAuthCallback {
			public void Success (DigitsSession session, string phoneNumber) => Console.WriteLine ("  signed in: " + phoneNumber);
			public void Failure (DigitsException error) => Console.WriteLine ("  sign-in failed: " + error.Message);
		}

		sealed class TitleFactory : Java.Lang.Object, IInvitesFactory {
			public void GenerateMessage (Bundle bundle, IInviteFactoryMessageCallback callback) => callback.OnMessageGenerated ("Join me");
			public string GenerateTitle (Bundle bundle) => "Invite a friend";
			public void GenerateUrl (Bundle bundle, IInviteFactoryUrlCallback callback) => callback.OnUrlGenerated ("https://example.com/invite");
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
			var session = new DigitsSession (Peer<TwitterAuthToken> ("com/twitter/sdk/android/core/TwitterAuthToken"), 42, "+15551234567", null);
			Peer<ISessionVerifier> (D + "DigitsSessionVerifier").VerifySession (session);
			JNIEnv.CallVoidMethod (callback.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (D + "AuthCallback"), "success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V"), new JValue (session), new JValue (JNIEnv.NewString ("+15551234567")));

			// phone number, confirmation code, PIN and login code controllers
			Console.WriteLine ("confirmation code accepted: " + Peer<IDigitsController> (D + "ConfirmationCodeController").ValidateInput ("123456"));

			// contacts upload and matching
			var matches = Peer<IUserAuthApiInterface> (D + "UserAuthApiInterface").GetContactsMatchesAsPhoneNumbers (null, new Java.Lang.Integer (50));
			Console.WriteLine ("contacts matches call: " + (matches?.ToString () ?? "made by Java"));

			// invites
			var title = JNIEnv.CallObjectMethod (new TitleFactory ().Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (D + "InvitesFactory"), "generateTitle", "(Landroid/os/Bundle;)Ljava/lang/String;"), new JValue (IntPtr.Zero));
			Console.WriteLine ("invite title Java got: " + JNIEnv.GetString (title, JniHandleOwnership.TransferLocalRef));

			// event logging
			var details = new DigitsEventDetailsBuilder ().WithCountry ("US");
			Console.WriteLine ("event details builder: " + (details?.ToString () ?? "kept by Java"));

			// OAuth signing, API client and errors
			var headers = Peer<DigitsOAuthSigning> (D + "DigitsOAuthSigning").GetOAuthEchoHeadersForVerifyCredentials (new Dictionary<string, string> ());
			Console.WriteLine ("OAuth echo headers: " + (headers?.Count.ToString () ?? "signed by Java"));
			Console.WriteLine ("auth call: " + (Peer<IApiInterface> (D + "ApiInterface").Auth ("+15551234567", "sms", "en")?.ToString () ?? "made by Java"));
			Console.WriteLine ("error code of a new DigitsException: " + new DigitsException ("Invalid code").ErrorCode);

			// vCard building
			var vcard = Peer<VCardBuilder> ("com/digits/sdk/vcard/VCardBuilder").AppendNameProperties (new List<ContentValues> ());
			Console.WriteLine ("vCard builder after the name: " + (vcard?.ToString () ?? "kept by Java"));
		}
	}
}
