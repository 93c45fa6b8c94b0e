/*
 * Lets OkHttp on the Java side ask a managed Authenticate for credentials. OkHttp calls
 * authenticate with the route and the response that was refused, and expects a follow-up request
 * back. The native callback finds the managed peer from its Java reference, wraps the route and
 * response, calls Authenticate and returns the result as a fresh local reference. The class handle
 * and the callback delegate sit in static fields, are filled on first use and are shared by every
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;
using Square.OkHttp3;

namespace Bindings.TwitterSdk.Core.Internal.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='GuestAuthenticator']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/network/GuestAuthenticator", DoNotGenerateAcw=true)]
	public partial class GuestAuthenticator : global::Java.Lang.Object, global::Square.OkHttp3.IAuthenticator {


		/// <summary>
		/// Cached global class reference. It is zero until class_ref is first read; after that
		/// FindClass returns the stored value without another lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/network/GuestAuthenticator", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares an object's type against ThresholdType and this class. That decides
		/// whether a call dispatches virtually or goes straight to this Java class's own code when
		/// a managed subclass overrides the method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GuestAuthenticator); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists, such as the receiver
		/// resolved in the callback below. transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected GuestAuthenticator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_GuestSessionProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='GuestAuthenticator']/constructor[@name='GuestAuthenticator' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.GuestSessionProvider']]"

		static IntPtr id_authenticate_Lokhttp3_Route_Lokhttp3_Response_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='GuestAuthenticator']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='okhttp3.Route'] and parameter[2][@type='okhttp3.Response']]"

		static Delegate cb_authenticate_Lokhttp3_Route_Lokhttp3_Response_;
		/// <summary>
		/// The delegate is built once and kept in a static field, so the one handed to native code
		/// is never collected. The Func has five type arguments: JNIEnv, the receiver, route and
		/// response, then the returned request handle.
		/// </summary>
		static Delegate GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler ()
		{
			if (cb_authenticate_Lokhttp3_Route_Lokhttp3_Response_ == null)
				cb_authenticate_Lokhttp3_Route_Lokhttp3_Response_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Authenticate_Lokhttp3_Route_Lokhttp3_Response_);
			return cb_authenticate_Lokhttp3_Route_Lokhttp3_Response_;
		}

		/// <summary>
		/// Every argument uses DoNotTransfer because the references belong to the Java caller's
		/// frame, and the wrappers must not delete them.
		/// </summary>
		static IntPtr n_Authenticate_Lokhttp3_Route_Lokhttp3_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_route, IntPtr native_response)
		{
			global::Bindings.TwitterSdk.Core.Internal.Network.GuestAuthenticator __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Network.GuestAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Route route = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Route> (native_route, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.Response response = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (native_response, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the returned request, which Java
			// receives as the return value of authenticate.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Authenticate (route, response));
			return __ret;
		}

	}
}
