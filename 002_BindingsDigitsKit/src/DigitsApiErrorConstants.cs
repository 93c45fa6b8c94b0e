/*
 * Binds the Java DigitsApiErrorConstants class and copies CLIENT_SIDE_VALIDATION_FAILED in as a C#
 * const of -2. Being a const, the value is built into any managed code that uses it and is never
 * read from Java at run time.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApiErrorConstants']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsApiErrorConstants", DoNotGenerateAcw=true)]
	internal partial class DigitsApiErrorConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApiErrorConstants']/field[@name='CLIENT_SIDE_VALIDATION_FAILED']"
		[Register ("CLIENT_SIDE_VALIDATION_FAILED")]
		public const /*int*/ int ClientSideValidationFailed = -2;

		/// <summary>
		/// Only used to wrap an existing Java object; the type has no public constructor.
		/// </summary>
		protected DigitsApiErrorConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsApiErrorConstants", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsApiErrorConstants); }
		}
	}

}
