/*
 * Binds a Java model that holds a list of errors and exposes that list as a read-write non-generic
 * IList. The getter wraps the Java list read from the field, so the returned list is backed by
 * Java and is not a managed snapshot. The setter converts the given list into a Java list
 * reference and stores it in the field.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='ApiErrors']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/ApiErrors", DoNotGenerateAcw=true)]
	public class ApiErrors : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for "errors", cached on the first get or set.
		/// </summary>
		static IntPtr errors_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='ApiErrors']/field[@name='errors']"
		[global::Android.Runtime.Register ("errors")]
		public global::System.Collections.IList Errors {
			get {
				if (errors_jfieldId == IntPtr.Zero)
					errors_jfieldId = JNIEnv.GetFieldID (class_ref, "errors", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, errors_jfieldId);
				// FromJniHandle takes over the local reference and wraps it as a JavaList.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (errors_jfieldId == IntPtr.Zero)
					errors_jfieldId = JNIEnv.GetFieldID (class_ref, "errors", "Ljava/util/List;");
				// ToLocalJniHandle produces a local reference to a Java list for value, and it
				// must be released after SetField.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, errors_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even if SetField fails.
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
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/ApiErrors", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ApiErrors); }
		}

		protected ApiErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_List_;
	}
}
