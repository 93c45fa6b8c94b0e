/*
 * Binds the Java DigitsScribeClient class as an internal managed type whose only member wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;
using Android.Views;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Internal.Network;
using Java.IO;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeClient']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsScribeClient", DoNotGenerateAcw=true)]
	internal class DigitsScribeClient : global::Java.Lang.Object {
		/// <summary>
		/// Takes a JNI handle, and transfer decides whether this wrapper owns it.
		/// </summary>
		protected DigitsScribeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
