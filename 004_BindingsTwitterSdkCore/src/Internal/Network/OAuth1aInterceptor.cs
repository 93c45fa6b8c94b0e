/*
 * Lets a Java OkHttp interceptor run in a chain and be answered by a managed Intercept when Java
 * invokes it. OkHttp passes the chain to intercept and expects the response back. The native
 * callback turns the chain handle into a managed IInterceptorChain, calls Intercept on the managed
 * peer and returns the response as a new local reference. Class and callback lookups are cached in
 * static fields and shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;
using Square.OkHttp3;

namespace Bindings.TwitterSdk.Core.Internal.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OAuth1aInterceptor']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/network/OAuth1aInterceptor", DoNotGenerateAcw=true)]
	public partial class OAuth1aInterceptor : global::Java.Lang.Object, global::Square.OkHttp3.IInterceptor {


		/// <summary>
		/// Filled by FindClass on the first class_ref read and reused afterwards, so all instances
		/// share one class lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/network/OAuth1aInterceptor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuth1aInterceptor); }
		}

		/// <summary>
		/// Lets the runtime attach this wrapper to an existing Java object, such as the receiver
		/// resolved in the callback below.
		/// </summary>
		protected OAuth1aInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_Session_Lcom_twitter_sdk_android_core_TwitterAuthConfig_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OAuth1aInterceptor']/constructor[@name='OAuth1aInterceptor' and count(parameter)=2 and parameter[1][@type='com.twitter.sdk.android.core.Session'] and parameter[2][@type='com.twitter.sdk.android.core.TwitterAuthConfig']]"

		static IntPtr id_intercept_Lokhttp3_Interceptor_Chain_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OAuth1aInterceptor']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='okhttp3.Interceptor.Chain']]"

		static Delegate cb_intercept_Lokhttp3_Interceptor_Chain_;
		/// <summary>
		/// Creates the callback delegate lazily and caches it. The Func takes three handles
		/// (JNIEnv, receiver, chain) and returns one, which is intercept's single argument plus the
		/// two fixed JNI parameters.
		/// </summary>
		static Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler ()
		{
			if (cb_intercept_Lokhttp3_Interceptor_Chain_ == null)
				cb_intercept_Lokhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Intercept_Lokhttp3_Interceptor_Chain_);
			return cb_intercept_Lokhttp3_Interceptor_Chain_;
		}

		static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chain)
		{
			global::Bindings.TwitterSdk.Core.Internal.Network.OAuth1aInterceptor __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Network.OAuth1aInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The chain is resolved as the interface type, so any Java chain implementation can be
			// passed in, not only one concrete class.
			global::Square.OkHttp3.IInterceptorChain chain = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_chain, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Intercept (chain));
			return __ret;
		}

	}
}
