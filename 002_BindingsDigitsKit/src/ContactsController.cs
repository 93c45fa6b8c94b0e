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
	// @interface ContactsController /* com.digits.sdk.android.ContactsController */
	[global::Android.Runtime.Register ("com/digits/sdk/android/ContactsController", "", "Bindings.DigitsKit.IContactsControllerInvoker")]
	interface IContactsController : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// @abstract @method void ContactsController.startUploadService (Context p0)
		[global::Android.Runtime.Register ("startUploadService", "(Landroid/content/Context;)V", "GetStartUploadService_Landroid_content_Context_Handler:Bindings.DigitsKit.IContactsControllerInvoker, DigitsKit.Platform")]
		void StartUploadService (global::Android.Content.Context p0);

	}
}
