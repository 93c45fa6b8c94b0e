/*
 * Binds a Java API-error model and exposes its public instance fields code and message as
 * read-write properties. Each accessor looks up its JNI field ID once and caches it in a static
 * shared by all instances. It then reads or writes the field through this object's handle, so
 * every get returns the current Java value rather than a managed copy.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='ApiError']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/ApiError", DoNotGenerateAcw=true)]
	public class ApiError : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for "code", shared by the getter and setter; whichever runs first fills it.
		/// </summary>
		static IntPtr code_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='ApiError']/field[@name='code']"
		[global::Android.Runtime.Register ("code")]
		public int Code {
			get {
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
				// int is a JNI primitive, so no references need managing.
				return JNIEnv.GetIntField (Handle, code_jfieldId);
			}
			set {
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
				try {
					JNIEnv.SetField (Handle, code_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for "message", shared by the getter and setter.
		/// </summary>
		static IntPtr message_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='ApiError']/field[@name='message']"
		[global::Android.Runtime.Register ("message")]
		public string Message {
			get {
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, message_jfieldId);
				// GetString converts the Java string to a managed one and, with TransferLocalRef,
				// releases the local reference from GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, message_jfieldId, native_value);
				} finally {
					// The local reference is deleted in finally, even if SetField throws, so
					// repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class reference, looked up on first use and cached.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/ApiError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ApiError); }
		}

		protected ApiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_I;
	}
}
