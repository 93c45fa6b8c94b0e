/*
 * Calls the Twitter core binding once per area (sessions, API client, OAuth, scribe, models,
 * utilities and identity) and prints each result. Java inputs come from Peer, which allocates the
 * named class without running a constructor. The two managed classes are reached from Java through
 * method IDs on SessionVerifier and Callback, so their overrides print.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Bindings.FabricSdk;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Identity;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.OAuth;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Models;
using Bindings.TwitterSdk.Core.Services;

namespace BindingsExample {

	static class TwitterCoreExample {

		/// <summary>
		/// Prefix for core Java class names in JNI slash form.
		/// </summary>
		const string Core = "com/twitter/sdk/android/core/";

		sealed class Verifier : Java.Lang.Object, ISessionVerifier {
			/// <summary>
			/// Prints the Java class name of the session Java passes in; Run passes the allocated
			/// TwitterSession.
			/// </summary>
			public void VerifySession (Java.Lang.Object session) => Console.WriteLine ("  verifier got " + session.Class.Name);
		}

		sealed class PrintingCallback : Callback {
			public override void Success (Result result) => Console.WriteLine ("  callback success: " + result.Class.Name);
			public override void Failure (TwitterException exception) => Console.WriteLine ("  callback failure: " + exception.Message);
		}

		// A Java object of the class named, as the Java library would hand it out.
		static T Peer<T> (string javaClass) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (javaClass), JniHandleOwnership.TransferLocalRef);

		public static void Run ()
		{
			// core and sessions
			Console.WriteLine ("TwitterCore.Instance (the Java singleton): " + (TwitterCore.Instance?.ToString () ?? "none yet"));
			var core = Peer<TwitterCore> (Core + "TwitterCore");
			var session = Peer<TwitterSession> (Core + "TwitterSession");
			Console.WriteLine ("api client for the session: " + (core.GetApiClient (session)?.ToString () ?? "none"));
			// The manager is used through the ISessionManager interface, and the set and get both
			// use id 42, so the get looks up the session just stored.
			var manager = Peer<ISessionManager> (Core + "PersistedSessionManager");
			manager.SetSession (42, session);
			Console.WriteLine ("session 42: " + (manager.GetSession (42)?.ToString () ?? "none"));
			var guests = Peer<GuestSessionProvider> (Core + "GuestSessionProvider");
			// The refresh is requested for the provider's own current session.
			Console.WriteLine ("refreshed guest session: " + (guests.RefreshCurrentSession (guests.CurrentSession)?.ToString () ?? "none"));
			Peer<SessionMonitor> (Core + "internal/SessionMonitor").MonitorActivityLifecycle (Peer<ActivityLifecycleManager> ("io/fabric/sdk/android/ActivityLifecycleManager"));
			// Java dispatch on the managed Verifier's handle reaches VerifySession, which prints
			// the TwitterSession class name.
			JNIEnv.CallVoidMethod (new Verifier ().Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (Core + "internal/SessionVerifier"), "verifySession", "(Lcom/twitter/sdk/android/core/Session;)V"), new JValue (session));

			// API client and its services
			var client = new TwitterApiClient (session);
			Console.WriteLine ("statuses service: " + (client.StatusesService?.ToString () ?? "none"));
			// 20 is passed as a Java Long, and the other three arguments are null.
			var call = Peer<IStatusesService> (Core + "services/StatusesService").Show (new Java.Lang.Long (20), null, null, null);
			Console.WriteLine ("show call: " + (call?.ToString () ?? "none"));

			// OAuth 1.0a and OAuth 2
			var header = new OAuth1aHeaders ().GetAuthorizationHeader (Peer<TwitterAuthConfig> (Core + "TwitterAuthConfig"), Peer<TwitterAuthToken> (Core + "TwitterAuthToken"), null, "GET", "https://api.example.com/1.1/statuses/show.json", new Dictionary<string, string> { ["id"] = "20" });
			Console.WriteLine ("authorization header: " + (header ?? "none"));
			var callback = new PrintingCallback ();
			Peer<OAuth2Service> (Core + "internal/oauth/OAuth2Service").RequestGuestAuthToken (callback);
			// success is called with a bare Result and reaches PrintingCallback.Success, which
			// prints the Result class name.
			JNIEnv.CallVoidMethod (callback.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (Core + "Callback"), "success", "(Lcom/twitter/sdk/android/core/Result;)V"), new JValue (Peer<Result> (Core + "Result")));

			// scribe
			var ns = new EventNamespace.Builder ();
			ns.SetClient ("tfw");
			// The impression is scribed under a separately allocated namespace, not one built from
			// ns.
			Peer<DefaultScribeClient> (Core + "internal/scribe/DefaultScribeClient").Scribe (Peer<EventNamespace> (Core + "internal/scribe/EventNamespace"), "impression");
			Console.WriteLine ("scribed an impression");

			// models and builders
			var builder = new TweetBuilder ();
			builder.SetText ("hello");
			Console.WriteLine ("built tweet: " + (builder.Build ()?.ToString () ?? "none"));
			var mention = Peer<MentionEntity> (Core + "models/MentionEntity");
			mention.ScreenName = "jack";
			// ScreenName maps to a Java field, so the set writes the field and this read returns
			// jack.
			Console.WriteLine ("mention screen name (a Java field): " + mention.ScreenName);

			// utilities and errors
			Console.WriteLine ("formatted screen name: " + (UserUtils.FormatScreenName ("jack") ?? "none"));
			Console.WriteLine ("rate limit remaining: " + Peer<TwitterRateLimit> (Core + "TwitterRateLimit").Remaining);
			// Both printed values are constants read from the bindings.
			Console.WriteLine ("error codes: could not authenticate " + TwitterApiErrorConstants.CouldNotAuthenticate + ", vine card " + VineCardUtils.VineCard);

			// identity
			var handler = Peer<AuthHandler> (Core + "identity/AuthHandler");
			Console.WriteLine ("authorize started: " + handler.Authorize (null));
			// -1 is Android's RESULT_OK result code, and no data intent is passed.
			Console.WriteLine ("activity result handled: " + handler.HandleOnActivityResult (140, -1, null));
		}
	}
}
