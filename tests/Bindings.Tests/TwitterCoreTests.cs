using System;
using System.Collections.Generic;
using Android.Runtime;
using Bindings.FabricSdk;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Identity;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.Network;
using Bindings.TwitterSdk.Core.Internal.OAuth;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Models;
using Bindings.TwitterSdk.Core.Services;
using Square.OkHttp3;
using Xunit;

namespace Bindings.Tests {

	/// <summary>
	/// Joining the "jni" collection runs these tests one at a time with the other JNI_TRACE
	/// readers, so no other test can swap Console.Error or clear the variable while this one's
	/// trace is being written.
	/// </summary>
	[Collection ("jni")]
	public class TwitterCoreTests {

		// A Java object of the class named, as Java code would hand it to the binding.
		static T Peer<T> (string javaClass) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T> (JNIEnv.AllocObject (javaClass), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Java's verifySession reaches VerifySession here, which keeps the session it received so
		/// the first test can compare it by identity.
		/// </summary>
		sealed class Verifier : Java.Lang.Object, ISessionVerifier {
			public Java.Lang.Object Verified;
			public void VerifySession (Java.Lang.Object session) => Verified = session;
		}

		/// <summary>
		/// Only includeEntities is kept; the null return is discarded by the test that calls
		/// verifyCredentials, which checks just the argument.
		/// </summary>
		sealed class Accounts : Java.Lang.Object, IAccountService {
			public Java.Lang.Boolean IncludeEntities;
			public Square.Retrofit2.ICall VerifyCredentials (Java.Lang.Boolean includeEntities, Java.Lang.Boolean skipStatus)
			{
				IncludeEntities = includeEntities;
				return null;
			}
		}

		/// <summary>
		/// Serves two roles: it is sent to Java as an argument, traced as
		/// bindings/tests/TokenCallback, and it is the target when the OAuth test makes Java call
		/// success.
		/// </summary>
		sealed class TokenCallback : Callback {
			public Result Result;
			public TwitterException Error;
			public override void Success (Result result) => Result = result;
			public override void Failure (TwitterException exception) => Error = exception;
		}

		/// <summary>
		/// Slash-form JNI class prefix; for example, Core + "TwitterSession" gives
		/// "com/twitter/sdk/android/core/TwitterSession".
		/// </summary>
		const string Core = "com/twitter/sdk/android/core/";

		[Fact]
		public void CoreHandsOutClientsAndSessionsAndJavaVerifiesThroughTheManagedVerifier ()
		{
			// The using declaration disposes the trace at the end of the method, after the asserts
			// have read it, which restores Console.Error and clears JNI_TRACE.
			using var trace = new JniTrace ();
			// Reading the static property is what emits the CallStaticObjectMethod getInstance
			// line asserted below; the discard keeps the read.
			_ = TwitterCore.Instance;
			var core = Peer<TwitterCore> (Core + "TwitterCore");
			var session = Peer<TwitterSession> (Core + "TwitterSession");
			core.GetApiClient (session);
			// A null Activity crosses as null, and the managed callback shows up under its
			// Java-callable class name, as "(null, bindings/tests/TokenCallback)".
			core.LogIn (null, new TokenCallback ());
			var manager = Peer<ISessionManager> (Core + "PersistedSessionManager");
			// The id is a long (signature J) and is printed as plain 42 in the trace.
			manager.SetSession (42, session);
			manager.ClearSession (42);
			var guests = Peer<GuestSessionProvider> (Core + "GuestSessionProvider");
			guests.RefreshCurrentSession (Peer<GuestSession> (Core + "GuestSession"));
			var monitor = Peer<SessionMonitor> (Core + "internal/SessionMonitor");
			monitor.MonitorActivityLifecycle (Peer<ActivityLifecycleManager> ("io/fabric/sdk/android/ActivityLifecycleManager"));
			var verifier = new Verifier ();
			// Acts as Java calling verifySession: the method ID comes from the SessionVerifier
			// interface and is invoked on the managed verifier's handle, with the session passed
			// as a JValue.
			JNIEnv.CallVoidMethod (verifier.Handle, JniTrace.Method (Core + "internal/SessionVerifier", "verifySession", "(Lcom/twitter/sdk/android/core/Session;)V"), new JValue (session));

			// Matching is on exact text, so any change to a signature, class name or argument
			// formatting fails these asserts; Contains checks presence only, not order.
			Assert.Contains ("CallStaticObjectMethod com/twitter/sdk/android/core/TwitterCore.getInstance()Lcom/twitter/sdk/android/core/TwitterCore;", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/TwitterCore.getApiClient(Lcom/twitter/sdk/android/core/TwitterSession;)Lcom/twitter/sdk/android/core/TwitterApiClient; (com/twitter/sdk/android/core/TwitterSession)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/TwitterCore.logIn(Landroid/app/Activity;Lcom/twitter/sdk/android/core/Callback;)V (null, bindings/tests/TokenCallback)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/PersistedSessionManager.setSession(JLcom/twitter/sdk/android/core/Session;)V (42, com/twitter/sdk/android/core/TwitterSession)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/PersistedSessionManager.clearSession(J)V (42)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/GuestSessionProvider.refreshCurrentSession(Lcom/twitter/sdk/android/core/GuestSession;)Lcom/twitter/sdk/android/core/GuestSession; (com/twitter/sdk/android/core/GuestSession)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/internal/SessionMonitor.monitorActivityLifecycle(Lio/fabric/sdk/android/ActivityLifecycleManager;)V (io/fabric/sdk/android/ActivityLifecycleManager)", trace.Lines);
			// Passes only if the session handle arriving from Java resolves to the same managed
			// object created above.
			Assert.Same (session, verifier.Verified);
		}

		[Fact]
		public void ApiClientServicesCallJavaAndJavaReachesAManagedService ()
		{
			using var trace = new JniTrace ();
			// Constructing the client is traced as NewObject on <init> with the session argument.
			var client = new TwitterApiClient (Peer<TwitterSession> (Core + "TwitterSession"));
			_ = client.StatusesService;
			var statuses = Peer<IStatusesService> (Core + "services/StatusesService");
			// Boxed Java.Lang values print with their contents and nulls print as null:
			// "(java/lang/Long(20), null, java/lang/Boolean(true), null)".
			statuses.Show (new Java.Lang.Long (20), null, new Java.Lang.Boolean (true), null);
			Peer<IFavoriteService> (Core + "services/FavoriteService").Create (new Java.Lang.Long (20), null);
			// Ten arguments; the string shows quoted and the sixth, the Integer 10, as
			// java/lang/Integer(10).
			Peer<ISearchService> (Core + "services/SearchService").Tweets ("binding", null, null, null, null, new Java.Lang.Integer (10), null, null, null, null);
			var accounts = new Accounts ();
			// Acts as Java calling verifyCredentials on the managed service: the first argument is
			// a Boolean true, and IntPtr.Zero sends a Java null for the second.
			JNIEnv.CallObjectMethod (accounts.Handle, JniTrace.Method (Core + "services/AccountService", "verifyCredentials", "(Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;"), new JValue (new Java.Lang.Boolean (true)), new JValue (IntPtr.Zero));

			Assert.Contains ("NewObject com/twitter/sdk/android/core/TwitterApiClient.<init>(Lcom/twitter/sdk/android/core/TwitterSession;)V (com/twitter/sdk/android/core/TwitterSession)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/TwitterApiClient.getStatusesService()Lcom/twitter/sdk/android/core/services/StatusesService;", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/services/StatusesService.show(Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call; (java/lang/Long(20), null, java/lang/Boolean(true), null)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/services/FavoriteService.create(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call; (java/lang/Long(20), null)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/services/SearchService.tweets(Ljava/lang/String;Lcom/twitter/sdk/android/core/services/params/Geocode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call; (\"binding\", null, null, null, null, java/lang/Integer(10), null, null, null, null)", trace.Lines);
			Assert.True (accounts.IncludeEntities.BooleanValue ());
		}

		[Fact]
		public void OAuthSignsAndRequestsTokensOnTheJavaSideAndJavaAnswersTheCallback ()
		{
			using var trace = new JniTrace ();
			var config = Peer<TwitterAuthConfig> (Core + "TwitterAuthConfig");
			var token = Peer<TwitterAuthToken> (Core + "TwitterAuthToken");
			// The managed dictionary reaches Java as a HashMap, traced as
			// java/util/HashMap{"id"="20"}; the URL passes through unchanged.
			new OAuth1aHeaders ().GetAuthorizationHeader (config, token, null, "GET", "https://api.example.com/1.1/statuses/show.json", new Dictionary<string, string> { ["id"] = "20" });
			Peer<OAuthSigning> (Core + "OAuthSigning").GetOAuthEchoHeaders ("GET", "https://api.example.com/1.1/account/verify_credentials.json", null);
			var callback = new TokenCallback ();
			// The same callback is handed to both token requests, so both trace lines name
			// bindings/tests/TokenCallback.
			Peer<OAuth1aService> (Core + "internal/oauth/OAuth1aService").RequestTempToken (callback);
			Peer<OAuth2Service> (Core + "internal/oauth/OAuth2Service").RequestGuestAuthToken (callback);
			Peer<OAuth1aInterceptor> (Core + "internal/network/OAuth1aInterceptor").Intercept (Peer<IInterceptorChain> ("okhttp3/Interceptor$Chain"));
			Peer<GuestAuthenticator> (Core + "internal/network/GuestAuthenticator").Authenticate (Peer<Route> ("okhttp3/Route"), Peer<Response> ("okhttp3/Response"));
			var result = Peer<Result> (Core + "Result");
			// Acts as Java delivering success: the method ID is looked up on Callback and called
			// on the managed callback, whose override stores the Result for the final assert.
			JNIEnv.CallVoidMethod (callback.Handle, JniTrace.Method (Core + "Callback", "success", "(Lcom/twitter/sdk/android/core/Result;)V"), new JValue (result));

			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/internal/oauth/OAuth1aHeaders.getAuthorizationHeader(Lcom/twitter/sdk/android/core/TwitterAuthConfig;Lcom/twitter/sdk/android/core/TwitterAuthToken;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String; (com/twitter/sdk/android/core/TwitterAuthConfig, com/twitter/sdk/android/core/TwitterAuthToken, null, \"GET\", \"https://api.example.com/1.1/statuses/show.json\", java/util/HashMap{\"id\"=\"20\"})", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/OAuthSigning.getOAuthEchoHeaders(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/util/Map; (\"GET\", \"https://api.example.com/1.1/account/verify_credentials.json\", null)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/internal/oauth/OAuth1aService.requestTempToken(Lcom/twitter/sdk/android/core/Callback;)V (bindings/tests/TokenCallback)", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/internal/oauth/OAuth2Service.requestGuestAuthToken(Lcom/twitter/sdk/android/core/Callback;)V (bindings/tests/TokenCallback)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/internal/network/OAuth1aInterceptor.intercept(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response; (okhttp3/Interceptor$Chain)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/internal/network/GuestAuthenticator.authenticate(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request; (okhttp3/Route, okhttp3/Response)", trace.Lines);
			Assert.Same (result, callback.Result);
		}

		[Fact]
		public void ScribeBuildsNamespacesAndSendsEventsToTheJavaClient ()
		{
			using var trace = new JniTrace ();
			// The builder is made with its managed constructor; setClient returns the builder, so
			// its trace line is a CallObjectMethod.
			var builder = new EventNamespace.Builder ();
			builder.SetClient ("tfw");
			builder.SetPage ("android");
			var scribe = Peer<DefaultScribeClient> (Core + "internal/scribe/DefaultScribeClient");
			var ns = Peer<EventNamespace> (Core + "internal/scribe/EventNamespace");
			scribe.Scribe (ns, "impression");
			scribe.Scribe (ns, new List<ScribeItem> { Peer<ScribeItem> (Core + "internal/scribe/ScribeItem") });
			// The overload taking an event and a long is asserted as a CallBooleanMethod on
			// ScribeClient with signature (…J)Z, not on DefaultScribeClient.
			scribe.Scribe (Peer<ScribeEvent> (Core + "internal/scribe/ScribeEvent"), 7);

			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder.setClient(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder; (\"tfw\")", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/internal/scribe/DefaultScribeClient.scribe(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/lang/String;)V (com/twitter/sdk/android/core/internal/scribe/EventNamespace, \"impression\")", trace.Lines);
			Assert.Contains ("CallVoidMethod com/twitter/sdk/android/core/internal/scribe/DefaultScribeClient.scribe(Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;Ljava/util/List;)V (com/twitter/sdk/android/core/internal/scribe/EventNamespace, java/util/ArrayList{com/twitter/sdk/android/core/internal/scribe/ScribeItem})", trace.Lines);
			Assert.Contains ("CallBooleanMethod com/twitter/sdk/android/core/internal/scribe/ScribeClient.scribe(Lcom/twitter/sdk/android/core/internal/scribe/ScribeEvent;J)Z (com/twitter/sdk/android/core/internal/scribe/ScribeEvent, 7)", trace.Lines);
		}

		[Fact]
		public void BuildersAndModelsKeepTheirValuesOnTheJavaSide ()
		{
			using var trace = new JniTrace ();
			var tweet = new TweetBuilder ();
			// 20 is sent as a long, traced as setId(J) with (20).
			tweet.SetId (20);
			tweet.SetText ("hello");
			tweet.Copy (Peer<Tweet> (Core + "models/Tweet"));
			tweet.Build ();
			// The list of strings reaches Java as java/util/ArrayList{"DE"}.
			new UserBuilder ().SetWithheldInCountries (new List<string> { "DE" });
			var mention = Peer<MentionEntity> (Core + "models/MentionEntity");
			// The setter sends "jack" to the Java object; the assert at the end checks that
			// reading ScreenName back returns it.
			mention.ScreenName = "jack";
			// Reading Start is traced as CallIntMethod getStart()I; the value itself is not
			// checked.
			var start = mention.Start;
			// An empty JavaList is traced as java/util/ArrayList{}, and the null Position as null.
			new TwitterCollection.Metadata ("custom-1", null, new JavaList ());

			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/models/TweetBuilder.setId(J)Lcom/twitter/sdk/android/core/models/TweetBuilder; (20)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/models/TweetBuilder.copy(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/TweetBuilder; (com/twitter/sdk/android/core/models/Tweet)", trace.Lines);
			Assert.Contains ("CallObjectMethod com/twitter/sdk/android/core/models/UserBuilder.setWithheldInCountries(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/UserBuilder; (java/util/ArrayList{\"DE\"})", trace.Lines);
			Assert.Contains ("CallIntMethod com/twitter/sdk/android/core/models/MentionEntity.getStart()I", trace.Lines);
			Assert.Contains ("NewObject com/twitter/sdk/android/core/models/TwitterCollection$Metadata.<init>(Ljava/lang/String;Lcom/twitter/sdk/android/core/models/TwitterCollection$Metadata$Position;Ljava/util/List;)V (\"custom-1\", null, java/util/ArrayList{})", trace.Lines);
			Assert.Equal ("jack", mention.ScreenName);
		}

		[Fact]
		public void UtilitiesAndRateLimitsReachJava ()
		{
			using var trace = new JniTrace ();
			// The static call takes a CharSequence, so the managed string is sent in that role and
			// traced as "jack".
			UserUtils.FormatScreenName ("jack");
			_ = Peer<TwitterRateLimit> (Core + "TwitterRateLimit").Remaining;

			Assert.Contains ("CallStaticObjectMethod com/twitter/sdk/android/core/internal/UserUtils.formatScreenName(Ljava/lang/CharSequence;)Ljava/lang/CharSequence; (\"jack\")", trace.Lines);
			Assert.Contains ("CallIntMethod com/twitter/sdk/android/core/TwitterRateLimit.getRemaining()I", trace.Lines);
		}

		[Fact]
		public void IdentityAuthorizesAndHandlesResultsOnTheJavaSide ()
		{
			using var trace = new JniTrace ();
			var handler = Peer<AuthHandler> (Core + "identity/AuthHandler");
			handler.Authorize (null);
			// 140 and -1 are sent as two ints and the Intent as null, traced as (140, -1, null).
			handler.HandleOnActivityResult (140, -1, null);
			// The AuthState peer is fetched untyped, so BeginAuthorize is found by reflection on
			// its runtime type; if no such public method existed, GetMethod would return null and
			// Invoke would throw.
			var state = Java.Lang.Object.GetObject (JNIEnv.AllocObject (Core + "identity/AuthState"), JniHandleOwnership.TransferLocalRef);
			state.GetType ().GetMethod ("BeginAuthorize").Invoke (state, new object [] { null, handler });

			Assert.Contains ("CallBooleanMethod com/twitter/sdk/android/core/identity/AuthHandler.authorize(Landroid/app/Activity;)Z (null)", trace.Lines);
			Assert.Contains ("CallBooleanMethod com/twitter/sdk/android/core/identity/AuthHandler.handleOnActivityResult(IILandroid/content/Intent;)Z (140, -1, null)", trace.Lines);
			Assert.Contains ("CallBooleanMethod com/twitter/sdk/android/core/identity/AuthState.beginAuthorize(Landroid/app/Activity;Lcom/twitter/sdk/android/core/identity/AuthHandler;)Z (null, com/twitter/sdk/android/core/identity/AuthHandler)", trace.Lines);
		}
	}
}
