/*
 * Binds the abstract generic Java contacts callback so managed code can subclass it. It also
 * provides an invoker that wraps Java instances whose concrete class has no managed binding. The
 * managed type is not generic; the JavaTypeParameters attribute records the Java type parameter T.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/ContactsCallback", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public abstract class ContactsCallback : Bindings.TwitterSdk.Core.Callback
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected ContactsCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public ContactsCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own generated Java class, so that Java
			// calls reach its overrides.
			if (GetType () != typeof (ContactsCallback)) {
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
			get { return JNIEnv.FindClass ("com/digits/sdk/android/ContactsCallback", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContactsCallback); }
		}
	}

	/// <summary>
	/// Registered under the same Java class name, so the runtime can wrap a Java object of this
	/// abstract type in a concrete managed class.
	/// </summary>
	[Register ("com/digits/sdk/android/ContactsCallback", DoNotGenerateAcw = true)]
	internal partial class ContactsCallbackInvoker : ContactsCallback
	{
		static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;

		public ContactsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning the invoker's own type makes an invoker instance count as an exact binding, so
		/// calls that check ThresholdType dispatch virtually to the wrapped Java object.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ContactsCallbackInvoker); }
		}
	}
}
