/*
 * Gives managed code a typed peer for the Java confirmation error-code class; it only wraps Java
 * objects that already exist.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/ConfirmationErrorCodes", DoNotGenerateAcw = true)]
	internal class ConfirmationErrorCodes : DigitsErrorCodes
	{
		protected ConfirmationErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
