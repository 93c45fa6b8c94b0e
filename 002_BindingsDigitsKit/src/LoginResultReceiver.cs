/*
 * Exposes the Java LoginResultReceiver class as an Android ResultReceiver, and only the runtime
 * creates its wrappers, from an existing Java object.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginResultReceiver']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginResultReceiver", DoNotGenerateAcw=true)]
	internal class LoginResultReceiver : global::Android.OS.ResultReceiver {

		protected LoginResultReceiver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
