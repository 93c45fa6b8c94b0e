/*
 * Binds the abstract Java DigitsActivity, a plain Activity subclass, to a managed type, with a
 * concrete invoker the runtime can create when Java returns an instance of an unbound subclass.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActivity']"
	[Register ("com/digits/sdk/android/DigitsActivity", DoNotGenerateAcw=true)]
	public abstract partial class DigitsActivity : global::Android.App.Activity {
		protected DigitsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/digits/sdk/android/DigitsActivity", DoNotGenerateAcw=true)]
	internal class DigitsActivityInvoker : DigitsActivity {
		public DigitsActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Making the invoker its own threshold type sends calls made through it virtually into
		/// Java.
		/// </summary>
		protected override Type ThresholdType { get { return typeof (DigitsActivityInvoker); } }

	}
}
