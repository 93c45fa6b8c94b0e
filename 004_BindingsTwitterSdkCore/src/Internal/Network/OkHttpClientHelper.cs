/*
 * Creates a Java helper object from managed code and wraps it, keeping the JNI lookups this needs
 * in static fields shared by all instances. The parameterless constructor has two paths: one for
 * this exact type and one for managed subclasses. The remaining IntPtr fields are keyed by the
 * Java parameter types of overloads that take an OkHttp client, a guest session provider or a
 * session with an auth config, and an SSL socket factory.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Square.OkHttp3;

namespace Bindings.TwitterSdk.Core.Internal.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']"
	[Register ("com/twitter/sdk/android/core/internal/network/OkHttpClientHelper", DoNotGenerateAcw=true)]
	public class OkHttpClientHelper : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference cached by FindClass on the first class_ref read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/network/OkHttpClientHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OkHttpClientHelper); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists instead of creating one.
		/// </summary>
		protected OkHttpClientHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the no-argument Java constructor. It is zero until this exact type is first
		/// constructed directly, then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/constructor[@name='OkHttpClientHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OkHttpClientHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for instance when Java
			// created it and the runtime built this peer. Creating another would leave two Java
			// objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own Java type, so Java-side calls to
				// methods it overrides route back to the subclass; an instance of the bound class
				// would not know about them.
				if (GetType () != typeof (OkHttpClientHelper)) {
					// Allocation and the constructor call are split so that SetHandle registers
					// the managed peer before the Java constructor runs, and calls made during
					// construction can find it. With TransferLocalRef, SetHandle takes over the
					// local reference and releases it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up against the bound class only once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object allocated just above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getCustomOkHttpClient_Lokhttp3_OkHttpClient_Lcom_twitter_sdk_android_core_GuestSessionProvider_Ljavax_net_ssl_SSLSocketFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/method[@name='getCustomOkHttpClient' and count(parameter)=3 and parameter[1][@type='okhttp3.OkHttpClient'] and parameter[2][@type='com.twitter.sdk.android.core.GuestSessionProvider'] and parameter[3][@type='javax.net.ssl.SSLSocketFactory']]"

		static IntPtr id_getCustomOkHttpClient_Lokhttp3_OkHttpClient_Lcom_twitter_sdk_android_core_Session_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Ljavax_net_ssl_SSLSocketFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/method[@name='getCustomOkHttpClient' and count(parameter)=4 and parameter[1][@type='okhttp3.OkHttpClient'] and parameter[2][@type='com.twitter.sdk.android.core.Session'] and parameter[3][@type='com.twitter.sdk.android.core.TwitterAuthConfig'] and parameter[4][@type='javax.net.ssl.SSLSocketFactory']]"

		static IntPtr id_getOkHttpClient_Lcom_twitter_sdk_android_core_GuestSessionProvider_Ljavax_net_ssl_SSLSocketFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/method[@name='getOkHttpClient' and count(parameter)=2 and parameter[1][@type='com.twitter.sdk.android.core.GuestSessionProvider'] and parameter[2][@type='javax.net.ssl.SSLSocketFactory']]"

		static IntPtr id_getOkHttpClient_Lcom_twitter_sdk_android_core_Session_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Ljavax_net_ssl_SSLSocketFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/method[@name='getOkHttpClient' and count(parameter)=3 and parameter[1][@type='com.twitter.sdk.android.core.Session'] and parameter[2][@type='com.twitter.sdk.android.core.TwitterAuthConfig'] and parameter[3][@type='javax.net.ssl.SSLSocketFactory']]"

		static IntPtr id_getOkHttpClientBuilder_Lcom_twitter_sdk_android_core_GuestSessionProvider_Ljavax_net_ssl_SSLSocketFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/method[@name='getOkHttpClientBuilder' and count(parameter)=2 and parameter[1][@type='com.twitter.sdk.android.core.GuestSessionProvider'] and parameter[2][@type='javax.net.ssl.SSLSocketFactory']]"

		static IntPtr id_getOkHttpClientBuilder_Lcom_twitter_sdk_android_core_Session_Lcom_twitter_sdk_android_core_TwitterAuthConfig_Ljavax_net_ssl_SSLSocketFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.network']/class[@name='OkHttpClientHelper']/method[@name='getOkHttpClientBuilder' and count(parameter)=3 and parameter[1][@type='com.twitter.sdk.android.core.Session'] and parameter[2][@type='com.twitter.sdk.android.core.TwitterAuthConfig'] and parameter[3][@type='javax.net.ssl.SSLSocketFactory']]"
	}
}
