using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core.services']/interface[@name='AccountService']"
	[Register ("com/twitter/sdk/android/core/services/AccountService", "", "Bindings.TwitterSdk.Core.Services.IAccountServiceInvoker")]
	public partial interface IAccountService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.services']/interface[@name='AccountService']/method[@name='verifyCredentials' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("verifyCredentials", "(Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;", "GetVerifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler:Bindings.TwitterSdk.Core.Services.IAccountServiceInvoker, TwitterCore.Platform")]
		global::Square.Retrofit2.ICall VerifyCredentials (global::Java.Lang.Boolean includeEntities, global::Java.Lang.Boolean skipStatus);
	}
}
