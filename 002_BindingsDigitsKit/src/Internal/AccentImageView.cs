/*
 * A managed binding for a Java ImageView subclass, built the same way as its button counterpart:
 * lazy class lookup, a wrapping constructor for existing handles and a creating constructor.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Bindings.DigitsKit.Internal
{
  [global::Android.Runtime.Register("com/digits/sdk/android/internal/AccentImageView", DoNotGenerateAcw=true)]
	public class AccentImageView : global::Android.Widget.ImageView {

	internal static global::System.IntPtr java_class_handle;
	internal static global::System.IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/digits/sdk/android/internal/AccentImageView", ref java_class_handle);
		}
	}

	protected override global::System.IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (AccentImageView); }
	}

	/// <summary>
	/// Used when a Java instance already exists and only needs a managed peer; no Java constructor
	/// runs.
	/// </summary>
	protected AccentImageView (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "GetCtor_Landroid_content_Context_Landroid_util_AttributeSet_IHandler")]
	public AccentImageView (Context context, IAttributeSet attributeSet, int defStyle) : base ((global::System.IntPtr) 0, JniHandleOwnership.DoNotTransfer)
	{
	  SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (context), new JValue (attributeSet), new JValue (defStyle)), JniHandleOwnership.TransferLocalRef);
	  // Runs the Java constructor with the same three arguments after the handle is set;
	  // allocation and construction are split across these two calls.
	  JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (context), new JValue (attributeSet), new JValue (defStyle));
	}

	}
}
