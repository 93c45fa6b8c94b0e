/*
 * Binds a Java PIN-code activity based on DigitsActivity; its no-argument constructor creates the
 * matching Java object, choosing the class by the C# runtime type.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeActivity']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PinCodeActivity", DoNotGenerateAcw=true)]
	public class PinCodeActivity : global::Bindings.DigitsKit.DigitsActivity {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/PinCodeActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PinCodeActivity); }
		}

		protected PinCodeActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeActivity']/constructor[@name='PinCodeActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PinCodeActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already set, which leaves an existing Java object
			// bound rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For subclasses, the Java side is created from the runtime type so the subclass's
				// Java counterpart is built; otherwise the cached constructor ID on class_ref is
				// used.
				if (GetType () != typeof (PinCodeActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes creation of the instance allocated by StartCreateInstance, using the
				// same class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
