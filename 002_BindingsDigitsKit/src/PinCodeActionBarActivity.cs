/*
 * Binds a Java PIN-code activity built on the action-bar activity base, so C# can create it or
 * subclass it.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeActionBarActivity']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PinCodeActionBarActivity", DoNotGenerateAcw=true)]
	public class PinCodeActionBarActivity : global::Bindings.DigitsKit.DigitsActionBarActivity {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/PinCodeActionBarActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PinCodeActionBarActivity); }
		}

		protected PinCodeActionBarActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java no-argument constructor ID after its first lookup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeActionBarActivity']/constructor[@name='PinCodeActionBarActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PinCodeActionBarActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle; if a handle is already present, the wrapper is
			// bound to an existing Java object and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass is instantiated from its own runtime type, so the Java object
				// created is the subclass's Java counterpart and its overrides are reachable; the
				// exact type instead calls the Java constructor by ID.
				if (GetType () != typeof (PinCodeActionBarActivity)) {
					// TransferLocalRef hands the new local reference to the wrapper, which then
					// manages it.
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
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
