/*
 * Binds the abstract Java DigitsActionBarActivity, an ActionBarActivity subclass, to a managed
 * type. It also supplies an invoker the runtime can create when Java hands back such an activity
 * whose concrete class has no managed binding.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActionBarActivity']"
	[Register ("com/digits/sdk/android/DigitsActionBarActivity", DoNotGenerateAcw=true)]
	public abstract partial class DigitsActionBarActivity : global::Android.Support.V7.App.ActionBarActivity {
		protected DigitsActionBarActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("com/digits/sdk/android/DigitsActionBarActivity", DoNotGenerateAcw=true)]
	internal class DigitsActionBarActivityInvoker : DigitsActionBarActivity {
		public DigitsActionBarActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Reporting the invoker's own type as threshold lets any bound call made through it
		/// dispatch virtually into Java.
		/// </summary>
		protected override Type ThresholdType { get { return typeof (DigitsActionBarActivityInvoker); } }

	}
}
