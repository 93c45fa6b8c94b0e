/*
 * Binds the Java widget com.digits.sdk.android.internal.LogoImageView as a managed subclass of
 * ImageView. Existing Java objects are wrapped through the handle-taking constructor, and
 * class_ref resolves and caches the Java class reference on first use.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='LogoImageView']"
	[global::Android.Runtime.Register("com/digits/sdk/android/internal/LogoImageView", DoNotGenerateAcw=true)]
	public class LogoImageView : global::Android.Widget.ImageView {

		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/LogoImageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LogoImageView); }
		}

		protected LogoImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// JNI constructor-ID slots for the (Context, AttributeSet, int), (Context, AttributeSet)
		/// and (Context) constructor signatures.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
	}
}
