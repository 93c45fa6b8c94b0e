/*
 * Lets C# code launch or subclass the Java login-code screen that has no action bar. Constructing
 * it builds the Java object through JNI and keeps the class reference and constructor ID in static
 * fields for later instances.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginCodeActivity']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginCodeActivity", DoNotGenerateAcw=true)]
	public class LoginCodeActivity : global::Bindings.DigitsKit.DigitsActivity {
		/// <summary>
		/// JNIEnv.FindClass fills this on the first read of class_ref, and later reads reuse it, so
		/// the class lookup runs once for the process.
		/// </summary>
		internal static new IntPtr java_class_handle;

		protected LoginCodeActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		static IntPtr id_ctor;



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginCodeActivity']/constructor[@name='LoginCodeActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LoginCodeActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (LoginCodeActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// This path runs only when the exact type is LoginCodeActivity; subclasses
				// returned in the branch above.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/LoginCodeActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell bound members which Java class and C# type mark
		/// this binding level. Calls use them to choose between a virtual and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginCodeActivity); }
		}

	}
}
