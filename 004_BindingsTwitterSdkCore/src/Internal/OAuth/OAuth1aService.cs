/*
 * Declares the managed form of the nested Java OAuthApi interface, whose two methods each return a
 * Retrofit Call. The Register attributes map each method to its JNI name and signature, and to the
 * invoker handler that builds its callback delegate.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth
{
	public partial class OAuth1aService
	{
		/// <summary>
		/// The third argument names IOAuthApiInvoker as the type that wraps Java objects
		/// implementing this interface when they arrive in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth1aService$OAuthApi", "", "Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService/IOAuthApiInvoker")]
		internal interface IOAuthApi : IJavaObject, IDisposable
		{
			[global::Android.Runtime.Register ("getAccessToken", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetGetAccessToken_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService/IOAuthApiInvoker, TwitterCore.Platform")]
			global::Square.Retrofit2.ICall GetAccessToken (string p0, string p1);

			[global::Android.Runtime.Register ("getTempToken", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetTempToken_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Internal.OAuth.OAuth1aService/IOAuthApiInvoker, TwitterCore.Platform")]
			global::Square.Retrofit2.ICall GetTempToken (string p0);
		}
	}

}
