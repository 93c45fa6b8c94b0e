/*
 * Wraps a Java UserValue object so C# can read and write its string field idStr through JNI. The
 * getter turns the Java string into a C# string. The setter creates a Java string from the value,
 * stores it, and deletes its local reference. Both resolve the field ID on first use and cache it
 * in idStr_jfieldId.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {
// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserValue']"
[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/UserValue", DoNotGenerateAcw=true)]
public class UserValue : global::Java.Lang.Object {

	static IntPtr id_ctor_Ljava_lang_String_;

	protected UserValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserValue']/field[@name='idStr']"
	[Register ("idStr")]
	public string IdStr {
		get {
			if (idStr_jfieldId == IntPtr.Zero)
				idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, idStr_jfieldId);
			// GetString reads the Java string and, with TransferLocalRef, also takes over the
			// local reference returned by GetObjectField.
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (idStr_jfieldId == IntPtr.Zero)
				idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetField (Handle, idStr_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/UserValue", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (UserValue); }
	}
	/// <summary>
	/// Declared after its users, but as a static it starts at zero, which the accessors read as not
	/// yet looked up.
	/// </summary>
	static IntPtr idStr_jfieldId;}
}
