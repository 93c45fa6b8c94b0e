using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']"
	[Register ("com/twitter/sdk/android/core/SessionManager", "", "Bindings.TwitterSdk.Core.ISessionManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.twitter.sdk.android.core.Session"})]
	public partial interface ISessionManager : IJavaObject {

		global::Java.Lang.Object ActiveSession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='getActiveSession' and count(parameter)=0]"
			[Register ("getActiveSession", "()Lcom/twitter/sdk/android/core/Session;", "GetGetActiveSessionHandler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='setActiveSession' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("setActiveSession", "(Lcom/twitter/sdk/android/core/Session;)V", "GetSetActiveSession_Lcom_twitter_sdk_android_core_Session_Handler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")] set;
		}

		global::System.Collections.IDictionary SessionMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='getSessionMap' and count(parameter)=0]"
			[Register ("getSessionMap", "()Ljava/util/Map;", "GetGetSessionMapHandler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='clearActiveSession' and count(parameter)=0]"
		[Register ("clearActiveSession", "()V", "GetClearActiveSessionHandler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")]
		void ClearActiveSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='clearSession' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("clearSession", "(J)V", "GetClearSession_JHandler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")]
		void ClearSession (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='getSession' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getSession", "(J)Lcom/twitter/sdk/android/core/Session;", "GetGetSession_JHandler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")]
		global::Java.Lang.Object GetSession (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/interface[@name='SessionManager']/method[@name='setSession' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='T']]"
		[Register ("setSession", "(JLcom/twitter/sdk/android/core/Session;)V", "GetSetSession_JLcom_twitter_sdk_android_core_Session_Handler:Bindings.TwitterSdk.Core.ISessionManagerInvoker, TwitterCore.Platform")]
		void SetSession (long p0, global::Java.Lang.Object p1);
	}
}
