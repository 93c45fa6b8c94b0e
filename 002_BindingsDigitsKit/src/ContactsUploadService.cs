/*
 * Binds ContactsUploadService, a Java IntentService, and mirrors its public string constants as C#
 * consts. The public constructor creates the matching Java object: it uses the class's own Java
 * constructor for this exact type, or the subclass's Java type when a managed subclass is being
 * built. When Java delivers an intent to an instance whose managed type overrides OnHandleIntent,
 * the n_ callback wraps the intent and forwards it. Because IntentService runs onHandleIntent on
 * its worker thread, the managed override runs there too.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Net;
using Android.Widget;
using Java.Lang;
using Java.Util;
using Java.Sql;
using Java.IO;

namespace Bindings.DigitsKit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ContactsUploadService']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/ContactsUploadService", DoNotGenerateAcw = true)]
	public partial class ContactsUploadService : global::Android.App.IntentService
	{
		/// <summary>
		/// These format strings use Java's printf-style specifiers (%s, %d), not .NET composite
		/// format, so they suit Java's String.format rather than string.Format.
		/// </summary>
		[global::Android.Runtime.Register ("EXCEPTION_LOG_FORMAT")]
		public const string ExceptionLogFormat = "contact upload error, exception=%s";

		[global::Android.Runtime.Register ("RETROFIT_ERROR_LOG_FORMAT")]
		public const string RetrofitErrorLogFormat = "contact upload error, status=%d, errorCode=%d, errorMessage=%s";

		/// <summary>
		/// As C# const values these strings are copied into any assembly that uses them at compile
		/// time, so changing one here only reaches callers when those callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("UPLOAD_COMPLETE")]
		public const string UploadComplete = "com.digits.sdk.android.UPLOAD_COMPLETE";

		[global::Android.Runtime.Register ("UPLOAD_COMPLETE_EXTRA")]
		public const string UploadCompleteExtra = "com.digits.sdk.android.UPLOAD_COMPLETE_EXTRA";

		[global::Android.Runtime.Register ("UPLOAD_FAILED")]
		public const string UploadFailed = "com.digits.sdk.android.UPLOAD_FAILED";

		[global::Android.Runtime.Register ("UPLOAD_FAILED_EXTRA")]
		public const string UploadFailedExtra = "com.digits.sdk.android.UPLOAD_FAILED_EXTRA";

		/// <summary>
		/// The cached class handle, constructor ID, callback delegate and onHandleIntent method ID
		/// are all static and lazily set.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
		static IntPtr id_onHandleIntent_Landroid_content_Intent_;

		protected ContactsUploadService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ContactsUploadService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java type by signature. Java-side
				// calls then reach the subclass's managed overrides.
				if (GetType () != typeof (ContactsUploadService)) {
					// The split between StartCreateInstance and FinishCreateInstance lets the
					// handle be set before the Java constructor runs. Callbacks made during
					// construction can then find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the Java constructor "()V" is looked up once and reused for
				// later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/ContactsUploadService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContactsUploadService); }
		}

		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java calls this for intents handled by a managed override. Both references belong to the
		/// JNI caller, so they are wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			ContactsUploadService __this = global::Java.Lang.Object.GetObject<ContactsUploadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleIntent (intent);
		}
	}
}
