/*
 * Wraps the Java ScribeEventFactory and lets managed code create new Java instances through its
 * no-argument constructor. The public constructor either instantiates the Java class directly, or,
 * when a managed subclass is being built, creates the object by that subclass's runtime type.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeEventFactory", DoNotGenerateAcw=true)]
	public class ScribeEventFactory : global::Java.Lang.Object
	{
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeEventFactory']/constructor[@name='ScribeEventFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ScribeEventFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached at this point; returning keeps a second Java
			// object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the object is created from GetType(), so the Java class
				// instantiated belongs to that subclass rather than to the plain
				// ScribeEventFactory class.
				if (GetType () != typeof (ScribeEventFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The "()V" constructor ID is looked up once and kept in id_ctor for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle with TransferLocalRef takes over the new object's local reference
				// before FinishCreateInstance runs the constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor.
		/// </summary>
		protected ScribeEventFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		static IntPtr id_newScribeEvent_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Ljava_util_List_;
		static IntPtr id_newScribeEvent_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_JLjava_lang_String_Ljava_lang_String_;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeEventFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeEventFactory); }
		}
	}
}
