/*
 * Declares the managed side of the Java interface com/digits/sdk/android/ActivityClassManager as
 * eight read-only properties, each returning a java.lang.Class. The Register attribute on the
 * interface names IActivityClassManagerInvoker as the type that wraps a Java object implementing
 * it. Each getter's own Register attribute ties it to a Java method by name and JNI signature, and
 * to a handler on that invoker in the DigitsKit.Platform assembly. The interface has no access
 * modifier, so it is internal to its assembly.
 */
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
	// @interface ActivityClassManager /* com.digits.sdk.android.ActivityClassManager */
	[global::Android.Runtime.Register ("com/digits/sdk/android/ActivityClassManager", "", "Bindings.DigitsKit.IActivityClassManagerInvoker")]
	interface IActivityClassManager : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Bound to getConfirmationActivity with signature ()Ljava/lang/Class;, meaning no
		/// arguments and a java.lang.Class result. The value is a Java Class handle, not a
		/// System.Type.
		/// </summary>
		global::Java.Lang.Class ConfirmationActivity {
			// @abstract @property java.lang.Class ActivityClassManager.confirmationActivity
			[global::Android.Runtime.Register ("getConfirmationActivity", "()Ljava/lang/Class;", "GetGetConfirmationActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Same shape as the other getters: the Java method getContactsUploadActivity, with no
		/// arguments and a Class result.
		/// </summary>
		global::Java.Lang.Class ContactsUploadActivity {
			// @abstract @property java.lang.Class ActivityClassManager.contactsUploadActivity
			[global::Android.Runtime.Register ("getContactsUploadActivity", "()Ljava/lang/Class;", "GetGetContactsUploadActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Reads getEmailRequestActivity; there is no setter, so the Java implementation alone
		/// decides the value.
		/// </summary>
		global::Java.Lang.Class EmailRequestActivity {
			// @abstract @property java.lang.Class ActivityClassManager.emailRequestActivity
			[global::Android.Runtime.Register ("getEmailRequestActivity", "()Ljava/lang/Class;", "GetGetEmailRequestActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Bound to getFailureActivity; its handler name follows the GetGet…Handler pattern that
		/// the invoker must provide.
		/// </summary>
		global::Java.Lang.Class FailureActivity {
			// @abstract @property java.lang.Class ActivityClassManager.failureActivity
			[global::Android.Runtime.Register ("getFailureActivity", "()Ljava/lang/Class;", "GetGetFailureActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Java getter getInviteActivity, same signature as its siblings.
		/// </summary>
		global::Java.Lang.Class InviteActivity {
			// @abstract @property java.lang.Class ActivityClassManager.inviteActivity
			[global::Android.Runtime.Register ("getInviteActivity", "()Ljava/lang/Class;", "GetGetInviteActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Java getter getLoginCodeActivity, same signature as its siblings.
		/// </summary>
		global::Java.Lang.Class LoginCodeActivity {
			// @abstract @property java.lang.Class ActivityClassManager.loginCodeActivity
			[global::Android.Runtime.Register ("getLoginCodeActivity", "()Ljava/lang/Class;", "GetGetLoginCodeActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Java getter getPhoneNumberActivity, same signature as its siblings.
		/// </summary>
		global::Java.Lang.Class PhoneNumberActivity {
			// @abstract @property java.lang.Class ActivityClassManager.phoneNumberActivity
			[global::Android.Runtime.Register ("getPhoneNumberActivity", "()Ljava/lang/Class;", "GetGetPhoneNumberActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Java getter getPinCodeActivity, the last of the eight class properties.
		/// </summary>
		global::Java.Lang.Class PinCodeActivity {
			// @abstract @property java.lang.Class ActivityClassManager.pinCodeActivity
			[global::Android.Runtime.Register ("getPinCodeActivity", "()Ljava/lang/Class;", "GetGetPinCodeActivityHandler:Bindings.DigitsKit.IActivityClassManagerInvoker, DigitsKit.Platform")]
			get;
		}

	}
}
