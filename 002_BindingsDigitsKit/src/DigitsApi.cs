/*
 * Binds the Java DigitsApi class, which extends the bound TwitterApi, and lets managed code
 * construct one through its no-argument Java constructor. The constructor takes one of two paths.
 * Managed subclasses are created through their own Java wrapper class, and DigitsApi itself is
 * created by calling its Java constructor id directly.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApi']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsApi", DoNotGenerateAcw=true)]
	internal partial class DigitsApi : global::Bindings.TwitterSdk.Core.Internal.TwitterApi {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsApi']/constructor[@name='DigitsApi' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DigitsApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, for example when Java created it
			// first, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created through its own Java wrapper class, so that
				// Java calls into overridden methods reach the managed code.
				if (GetType () != typeof (DigitsApi)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor id is looked up once, then cached in id_ctor for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// SetHandle takes over the local reference returned by StartCreateInstance, and
				// FinishCreateInstance then runs the Java constructor on that object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Used when wrapping an existing Java object; the handle and its ownership pass straight
		/// to the base class.
		/// </summary>
		protected DigitsApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsApi", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsApi); }
		}


	}
}
