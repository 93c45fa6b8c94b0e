/*
 * Gives the DigitsEventLogger binding a concrete internal subclass that the runtime can create
 * around an existing Java object reference; it adds only the handle constructor and its own
 * threshold type.
 */
using System;
using Android.Runtime;
using Android.Views;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Internal.Network;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventLogger']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsEventLogger", DoNotGenerateAcw=true)]
	internal partial class DigitsEventLoggerInvoker : global::Bindings.DigitsKit.DigitsEventLogger {

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		public DigitsEventLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get
			{
				return typeof (DigitsEventLoggerInvoker);
			}
		}

	}
}
