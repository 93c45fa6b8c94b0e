/*
 * Declares managed views of Java service interfaces from the Twitter SDK core library, so C# code
 * can call Java methods that build Retrofit calls. Each interface is tied by a RegisterAttribute
 * to its Java type and to an invoker type, and each method to a Java method name, a JNI descriptor
 * and a connector string. A caller holds an implementation wrapping a Java object, calls a method
 * to get an ICall, then executes or enqueues that call. The interfaces share no state; each wraps
 * its own Java instance, released through Dispose.
 */
using Bindings.TwitterSdk.Core.Services;
using Bindings.TwitterSdk.Core.Services.Params;
namespace Bindings.TwitterSdk.Core.Services  {
	/// <summary>
	/// The first argument is the Java type in slash form, and the third names the managed invoker
	/// type used when a Java object of this interface reaches C#. Renaming either side without
	/// updating these strings still compiles but breaks the mapping at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/services/FavoriteService", "", "Bindings.TwitterSdk.Core.Services.IFavoriteServiceInvoker")]
	public interface IFavoriteService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The connector is built from the Java name and the descriptor, with slashes and
		/// semicolons turned into underscores. For example, "(Ljava/lang/Long;Ljava/lang/Boolean;)"
		/// with "create" becomes GetCreate_Ljava_lang_Long_Ljava_lang_Boolean_Handler, followed by
		/// the invoker type and the assembly name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("create", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetCreate_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IFavoriteServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Create (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean);

		/// <summary>
		/// Has the same descriptor as Create, so the two handler names differ only in the Java
		/// method name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("destroy", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetDestroy_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IFavoriteServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Destroy (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean);

		/// <summary>
		/// The six parameters map in order to the six descriptor entries. Java String becomes a
		/// plain string, while Long, Integer and Boolean stay boxed Java objects, so each of them
		/// can be passed as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("list", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetList_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IFavoriteServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall List (global::Java.Lang.Long longParam, string stringParam, global::Java.Lang.Integer integer, string stringParam2, string stringParam3, global::Java.Lang.Boolean boolean);

	}
	/// <summary>
	/// Maps a Java interface with a single method that returns a Retrofit call.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/services/ListService", "", "Bindings.TwitterSdk.Core.Services.IListServiceInvoker")]
	public interface IListService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The descriptor lists nine entries, including three Longs in a row. Swapping longParam2,
		/// longParam3 and longParam4 still compiles but sends the values to the wrong Java
		/// positions, because only the order links them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("statuses", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetStatuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IListServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Statuses (global::Java.Lang.Long longParam, string stringParam, string stringParam2, global::Java.Lang.Long longParam2, global::Java.Lang.Long longParam3, global::Java.Lang.Long longParam4, global::Java.Lang.Integer integer, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2);

	}
	/// <summary>
	/// Its one method takes OkHttp request bodies rather than boxed Java values.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/services/MediaService", "", "Bindings.TwitterSdk.Core.Services.IMediaServiceInvoker")]
	public interface IMediaService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The caller builds all three okhttp3 RequestBody objects. The descriptor fixes their
		/// order as first, second, third, with nothing to tell them apart by type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("upload", "(Lokhttp3/RequestBody;Lokhttp3/RequestBody;Lokhttp3/RequestBody;)Lretrofit2/Call;", "GetUpload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Handler:Bindings.TwitterSdk.Core.Services.IMediaServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Upload (global::Square.OkHttp3.RequestBody requestBody, global::Square.OkHttp3.RequestBody requestBody2, global::Square.OkHttp3.RequestBody requestBody3);

	}
	/// <summary>
	/// The only method here uses a type from the Params namespace, which is why that namespace is
	/// imported.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/services/SearchService", "", "Bindings.TwitterSdk.Core.Services.ISearchServiceInvoker")]
	public interface ISearchService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Geocode appears in the descriptor under its full Java class path. That path must stay in
		/// step with the RegisterAttribute on the Geocode binding, or the method cannot be
		/// resolved. The method takes ten parameters in total.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tweets", "(Ljava/lang/String;Lcom/twitter/sdk/android/core/services/params/Geocode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetTweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.ISearchServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Tweets (string stringParam, global::Bindings.TwitterSdk.Core.Services.Params.Geocode geocode, string stringParam2, string stringParam3, string stringParam4, global::Java.Lang.Integer integer, string stringParam5, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean);

	}
	/// <summary>
	/// The largest interface in the file, with nine methods. Several of them share descriptor
	/// shapes, so only the Java name keeps their handlers apart.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/services/StatusesService", "", "Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker")]
	public interface IStatusesService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Has the same Java name and descriptor as IFavoriteService.Destroy. The connector points
		/// at IStatusesServiceInvoker, so the two handlers resolve to different types.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("destroy", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetDestroy_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Destroy (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean);

		/// <summary>
		/// Seven parameters in order: one Integer, two Longs, then four Booleans, matching the
		/// descriptor exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("homeTimeline", "(Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetHomeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall HomeTimeline (global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3, global::Java.Lang.Boolean boolean4);

		/// <summary>
		/// The first argument is a Java String, not a Long, so it is passed as a plain C# string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("lookup", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetLookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Lookup (string stringParam, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3);

		/// <summary>
		/// Has the same shape as HomeTimeline minus one trailing Boolean. Adding or removing a
		/// parameter means changing the descriptor and the handler name together.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("mentionsTimeline", "(Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetMentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall MentionsTimeline (global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3);

		/// <summary>
		/// Shares the Long-plus-Boolean shape of Destroy and Unretweet.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retweet", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetRetweet_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Retweet (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean);

		/// <summary>
		/// Its parameter layout is identical to MentionsTimeline: one Integer, two Longs, three
		/// Booleans.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retweetsOfMe", "(Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetRetweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall RetweetsOfMe (global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3);

		/// <summary>
		/// Takes one Long and three Booleans, each boxed so that null can be passed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("show", "(Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetShow_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Show (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3);

		/// <summary>
		/// Mirrors Retweet's signature; only the Java method name differs in the registration.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("unretweet", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetUnretweet_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Unretweet (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean);

		/// <summary>
		/// The two Double parameters stay boxed java.lang.Double rather than C# double, so, like
		/// the other boxed values, they can be passed as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("update", "(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;)Lretrofit2/Call;", "GetUpdate_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall Update (string stringParam, global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean, global::Java.Lang.Double doubleParam, global::Java.Lang.Double doubleParam2, string stringParam2, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3, string stringParam3);

		/// <summary>
		/// Nine parameters, led by a Long and a string, then an Integer, two Longs and four
		/// Booleans. The returned call, like every call built by these interfaces, follows
		/// Retrofit's rule that one call object runs once.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("userTimeline", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetUserTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IStatusesServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall UserTimeline (global::Java.Lang.Long longParam, string stringParam, global::Java.Lang.Integer integer, global::Java.Lang.Long longParam2, global::Java.Lang.Long longParam3, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3, global::Java.Lang.Boolean boolean4);

	}
}
