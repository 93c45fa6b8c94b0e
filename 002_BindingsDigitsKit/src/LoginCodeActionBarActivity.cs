/*
 * Makes the Java login-code screen with an action bar usable from C#, so it can be launched or
 * subclassed. The constructor creates the matching Java object. The class_ref property caches the
 * Java class reference that both the constructor and the threshold members use.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginCodeActionBarActivity']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginCodeActionBarActivity", DoNotGenerateAcw=true)]
	public class LoginCodeActionBarActivity : global::Bindings.DigitsKit.DigitsActionBarActivity {
		internal static new IntPtr java_class_handle;

		protected LoginCodeActionBarActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		static IntPtr id_ctor;



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginCodeActionBarActivity']/constructor[@name='LoginCodeActionBarActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LoginCodeActionBarActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created this object and the runtime is only
			// wrapping it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java peer type of that subclass is created instead, so
				// the overrides it registers are reached from Java. The cached constructor ID
				// below would build only this base class.
				if (GetType () != typeof (LoginCodeActionBarActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The constructor method ID is looked up on the first construction and reused by
				// every later one.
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
				return JNIEnv.FindClass ("com/digits/sdk/android/LoginCodeActionBarActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginCodeActionBarActivity); }
		}

	}
}
