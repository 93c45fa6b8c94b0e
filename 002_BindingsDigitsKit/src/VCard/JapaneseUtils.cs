/*
 * Gives managed code a wrapper type for existing instances of the Java class
 * com/digits/sdk/vcard/JapaneseUtils, resolving that class's JNI handle once and exposing it to
 * the base object as its threshold class.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='JapaneseUtils']"
	[global::Android.Runtime.Register ("com/digits/sdk/vcard/JapaneseUtils", DoNotGenerateAcw=true)]
	internal class JapaneseUtils : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the stored handle on
				// every later read.
				return JNIEnv.FindClass ("com/digits/sdk/vcard/JapaneseUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JapaneseUtils); }
		}

		protected JapaneseUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_tryGetHalfWidthText_C;
	}

}
