/*
 * Binds the InviteStrategyChooser methods that build and launch invites to their Java
 * implementations. Every method follows the same steps. It resolves and caches the JNI method ID
 * on first use and turns .NET string arguments into Java local references. It fills a stack JValue
 * array in Java parameter order, then calls Java virtually for the exact bound type or
 * nonvirtually on ThresholdClass for a managed subclass. String references are released in finally
 * blocks, and the methods that return an Intent give the returned reference to a managed wrapper.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	partial class InviteStrategyChooser {
		[Register ("generateFullInvite", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InvitesFactory;)V", "GetGenerateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Handler")]
		public virtual unsafe void GenerateFullInvite (global::Android.OS.Bundle bundle, IInvitesFactory invitesFactory)
		{
			// The virtual branch reuses this cached ID after the first call. The nonvirtual branch
			// looks up its own ID against ThresholdClass every time.
			if (id_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_ == IntPtr.Zero)
				id_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_ = JNIEnv.GetMethodID (class_ref, "generateFullInvite", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InvitesFactory;)V");
			// Neither argument is a string, so nothing is allocated that needs freeing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bundle);
			__args [1] = new JValue (invitesFactory);
			// For a managed subclass, a virtual JNI call would land back in that subclass's
			// override and loop. Calling nonvirtually on ThresholdClass runs the Java
			// implementation instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateFullInvite", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InvitesFactory;)V"), __args);
		}

		[Register ("show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetShow_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Show (string displayName, string phoneNumber, string emailAddress)
		{
			if (id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each string gets its own local reference, created in the same order the values go
			// into the argument array.
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_emailAddress = JNIEnv.NewString (emailAddress);
			try {
				// The slot order follows the Java signature: display name, phone number, email
				// address.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_displayName);
				__args [1] = new JValue (native_phoneNumber);
				__args [2] = new JValue (native_emailAddress);
				// Same dispatch rule as GenerateFullInvite: a virtual call only when this object
				// is exactly the bound type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// All three references are freed whether or not the Java call throws, so the local
				// reference count stays level across repeated calls.
				JNIEnv.DeleteLocalRef (native_displayName);
				JNIEnv.DeleteLocalRef (native_phoneNumber);
				JNIEnv.DeleteLocalRef (native_emailAddress);
			}
		}

		[Register ("startActivity", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetStartActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void StartActivity (string content, string url, string title)
		{
			if (id_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startActivity", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// content, url and title are converted in parameter order and fill slots 0, 1 and 2
			// below.
			IntPtr native_content = JNIEnv.NewString (content);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_content);
				__args [1] = new JValue (native_url);
				__args [2] = new JValue (native_title);
				// A managed subclass takes the nonvirtual branch, so the Java startActivity runs
				// rather than a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivity", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting these local references only drops this method's handles; Java strings
				// that Java code kept are unaffected.
				JNIEnv.DeleteLocalRef (native_content);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Returns the Intent that Java builds from a Bundle, a title and an invite message. The
		/// Bundle passes as its handle, and only the two strings are converted.
		/// </summary>
		[Register ("createIntentChooser", "(Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", "GetCreateIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Content.Intent CreateIntentChooser (global::Android.OS.Bundle bundle, string title, string inviteMessage)
		{
			if (id_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createIntentChooser", "(Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;");
			// The title and message become Java strings here and are released in the finally block
			// once the Intent has been wrapped.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_inviteMessage = JNIEnv.NewString (inviteMessage);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bundle);
				__args [1] = new JValue (native_title);
				__args [2] = new JValue (native_inviteMessage);
				// Both branches wrap the result with TransferLocalRef, so the managed Intent owns
				// the returned local reference and frees it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createIntentChooser", "(Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_inviteMessage);
			}
		}

		/// <summary>
		/// Takes a PackageManager, a ResolveInfo, a package name and a base Intent, and returns the
		/// Intent from the Java createLabeledIntent method.
		/// </summary>
		[Register ("createLabeledIntent", "(Landroid/content/pm/PackageManager;Landroid/content/pm/ResolveInfo;Ljava/lang/String;Landroid/content/Intent;)Landroid/content/Intent;", "GetCreateLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Android.Content.Intent CreateLabeledIntent (global::Android.Content.PM.PackageManager pm, global::Android.Content.PM.ResolveInfo ri, string packageName, global::Android.Content.Intent intent)
		{
			if (id_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_ == IntPtr.Zero)
				id_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "createLabeledIntent", "(Landroid/content/pm/PackageManager;Landroid/content/pm/ResolveInfo;Ljava/lang/String;Landroid/content/Intent;)Landroid/content/Intent;");
			// Only packageName needs a Java string; pm, ri and intent are already Java objects and
			// pass their handles.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// Slot 2 holds the package name, between the ResolveInfo and the Intent, as in the
				// Java parameter order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (pm);
				__args [1] = new JValue (ri);
				__args [2] = new JValue (native_packageName);
				__args [3] = new JValue (intent);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createLabeledIntent", "(Landroid/content/pm/PackageManager;Landroid/content/pm/ResolveInfo;Ljava/lang/String;Landroid/content/Intent;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The package name reference is freed after the call, whether it returned an
				// Intent or threw.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}
	}
}
