/*
 * Exposes a nested Java error-code class to managed code as integer constants, along with the JNI
 * members needed to create or wrap instances of it. The numbers are C# const values, so each one
 * is copied into every assembly that reads it and changes there only after that assembly is
 * rebuilt. Creating an instance goes through the parameterless constructor, which looks up the
 * Java class reference and constructor ID the first time and caches them in static fields that all
 * instances share.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Internal {
	public partial class TwitterApiConstants {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/TwitterApiConstants$Errors", DoNotGenerateAcw=true)]
		public class Errors : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']/field[@name='ALREADY_FAVORITED']"
			[global::Android.Runtime.Register ("ALREADY_FAVORITED")]
			public const int AlreadyFavorited = (int) 139;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']/field[@name='ALREADY_UNFAVORITED']"
			[global::Android.Runtime.Register ("ALREADY_UNFAVORITED")]
			public const int AlreadyUnfavorited = (int) 144;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']/field[@name='APP_AUTH_ERROR_CODE']"
			[global::Android.Runtime.Register ("APP_AUTH_ERROR_CODE")]
			public const int AppAuthErrorCode = (int) 89;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']/field[@name='GUEST_AUTH_ERROR_CODE']"
			[global::Android.Runtime.Register ("GUEST_AUTH_ERROR_CODE")]
			public const int GuestAuthErrorCode = (int) 239;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']/field[@name='LEGACY_ERROR']"
			[global::Android.Runtime.Register ("LEGACY_ERROR")]
			public const int LegacyError = (int) 0;

			/// <summary>
			/// Cached JNI class reference. It stays zero until class_ref is first read, when
			/// FindClass stores the looked-up class here and returns it on later reads.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/TwitterApiConstants$Errors", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this binding stands for, so it can tell a plain instance from one of a
			/// managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Errors); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this peer takes over the given
			/// reference or leaves it with the caller.
			/// </summary>
			protected Errors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor method ID, looked up on the first direct construction and reused
			/// afterwards.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterApiConstants']/class[@name='Errors']/constructor[@name='TwitterApiConstants.Errors' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Errors ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this peer, so no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs an instance of its own Java counterpart type, so
					// that object is created from the managed type and the "()V" signature instead
					// of this class's cached constructor ID.
					if (((object) this).GetType () != typeof (Errors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance only allocates the object and SetHandle attaches it to
					// this peer; FinishCreateInstance runs the Java constructor afterwards, so any
					// callback into managed code during construction can already find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}
	}
}
