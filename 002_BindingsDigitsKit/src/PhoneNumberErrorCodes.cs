/*
 * Exposes the Java phone-number error-code class to C# as a subclass of DigitsErrorCodes, adding
 * no members beyond a handle constructor.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PhoneNumberErrorCodes']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PhoneNumberErrorCodes", DoNotGenerateAcw=true)]
	internal class PhoneNumberErrorCodes : global::Bindings.DigitsKit.DigitsErrorCodes {

		/// <summary>
		/// Only wraps an existing Java object.
		/// </summary>
		protected PhoneNumberErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
