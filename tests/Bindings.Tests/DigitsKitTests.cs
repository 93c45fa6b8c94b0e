/*
 * Checks a C# binding of a Java sign-in and contacts library in both directions, under a JniTrace
 * that records the JNI calls. Managed calls on bound types must appear in trace.Lines as the
 * expected JNI function, class, method signature and arguments. Peer creates Java objects with
 * AllocObject, so instance methods can be called without running Java constructors. In the other
 * direction, the tests invoke Java interface methods through JNI on managed implementations
 * (SignIn, Invites, Translator, a ContactsMatchCallback) and check that the managed code ran and
 * what it returned. Being in the jni collection, these tests do not run in parallel with other
 * tests of that collection.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Bindings.DigitsKit;
using Bindings.DigitsKit.Events;
using Bindings.DigitsKit.Internal;
using Bindings.DigitsKit.Models;
using Bindings.DigitsKit.VCard;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Xunit;

namespace Bindings.Tests {

	[Collection ("jni")]
	public class DigitsKitTests {

		// A Java object of the class named, as Java code would hand it to the binding.
		static T Peer<T> (string javaClass) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (javaClass), JniHandleOwnership.TransferLocalRef);

		const string D = "com/digits/sdk/android/";

		/// <summary>
		/// Stores what Java passes to success, so a test can compare it with the session and number
		/// it sent.
		/// </summary>
		sealed class SignIn : Java.Lang.Object, IAuthCallback {
			public DigitsSession Session;
			public string Phone;
			public void Success (DigitsSession session, string phone) { Session = session; Phone = phone; }
			public void Failure (DigitsException error) { }
		}

		/// <summary>
		/// GenerateTitle records the title it returns. GenerateMessage answers through the callback
		/// that Java passed in, with fixed text.
		/// </summary>
		sealed class Invites : Java.Lang.Object, IInvitesFactory {
			public string Title;
			public void GenerateMessage (Bundle bundle, IInviteFactoryMessageCallback callback) => callback.OnMessageGenerated ("Join me");
			public string GenerateTitle (Bundle bundle) => Title = "Invite";
			public void GenerateUrl (Bundle bundle, IInviteFactoryUrlCallback callback) { }
		}

		sealed class Translator : Java.Lang.Object, IVCardPhoneNumberTranslationCallback {
			/// <summary>
			/// Puts "+1 " before the number, so 5551234567 comes back as "+1 5551234567".
			/// </summary>
			public string OnValueReceived (string number, int type, string label, bool primary) => "+1 " + number;
		}

		[Fact]
		public void SetUpAndSignInReachJavaAndJavaAnswersTheManagedAuthCallback ()
		{
			using var trace = new JniTrace ();
			// The builder returned is discarded; only the traced withTheme(7) call matters.
			new Digits.Builder ().WithTheme (7);
			var signIn = new SignIn ();
			var config = new AuthConfig.Builder ();
			config.WithAuthCallBack (signIn);
			config.WithPhoneNumber ("+15551234567");
			Digits.Authenticate (config.Build ());
			Peer<DigitsAuthButton> (D + "DigitsAuthButton").SetCallback (signIn);
			Peer<AuthClient> (D + "AuthClient").VerifyPin ("request", 42, "1234", null);
			// The token is an unconstructed peer, and the trace records it by class name only.
			var session = new DigitsSession (Peer<TwitterAuthToken> ("com/twitter/sdk/android/core/TwitterAuthToken"), 42, "+15551234567", null);
			Peer<ISessionVerifier> (D + "DigitsSessionVerifier").VerifySession (session);
			// Calls AuthCallback.success on the managed SignIn through JNI, as Java code would,
			// passing the session and a new Java string. SignIn must then hold that exact session
			// object.
			JNIEnv.CallVoidMethod (signIn.Handle, JniTrace.Method (D + "AuthCallback", "success", "(Lcom/digits/sdk/android/DigitsSession;Ljava/lang/String;)V"), new JValue (session), new JValue (JNIEnv.NewString ("+15551234567")));

			// A trace line gives the JNI function, class.method with its JNI signature, and the
			// arguments in parentheses. Managed implementations appear under their Java names,
			// such as bindings/tests/SignIn, strings are quoted, and other objects appear by
			// class.
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/Digits$Builder.withTheme(I)Lcom/digits/sdk/android/Digits$Builder; (7)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/AuthConfig$Builder.withAuthCallBack(Lcom/digits/sdk/android/AuthCallback;)Lcom/digits/sdk/android/AuthConfig$Builder; (bindings/tests/SignIn)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/AuthConfig$Builder.withPhoneNumber(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder; (\"+15551234567\")", trace.Lines);
			Assert.Contains ("CallStaticVoidMethod com/digits/sdk/android/Digits.authenticate(Lcom/digits/sdk/android/AuthConfig;)V (null)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/DigitsAuthButton.setCallback(Lcom/digits/sdk/android/AuthCallback;)V (bindings/tests/SignIn)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/AuthClient.verifyPin(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V (\"request\", 42, \"1234\", null)", trace.Lines);
			Assert.Contains ("NewObject com/digits/sdk/android/DigitsSession.<init>(Lcom/twitter/sdk/android/core/TwitterAuthToken;JLjava/lang/String;Lcom/digits/sdk/android/models/Email;)V (com/twitter/sdk/android/core/TwitterAuthToken, 42, \"+15551234567\", null)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/DigitsSessionVerifier.verifySession(Ljava/lang/Object;)V (com/digits/sdk/android/DigitsSession)", trace.Lines);
			Assert.Same (session, signIn.Session);
			Assert.Equal ("+15551234567", signIn.Phone);
		}

		[Fact]
		public void ControllersSendTheirRequestsAndValidateInputOnTheJavaSide ()
		{
			using var trace = new JniTrace ();
			// ExecuteRequest is called through the controller interface on each of the four
			// classes, and each call must reach its own class's executeRequest.
			foreach (var name in new [] { "PhoneNumberController", "ConfirmationCodeController", "PinCodeController", "LoginCodeController" })
				Peer<IDigitsController> (D + name).ExecuteRequest (null);
			var code = Peer<IDigitsController> (D + "ConfirmationCodeController");
			code.ValidateInput ("123456");
			// The expected trace looks up handleError on DigitsControllerImpl, not on the
			// controller's own class.
			code.HandleError (null, new DigitsException ("expired"));

			foreach (var name in new [] { "PhoneNumberController", "ConfirmationCodeController", "PinCodeController", "LoginCodeController" })
				Assert.Contains ("CallVoidMethod com/digits/sdk/android/" + name + ".executeRequest(Landroid/content/Context;)V (null)", trace.Lines);
			Assert.Contains ("CallBooleanMethod com/digits/sdk/android/ConfirmationCodeController.validateInput(Ljava/lang/CharSequence;)Z (\"123456\")", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/DigitsControllerImpl.handleError(Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V (null, com/digits/sdk/android/DigitsException)", trace.Lines);
		}

		[Fact]
		public void ContactsUploadOnTheJavaSideAndJavaHandsMatchesToTheManagedCallback ()
		{
			using var trace = new JniTrace ();
			// Constructing the service must reach the Java no-argument constructor, as the first
			// assertion checks.
			new ContactsUploadService ();
			Digits.UploadContacts ();
			var api = Peer<IUserAuthApiInterface> (D + "UserAuthApiInterface");
			api.Upload (Peer<Vcards> (D + "models/Vcards"));
			// A Java Integer is passed for the Integer parameter and is traced as
			// java/lang/Integer(50).
			api.GetContactsMatchesAsPhoneNumbers (null, new Java.Lang.Integer (50));
			Contact [] matched = null;
			// The result handler copies out the match result's Items, so the test can see what the
			// callback received.
			var callback = new ContactsMatchCallback { ResultCallback = m => matched = m.Items };
			var contact = Peer<Contact> (D + "models/Contact");
			var result = Peer<Result> ("com/twitter/sdk/android/core/Result");
			// The result's data is a Java list holding one unconstructed contact, which must
			// arrive as the only matched item.
			result.Data = new JavaList { contact };
			// Calls Java's Callback.success on the managed callback through JNI, with the result
			// above.
			JNIEnv.CallVoidMethod (callback.Handle, JniTrace.Method ("com/twitter/sdk/android/core/Callback", "success", "(Lcom/twitter/sdk/android/core/Result;)V"), new JValue (result));

			Assert.Contains ("NewObject com/digits/sdk/android/ContactsUploadService.<init>()V", trace.Lines);
			Assert.Contains ("CallStaticVoidMethod com/digits/sdk/android/Digits.uploadContacts()V", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/UserAuthApiInterface.upload(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call; (com/digits/sdk/android/models/Vcards)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/UserAuthApiInterface.getContactsMatchesAsPhoneNumbers(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call; (null, java/lang/Integer(50))", trace.Lines);
			Assert.Equal (new [] { contact }, matched);
		}

		[Fact]
		public void InvitesGoToJavaAndJavaGetsTheManagedFactorysTitleAndMessage ()
		{
			using var trace = new JniTrace ();
			var invites = new Invites ();
			new Digits.Builder ().WithInvitesFactory (invites);
			// The three string arguments must reach show unchanged and quoted, in this order.
			Peer<InviteStrategyChooser> (D + "internal/InviteStrategyChooser").Show ("Ann", "+15551234567", "ann@example.com");
			Digits.InviteFriends ();
			var factory = JniTrace.Method (D + "InvitesFactory", "generateTitle", "(Landroid/os/Bundle;)Ljava/lang/String;");
			// Calls generateTitle with a null Bundle and turns the returned Java string into a
			// managed string, taking ownership of its local reference.
			var title = JNIEnv.GetString (JNIEnv.CallObjectMethod (invites.Handle, factory, new JValue (IntPtr.Zero)), JniHandleOwnership.TransferLocalRef);
			var message = JniTrace.Method (D + "InvitesFactory", "generateMessage", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryMessageCallback;)V");
			// A new unconstructed InviteFactoryMessageCallback receives the managed message, so
			// its onMessageGenerated call appears in the trace with "Join me".
			JNIEnv.CallVoidMethod (invites.Handle, message, new JValue (IntPtr.Zero), new JValue (JNIEnv.AllocObject (D + "InviteFactoryMessageCallback")));

			Assert.Contains ("CallObjectMethod com/digits/sdk/android/Digits$Builder.withInvitesFactory(Lcom/digits/sdk/android/InvitesFactory;)Lcom/digits/sdk/android/Digits$Builder; (bindings/tests/Invites)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/internal/InviteStrategyChooser.show(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V (\"Ann\", \"+15551234567\", \"ann@example.com\")", trace.Lines);
			Assert.Contains ("CallStaticVoidMethod com/digits/sdk/android/Digits.inviteFriends()V", trace.Lines);
			Assert.Equal ("Invite", title);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/InviteFactoryMessageCallback.onMessageGenerated(Ljava/lang/String;)V (\"Join me\")", trace.Lines);
		}

		[Fact]
		public void EventsBuiltAndCollectedReachTheJavaLoggers ()
		{
			using var trace = new JniTrace ();
			var builder = new DigitsEventDetailsBuilder ();
			builder.WithCountry ("US");
			builder.WithLanguage ("en");
			// Every event call below gets this one unconstructed details object, which the trace
			// records by class name.
			var details = Peer<DigitsEventDetails> (D + "events/DigitsEventDetails");
			var collector = Peer<DigitsEventCollector> (D + "DigitsEventCollector");
			collector.PhoneScreenImpression (details);
			collector.SubmitPhoneSuccess (details);
			var logger = Peer<DigitsEventLogger> (D + "DigitsEventLogger");
			logger.LoginSuccess (details);
			// The logger peer given to the builder is recorded as the argument by its class name.
			new Digits.Builder ().WithDigitsEventLogger (logger);

			Assert.Contains ("CallObjectMethod com/digits/sdk/android/internal/DigitsEventDetailsBuilder.withCountry(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder; (\"US\")", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/DigitsEventCollector.phoneScreenImpression(Lcom/digits/sdk/android/events/DigitsEventDetails;)V (com/digits/sdk/android/events/DigitsEventDetails)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/DigitsEventCollector.submitPhoneSuccess(Lcom/digits/sdk/android/events/DigitsEventDetails;)V (com/digits/sdk/android/events/DigitsEventDetails)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/android/DigitsEventLogger.loginSuccess(Lcom/digits/sdk/android/events/DigitsEventDetails;)V (com/digits/sdk/android/events/DigitsEventDetails)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/Digits$Builder.withDigitsEventLogger(Lcom/digits/sdk/android/DigitsEventLogger;)Lcom/digits/sdk/android/Digits$Builder; (com/digits/sdk/android/DigitsEventLogger)", trace.Lines);
		}

		[Fact]
		public void SigningTheApiAndErrorsGoThroughTheJavaSide ()
		{
			using var trace = new JniTrace ();
			// The managed dictionary reaches the Map parameter as a HashMap with the single realm
			// entry.
			Peer<DigitsOAuthSigning> (D + "DigitsOAuthSigning").GetOAuthEchoHeadersForVerifyCredentials (new Dictionary<string, string> { ["realm"] = "digits" });
			var api = Peer<IApiInterface> (D + "ApiInterface");
			api.Auth ("+15551234567", "sms", "en");
			((IGuestAuthApiInterface) api).VerifyPin ("request", 42, "1234");
			new MockApiInterface ().Login ("request", 42, "123456");
			// The value is discarded; reading ErrorCode must still call getErrorCode on the new
			// exception.
			_ = new DigitsException ("Invalid code").ErrorCode;

			Assert.Contains ("CallObjectMethod com/digits/sdk/android/DigitsOAuthSigning.getOAuthEchoHeadersForVerifyCredentials(Ljava/util/Map;)Ljava/util/Map; (java/util/HashMap{\"realm\"=\"digits\"})", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/ApiInterface.auth(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call; (\"+15551234567\", \"sms\", \"en\")", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/ApiInterface.verifyPin(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call; (\"request\", 42, \"1234\")", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/android/MockApiInterface.login(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call; (\"request\", 42, \"123456\")", trace.Lines);
			Assert.Contains ("NewObject com/digits/sdk/android/DigitsException.<init>(Ljava/lang/String;)V (\"Invalid code\")", trace.Lines);
			Assert.Contains ("CallIntMethod com/digits/sdk/android/DigitsException.getErrorCode()I", trace.Lines);
		}

		[Fact]
		public void VCardLinesAreAppendedInJavaAndJavaTranslatesNumbersThroughTheManagedCallback ()
		{
			using var trace = new JniTrace ();
			var vcard = Peer<VCardBuilder> ("com/digits/sdk/vcard/VCardBuilder");
			// A list holding one empty ContentValues must reach Java as an ArrayList of that type.
			vcard.AppendNameProperties (new List<ContentValues> { new ContentValues () });
			vcard.AppendLine ("TEL", "5551234567");
			var translator = new Translator ();
			vcard.AppendPhones (new List<ContentValues> (), translator);
			var translate = JniTrace.Method ("com/digits/sdk/vcard/VCardPhoneNumberTranslationCallback", "onValueReceived", "(Ljava/lang/String;ILjava/lang/String;Z)Ljava/lang/String;");
			// Calls onValueReceived as Java would, with type 2, a null label and primary set. The
			// managed Translator answers it.
			var number = JNIEnv.CallObjectMethod (translator.Handle, translate, new JValue (JNIEnv.NewString ("5551234567")), new JValue (2), new JValue (IntPtr.Zero), new JValue (true));

			Assert.Contains ("CallObjectMethod com/digits/sdk/vcard/VCardBuilder.appendNameProperties(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder; (java/util/ArrayList{android/content/ContentValues})", trace.Lines);
			Assert.Contains ("CallVoidMethod com/digits/sdk/vcard/VCardBuilder.appendLine(Ljava/lang/String;Ljava/lang/String;)V (\"TEL\", \"5551234567\")", trace.Lines);
			Assert.Contains ("CallObjectMethod com/digits/sdk/vcard/VCardBuilder.appendPhones(Ljava/util/List;Lcom/digits/sdk/vcard/VCardPhoneNumberTranslationCallback;)Lcom/digits/sdk/vcard/VCardBuilder; (java/util/ArrayList{}, bindings/tests/Translator)", trace.Lines);
			// GetString takes the returned local reference and yields the translated number.
			Assert.Equal ("+1 5551234567", JNIEnv.GetString (number, JniHandleOwnership.TransferLocalRef));
		}
	}
}
