/*
 * Declares the managed form of the nested Java OAuth2Api interface, with two methods that each
 * return a Retrofit Call. Its Register attributes tie each method to its JNI name and signature,
 * and to the IOAuth2ApiInvoker handler that builds the delegate for Java-to-managed calls.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.OAuth
{
	public partial class OAuth2Service
	{
		/// <summary>
		/// Names IOAuth2ApiInvoker as the wrapper the runtime uses for Java objects implementing
		/// OAuth2Api.
		/// </summary>
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/oauth/OAuth2Service$OAuth2Api", "", "Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service/IOAuth2ApiInvoker")]
		internal interface IOAuth2Api : IJavaObject, IDisposable
		{
			[global::Android.Runtime.Register ("getAppAuthToken", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetGetAppAuthToken_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service/IOAuth2ApiInvoker, TwitterCore.Platform")]
			global::Square.Retrofit2.ICall GetAppAuthToken (string p0, string p1);

			[global::Android.Runtime.Register ("getGuestToken", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetGuestToken_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Internal.OAuth.OAuth2Service/IOAuth2ApiInvoker, TwitterCore.Platform")]
			global::Square.Retrofit2.ICall GetGuestToken (string p0);
		}
	}

}
