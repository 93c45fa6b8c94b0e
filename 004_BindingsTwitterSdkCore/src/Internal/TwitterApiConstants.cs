/*
 * Binds the outer Java constants class. MaxTweetChars is a compile-time const, so its value is
 * copied into consuming assemblies. The class_ref, threshold and constructor members follow the
 * same lazily cached JNI pattern as the nested Errors class, each with separate static caches.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/TwitterApiConstants", DoNotGenerateAcw=true)]
	public partial class TwitterApiConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/field[@name='MAX_TWEET_CHARS']"
		[global::Android.Runtime.Register ("MAX_TWEET_CHARS")]
		public const int MaxTweetChars = (int) 140;

		/// <summary>
		/// This class's own JNI class reference, separate from the one in the nested Errors class.
		/// FindClass fills it on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/TwitterApiConstants", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterApiConstants); }
		}

		protected TwitterApiConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/constructor[@name='TwitterApiConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TwitterApiConstants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get a Java instance of their own counterpart type, created
				// from the type and the "()V" signature.
				if (((object) this).GetType () != typeof (TwitterApiConstants)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
