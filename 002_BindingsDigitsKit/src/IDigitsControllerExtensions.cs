/*
 * Adds a managed-string overload of ValidateInput on IDigitsController that wraps the text as
 * Java.Lang.String and calls the interface's own overload.
 */
using System;
using Android.Runtime;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {
	public static class IDigitsControllerExtensions {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='IDigitsController']/method[@name='validateInput' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public static bool ValidateInput (this global::Bindings.DigitsKit.IDigitsController self, string p0)
		{
			// A null argument is passed through as null; otherwise the temporary Java string is
			// disposed after the call, releasing its reference without waiting for garbage
			// collection.
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			bool __ret = self.ValidateInput (lp0);
			if (lp0 != null)
				lp0.Dispose ();
			return __ret;
		}
	}
}
