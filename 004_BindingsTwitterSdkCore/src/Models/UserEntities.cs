/*
 * Exposes a Java UserEntities object and its nested UrlEntities object to C# as wrappers whose
 * properties read and write the Java fields through JNI. Each property resolves its field ID once
 * against class_ref, caches it in a static, and then gets or sets the field on the wrapper's
 * Handle. Description and Url both hand back UrlEntities wrappers. The Urls property of a
 * UrlEntities wrapper returns that object's Java list field as an IList.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Webkit;
using Android.Graphics;
using Android.OS;

namespace Bindings.TwitterSdk.Core.Models {
// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserEntities']"
[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/UserEntities", DoNotGenerateAcw=true)]
public class UserEntities : global::Java.Lang.Object
{
	/// <summary>
	/// Cached JNI field ID for description. Zero means not looked up yet, and whichever of the
	/// getter or setter runs first fills it.
	/// </summary>
	static IntPtr description_jfieldId;

	static IntPtr id_ctor_Lcom_twitter_sdk_android_core_models_UserEntities_UrlEntities_Lcom_twitter_sdk_android_core_models_UserEntities_UrlEntities_;

	/// <summary>
	/// Wraps an existing Java object handle. The transfer value tells the base class whether it
	/// takes over that reference or leaves it with the caller.
	/// </summary>
	protected UserEntities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserEntities']/field[@name='description']"
	[Register ("description")]
	public UserEntities.UrlEntities Description {
		get {
			if (description_jfieldId == IntPtr.Zero)
				description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Lcom/twitter/sdk/android/core/models/UserEntities$UrlEntities;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, description_jfieldId);
			// GetObject builds a UrlEntities wrapper for the handle read from the field.
			// TransferLocalRef hands the local reference from GetObjectField over to that call, so
			// this getter does not delete it.
			return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserEntities.UrlEntities>(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (description_jfieldId == IntPtr.Zero)
				description_jfieldId = JNIEnv.GetFieldID (class_ref, "description", "Lcom/twitter/sdk/android/core/models/UserEntities$UrlEntities;");
			// The value becomes a local JNI reference so SetField can store it. The finally block
			// deletes the reference after the store, whether SetField returns or throws, so
			// repeated assignments do not pile up local references.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, description_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static IntPtr url_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserEntities']/field[@name='url']"
	[Register ("url")]
	public UserEntities.UrlEntities Url {
		get {
			if (url_jfieldId == IntPtr.Zero)
				url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Lcom/twitter/sdk/android/core/models/UserEntities$UrlEntities;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, url_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserEntities.UrlEntities>(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (url_jfieldId == IntPtr.Zero)
				url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Lcom/twitter/sdk/android/core/models/UserEntities$UrlEntities;");
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, url_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	internal static IntPtr java_class_handle;
	/// <summary>
	/// Resolves the Java class by its JNI name. Passing java_class_handle by ref lets FindClass
	/// keep the handle there for later lookups.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/UserEntities", ref java_class_handle);
		}
	}

	/// <summary>
	/// Gives the base class the Java class behind this wrapper, and ThresholdType gives the
	/// matching C# type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (UserEntities); }
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserEntities']/class[@name='UrlEntities']"
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/models/UserEntities$UrlEntities", DoNotGenerateAcw=true)]
	public class UrlEntities : global::Java.Lang.Object
	{

		static IntPtr urls_jfieldId;

		static IntPtr id_ctor_Ljava_util_List_;

		protected UrlEntities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserEntities']/class[@name='UrlEntities']/field[@name='urls']"
		[Register ("urls")]
		public System.Collections.IList Urls {
			get {
				if (urls_jfieldId == IntPtr.Zero)
					urls_jfieldId = JNIEnv.GetFieldID (class_ref, "urls", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, urls_jfieldId);
				// Converts the Java list handle into an IList. TransferLocalRef passes ownership
				// of the local reference to the conversion.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (urls_jfieldId == IntPtr.Zero)
					urls_jfieldId = JNIEnv.GetFieldID (class_ref, "urls", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle yields a local reference for the IList, which the
				// finally deletes once the field holds it.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, urls_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The $ marks UrlEntities as a nested class of UserEntities in the JNI name, so
				// its field IDs are resolved against the inner class.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/UserEntities$UrlEntities", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UrlEntities); }
		}
	}
}
}
