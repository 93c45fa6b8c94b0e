/*
 * Binds a Java phone-number utility class, giving C# a typed wrapper with class lookup and a
 * handle constructor but no callable members.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PhoneNumberUtils']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PhoneNumberUtils", DoNotGenerateAcw=true)]
	internal partial class PhoneNumberUtils : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and caches its handle in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/PhoneNumberUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PhoneNumberUtils); }
		}

		/// <summary>
		/// Wraps a Java object handle, owned according to transfer.
		/// </summary>
		protected PhoneNumberUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getPhoneNumber_Ljava_lang_String_;
	}
}
