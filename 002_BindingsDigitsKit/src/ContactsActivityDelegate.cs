using System;

using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.Util;

namespace Bindings.DigitsKit
{
	// @interface ContactsActivityDelegate /* com.digits.sdk.android.ContactsActivityDelegate */
	[global::Android.Runtime.Register ("com/digits/sdk/android/ContactsActivityDelegate", "", "Bindings.DigitsKit.IContactsActivityDelegateInvoker")]
	interface IContactsActivityDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// @abstract @method void ContactsActivityDelegate.init ()
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Bindings.DigitsKit.IContactsActivityDelegateInvoker, DigitsKit.Platform")]
		void Init ();

	}
}
