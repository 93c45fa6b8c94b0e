/*
 * Wraps a Java class that sends batches of files, plus two nested Java types, so that managed code
 * and the Java runtime can call each other through JNI. Each wrapper caches its Java class handle
 * on first use and reports it through ThresholdClass. ThresholdType names the managed type that
 * matches that Java class exactly. Calls from Java arrive at static n_ methods, reached through
 * delegates that are built once and kept in static fields. These methods find the managed wrapper
 * for the Java this pointer, convert the JNI arguments, call the managed member and convert its
 * result back. The nested interface describes an HTTP upload service whose calls return Retrofit
 * call objects, and its invoker wraps a Java object that implements it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using Javax.Net.Ssl;
using Square.OkHttp3;
using System;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender", DoNotGenerateAcw=true)]
	internal partial class ScribeFilesSender : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Events.IFilesSender {
		/// <summary>
		/// Cached JNI class handle. FindClass fills it on the first read of class_ref and reuses it
		/// on later reads instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object compares GetType() with ThresholdType. For a managed subclass
		/// it calls Java methods nonvirtually on ThresholdClass, so the Java implementation runs
		/// instead of dispatching back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeFilesSender); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. The transfer value says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ScribeFilesSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_twitter_sdk_android_core_internal_scribe_ScribeConfig_JLcom_twitter_sdk_android_core_TwitterAuthConfig_Lcom_twitter_sdk_android_core_SessionManager_Lcom_twitter_sdk_android_core_GuestSessionProvider_Ljavax_net_ssl_SSLSocketFactory_Ljava_util_concurrent_ExecutorService_Lio_fabric_sdk_android_services_common_IdManager_;

		static Delegate cb_send_Ljava_util_List_;
		static IntPtr id_send_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on the first request and keeps it in the static field,
		/// so later requests return the same delegate instance.
		/// </summary>
		static Delegate GetSend_Ljava_util_List_Handler ()
		{
			if (cb_send_Ljava_util_List_ == null)
				cb_send_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Send_Ljava_util_List_);
			return cb_send_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to send. It looks up the managed wrapper for the Java this,
		/// and wraps the incoming java.util.List as an IList of File without taking ownership of
		/// the caller's reference. Send's bool is returned unchanged as the JNI boolean.
		/// </summary>
		static bool n_Send_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.IO.File> p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Send (p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender$ConfigRequestInterceptor", DoNotGenerateAcw=true)]
		internal partial class ConfigRequestInterceptor : global::Java.Lang.Object, global::Square.OkHttp3.IInterceptor {
			/// <summary>
			/// Same lazily filled class-handle cache as the outer class, but for the nested
			/// interceptor's Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender$ConfigRequestInterceptor", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScribeFilesSender.ConfigRequestInterceptor); }
			}

			protected ConfigRequestInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_intercept_Lokhttp3_Interceptor_Chain_;
			static IntPtr id_intercept_Lokhttp3_Interceptor_Chain_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once and caches it; through this delegate, Java calls to
			/// intercept reach n_Intercept_Lokhttp3_Interceptor_Chain_.
			/// </summary>
			static Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler ()
			{
				if (cb_intercept_Lokhttp3_Interceptor_Chain_ == null)
					cb_intercept_Lokhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Intercept_Lokhttp3_Interceptor_Chain_);
				return cb_intercept_Lokhttp3_Interceptor_Chain_;
			}

			/// <summary>
			/// Wraps the OkHttp chain passed from Java and runs the managed Intercept. The result
			/// goes back as a new JNI local reference, which the Java caller then owns. The chain
			/// handle itself stays with the caller.
			/// </summary>
			static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.ConfigRequestInterceptor __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.ConfigRequestInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Square.OkHttp3.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Intercept (p0));
				return __ret;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// The third Register argument names the invoker type the runtime uses when a Java object
		/// implementing this interface must be exposed to managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender$ScribeService", "", "Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender/IScribeServiceInvoker")]
		internal interface IScribeService : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// The JNI signature takes three java.lang.String arguments and returns a
			/// retrofit2.Call. The handler string points to the invoker's delegate factory for
			/// calls that arrive from Java.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("upload", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetUpload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender/IScribeServiceInvoker, TwitterCore.Platform")]
			global::Square.Retrofit2.ICall Upload (string p0, string p1, string p2);

			[global::Android.Runtime.RegisterAttribute ("uploadSequence", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetUploadSequence_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender/IScribeServiceInvoker, TwitterCore.Platform")]
			global::Square.Retrofit2.ICall UploadSequence (string p0, string p1);

		}

		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender$ScribeService", DoNotGenerateAcw=true)]
		internal partial class IScribeServiceInvoker : global::Java.Lang.Object, IScribeService {
			/// <summary>
			/// Looked up once when the invoker type initializes. Validate uses it to type-check
			/// each handle before the handle is wrapped.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesSender$ScribeService");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IScribeServiceInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, which ThresholdClass
			/// returns. It is per instance, unlike the outer classes' static cache, because it is
			/// taken from each wrapped object's own class.
			/// </summary>
			IntPtr class_ref;

			public static IScribeService GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.IScribeService> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle of the wrong Java type throws
			/// InvalidCastException, naming both classes, before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.internal.scribe.ScribeFilesSender.ScribeService"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor. Zeroing the field
			/// afterwards makes a second Dispose skip the delete instead of freeing the reference
			/// twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IScribeServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is valid only during the current
				// JNI call, so it is promoted to a global reference. The local reference is then
				// deleted so that it does not keep occupying a local-reference slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Lazily creates and caches the delegate named in the Upload registration. The Func
			/// takes the JNI environment, the this handle and three string handles, and returns an
			/// object handle.
			/// </summary>
			static Delegate GetUpload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the three Java strings to managed strings without taking their references
			/// and calls Upload on the managed object. The resulting call object is returned as a
			/// new local reference.
			/// </summary>
			static IntPtr n_Upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.IScribeService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.IScribeService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Upload (p0, p1, p2));
				return __ret;
			}

			IntPtr id_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

			static Delegate cb_uploadSequence_Ljava_lang_String_Ljava_lang_String_;
			static Delegate GetUploadSequence_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_uploadSequence_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_uploadSequence_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadSequence_Ljava_lang_String_Ljava_lang_String_);
				return cb_uploadSequence_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Two-string counterpart of
			/// n_Upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, following the same
			/// conversion and return steps for UploadSequence.
			/// </summary>
			static IntPtr n_UploadSequence_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.IScribeService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesSender.IScribeService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UploadSequence (p0, p1));
				return __ret;
			}

			IntPtr id_uploadSequence_Ljava_lang_String_Ljava_lang_String_;

		}
	}
}
