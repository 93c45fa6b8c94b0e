/*
 * Binds the Java contacts activity that is built on the support-library action bar, so it can be
 * created or subclassed from managed code.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/ContactsActionBarActivity", DoNotGenerateAcw = true)]
	public class ContactsActionBarActivity : Android.Support.V7.App.ActionBarActivity
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected ContactsActionBarActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public ContactsActionBarActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime activates this peer for an object that Java
			// created, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own generated Java class, so that Java
			// calls reach its overrides.
			if (GetType () != typeof (ContactsActionBarActivity)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/digits/sdk/android/ContactsActionBarActivity", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContactsActionBarActivity); }
		}
	}
}
