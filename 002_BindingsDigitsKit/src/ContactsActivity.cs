/*
 * Binds the Java contacts activity that derives from the plain Android Activity. Its constructor
 * follows the same creation steps as the action-bar variant.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/ContactsActivity", DoNotGenerateAcw = true)]
	public class ContactsActivity : Android.App.Activity
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected ContactsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public ContactsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ContactsActivity)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The object is allocated first and its handle is registered with SetHandle. Only then
			// does FinishCreateInstance run the Java constructor, so any callback made from that
			// constructor finds this peer.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/digits/sdk/android/ContactsActivity", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContactsActivity); }
		}
	}
}
