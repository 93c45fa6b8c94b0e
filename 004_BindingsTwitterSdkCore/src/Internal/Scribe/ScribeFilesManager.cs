/*
 * Wraps the Java ScribeFilesManager, a subclass of the EventsFilesManager binding, and bridges
 * generateUniqueRollOverFileName in both directions. Managed calls reach Java through
 * GenerateUniqueRollOverFileName. The static callback lets Java invoke an override written in a
 * managed subclass. The class hides the base class's java_class_handle and class_ref with its own,
 * so its lookups target this Java class.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesManager", DoNotGenerateAcw=true)]
	internal class ScribeFilesManager : global::Bindings.FabricSdk.Services.Events.EventsFilesManager
	{
		/// <summary>
		/// The new modifier hides the base class's handle, so this class caches its own Java class
		/// reference separately.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeFilesManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeFilesManager); }
		}

		static Delegate cb_generateUniqueRollOverFileName;
		/// <summary>
		/// Creates the delegate for n_GenerateUniqueRollOverFileName once and reuses it afterwards.
		/// </summary>
		static Delegate GetGenerateUniqueRollOverFileNameHandler ()
		{
			if (cb_generateUniqueRollOverFileName == null)
				cb_generateUniqueRollOverFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateUniqueRollOverFileName);
			return cb_generateUniqueRollOverFileName;
		}

		static IntPtr n_GenerateUniqueRollOverFileName (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java object; the references stay owned by the
			// Java caller.
			global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method, which may be a subclass override, and returns its
			// string to Java as a new local reference.
			return JNIEnv.NewString (__this.GenerateUniqueRollOverFileName ());
		}

		static IntPtr id_ctor_Landroid_content_Context_Lio_fabric_sdk_android_services_events_EventTransform_Lio_fabric_sdk_android_services_common_CurrentTimeProvider_Lio_fabric_sdk_android_services_events_QueueFileEventStorage_I;
		static IntPtr id_generateUniqueRollOverFileName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='ScribeFilesManager']/method[@name='generateUniqueRollOverFileName' and count(parameter)=0]"
		[Register ("generateUniqueRollOverFileName", "()Ljava/lang/String;", "GetGenerateUniqueRollOverFileNameHandler")]
		protected override unsafe string GenerateUniqueRollOverFileName ()
		{
			// The method ID is cached here only for the virtual-call path.
			if (id_generateUniqueRollOverFileName == IntPtr.Zero)
				id_generateUniqueRollOverFileName = JNIEnv.GetMethodID (class_ref, "generateUniqueRollOverFileName", "()Ljava/lang/String;");
			try {

				// When the runtime type is exactly this class, a normal virtual JNI call is used.
				// For a managed subclass, a virtual call would dispatch back into the subclass
				// override through the callback and loop. The non-virtual call therefore runs the
				// Java ScribeFilesManager implementation directly, looking up its method ID each
				// time.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateUniqueRollOverFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateUniqueRollOverFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Func<IntPtr, IntPtr, IntPtr> cv;
		/// <summary>
		/// Wraps an existing Java reference; transfer sets how ownership is handled.
		/// </summary>
		protected ScribeFilesManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
