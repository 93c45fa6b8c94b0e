/*
 * Lets managed code receive events from a Java event-logger class over JNI. It is an abstract
 * class, and a subclass overrides its 36 abstract methods to receive login, phone number,
 * confirmation code, email, two-factor PIN, failure-screen, find-friends and contacts events.
 * Constructing a subclass from managed code creates a matching Java object and binds it to the
 * managed instance through Handle. When Java later calls one of those methods, the runtime uses
 * the handler name in that method's Register attribute to fetch a delegate. The delegate runs a
 * static bridge method that turns the raw JNI references into managed wrappers and calls the
 * override. The class reference and every delegate live in static fields shared by all instances,
 * and each is filled on first use.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventLogger']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsEventLogger", DoNotGenerateAcw=true)]
	public abstract partial class DigitsEventLogger : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI class reference. It starts as IntPtr.Zero and is written by FindClass
		/// through the ref argument in class_ref, so later reads reuse the stored reference instead
		/// of searching by name again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class from its JNI name and passes the cache field by ref so FindClass
		/// can store the result there. ThresholdClass reads this on every access, so it must keep
		/// naming the same Java class as the Register attribute on the type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsEventLogger", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class that marks this binding's level in
		/// the type hierarchy. The base pairs it with ThresholdType, so the two must describe the
		/// same class: this Java class and this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this abstract type explicitly rather than GetType(). The value then stays the same
		/// for every subclass instance, keeping it aligned with ThresholdClass, which likewise
		/// names the bound Java class rather than a subclass's Java type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsEventLogger); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when the runtime needs a managed
		/// peer for a Java reference it was handed. The transfer argument says whether the new
		/// wrapper takes over the JNI reference or leaves it with the caller. A concrete subclass
		/// needs a constructor with the same shape if the runtime is to build it around an existing
		/// Java instance.
		/// </summary>
		protected DigitsEventLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsEventLogger']/constructor[@name='DigitsEventLogger' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DigitsEventLogger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero with DoNotTransfer, so Handle is normally
			// still zero at this point. If a Java peer is already attached, the constructor keeps
			// it and creates nothing further.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the runtime type is a managed subclass, the Java object is created for that
				// subclass's own Java type, found through GetType(), using the no-argument
				// constructor signature "()V". Calls Java makes on that object are what the bridge
				// methods below route to the overrides.
				if (GetType () != typeof (DigitsEventLogger)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// TransferLocalRef makes SetHandle take over that reference, so from here on
					// the wrapper owns it and this code must not release it separately.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object now held in Handle. It comes after
					// SetHandle so the managed peer is already bound if Java code in that
					// constructor calls one of the overridden methods.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Subclasses receive events by overriding these abstract methods. A concrete subclass must
		/// implement all 36, even the ones it ignores, with an empty body if need be. Here,
		/// Register ties the managed method to the Java method confirmationCodeImpression, which
		/// takes one DigitsEventDetails and returns void. The third string names the static getter
		/// the runtime calls to obtain the delegate for it.
		/// </summary>
		[Register ("confirmationCodeImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetConfirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void ConfirmationCodeImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("confirmationCodeSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetConfirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void ConfirmationCodeSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// Submit failures take DigitsEventFailureDetails instead of DigitsEventDetails. The same
		/// type appears in the JNI signature string, in the handler name, in the cast inside the
		/// bridge method and in this parameter, and all of them must agree.
		/// </summary>
		[Register ("confirmationCodeSubmitFailure", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetConfirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public abstract void ConfirmationCodeSubmitFailure (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails details);


		[Register ("confirmationCodeSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetConfirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void ConfirmationCodeSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// Each contacts callback takes its own details type from the Events namespace, one type
		/// per event. Most login, phone number, email, confirmation code and PIN callbacks instead
		/// share DigitsEventDetails.
		/// </summary>
		[Register ("contactsDeletionFailure", "(Lcom/digits/sdk/android/events/ContactsDeletionFailureDetails;)V", "GetContactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_Handler")]
		public abstract void ContactsDeletionFailure (global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails details);


		[Register ("contactsDeletionStart", "(Lcom/digits/sdk/android/events/ContactsDeletionStartDetails;)V", "GetContactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_Handler")]
		public abstract void ContactsDeletionStart (global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails details);


		[Register ("contactsDeletionSuccess", "(Lcom/digits/sdk/android/events/ContactsDeletionSuccessDetails;)V", "GetContactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_Handler")]
		public abstract void ContactsDeletionSuccess (global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails details);


		[Register ("contactsLookupFailure", "(Lcom/digits/sdk/android/events/ContactsLookupFailureDetails;)V", "GetContactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_Handler")]
		public abstract void ContactsLookupFailure (global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails details);


		[Register ("contactsLookupStart", "(Lcom/digits/sdk/android/events/ContactsLookupStartDetails;)V", "GetContactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_Handler")]
		public abstract void ContactsLookupStart (global::Bindings.DigitsKit.Events.ContactsLookupStartDetails details);


		[Register ("contactsLookupSuccess", "(Lcom/digits/sdk/android/events/ContactsLookupSuccessDetails;)V", "GetContactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_Handler")]
		public abstract void ContactsLookupSuccess (global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails details);


		[Register ("contactsPermissionForDigitsApproved", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails;)V", "GetContactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_Handler")]
		public abstract void ContactsPermissionForDigitsApproved (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails details);


		/// <summary>
		/// Both the Java name and the managed name of this callback end in Deferred, while its
		/// parameter type is ContactsPermissionForDigitsDeclinedDetails, as the JNI signature
		/// declares. Overrides must therefore take that type.
		/// </summary>
		[Register ("contactsPermissionForDigitsDeferred", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails;)V", "GetContactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_Handler")]
		public abstract void ContactsPermissionForDigitsDeferred (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails details);


		[Register ("contactsPermissionForDigitsImpression", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails;)V", "GetContactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_Handler")]
		public abstract void ContactsPermissionForDigitsImpression (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails details);


		[Register ("contactsUploadFailure", "(Lcom/digits/sdk/android/events/ContactsUploadFailureDetails;)V", "GetContactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_Handler")]
		public abstract void ContactsUploadFailure (global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails details);


		[Register ("contactsUploadStart", "(Lcom/digits/sdk/android/events/ContactsUploadStartDetails;)V", "GetContactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_Handler")]
		public abstract void ContactsUploadStart (global::Bindings.DigitsKit.Events.ContactsUploadStartDetails details);


		[Register ("contactsUploadSuccess", "(Lcom/digits/sdk/android/events/ContactsUploadSuccessDetails;)V", "GetContactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_Handler")]
		public abstract void ContactsUploadSuccess (global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails details);


		/// <summary>
		/// Email has impression, submit and success callbacks only. Unlike the phone number and
		/// confirmation code steps, it has no submit-failure method taking
		/// DigitsEventFailureDetails.
		/// </summary>
		[Register ("emailImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void EmailImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("emailSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void EmailSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("emailSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void EmailSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// The three failure-screen callbacks (dismiss click, impression, retry click) take plain
		/// DigitsEventDetails, not the DigitsEventFailureDetails used by the submit-failure
		/// callbacks.
		/// </summary>
		[Register ("failureDismissClick", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void FailureDismissClick (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("failureImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void FailureImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("failureRetryClick", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void FailureRetryClick (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// FindFriendsScreenImpressionDetails, InviteClickedOnFindFriendScreenDetails and
		/// JoinNotifyDetails are each used by exactly one callback in this class.
		/// </summary>
		[Register ("findFriendsScreenImpression", "(Lcom/digits/sdk/android/events/FindFriendsScreenImpressionDetails;)V", "GetFindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_Handler")]
		public abstract void FindFriendsScreenImpression (global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails details);


		[Register ("inviteClickedOnFindFriendScreen", "(Lcom/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails;)V", "GetInviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_Handler")]
		public abstract void InviteClickedOnFindFriendScreen (global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails details);


		[Register ("joinNotify", "(Lcom/digits/sdk/android/events/JoinNotifyDetails;)V", "GetJoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_Handler")]
		public abstract void JoinNotify (global::Bindings.DigitsKit.Events.JoinNotifyDetails details);


		[Register ("loginBegin", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void LoginBegin (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// LoginFailure takes DigitsEventDetails, so an override gets the same type it would get on
		/// LoginBegin or LoginSuccess rather than a dedicated failure type.
		/// </summary>
		[Register ("loginFailure", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void LoginFailure (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("loginSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void LoginSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// This is the one callback whose parameter is named logoutEventDetails instead of details.
		/// Binding goes by the Java name and the JNI signature, so the parameter name plays no part
		/// in matching.
		/// </summary>
		[Register ("logout", "(Lcom/digits/sdk/android/events/LogoutEventDetails;)V", "GetLogout_Lcom_digits_sdk_android_events_LogoutEventDetails_Handler")]
		public abstract void Logout (global::Bindings.DigitsKit.Events.LogoutEventDetails logoutEventDetails);


		[Register ("phoneNumberImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void PhoneNumberImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("phoneNumberSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void PhoneNumberSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("phoneNumberSubmitFailure", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetPhoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public abstract void PhoneNumberSubmitFailure (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails details);


		[Register ("phoneNumberSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void PhoneNumberSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("twoFactorPinImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void TwoFactorPinImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		[Register ("twoFactorPinSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void TwoFactorPinSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details);


		/// <summary>
		/// This is the last abstract callback. The cached delegates and bridge methods below follow
		/// in the same order, one block per callback.
		/// </summary>
		[Register ("twoFactorPinSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public abstract void TwoFactorPinSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details);

		/// <summary>
		/// Holds the one delegate for the confirmationCodeImpression callback. Because it is
		/// static, a single delegate serves every instance of every subclass. Keeping it in a field
		/// also keeps it reachable for as long as native code may call through it.
		/// </summary>
		static Delegate cb_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the third argument of the matching
		/// Register attribute. Renaming it without updating that string leaves the Java method with
		/// no managed target.
		/// </summary>
		static Delegate GetConfirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// The delegate is built only on the first request, and later requests return the
			// cached one. The cast to Action<IntPtr, IntPtr, IntPtr> fixes the native shape: JNI
			// environment pointer, receiver reference and one object argument, which matches a
			// "(L...;)V" signature.
			if (cb_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Runs when Java invokes confirmationCodeImpression on the peer object. It is static
		/// because the native entry point is tied to the class, so the instance is recovered from
		/// native__this rather than arriving as a this pointer.
		/// </summary>
		static void n_ConfirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			// GetObject looks up the managed peer for the Java receiver. For an object created
			// through the public constructor, that peer is the subclass instance, so the call
			// below reaches its override. DoNotTransfer leaves the reference with the JNI call
			// that supplied it.
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument reference in the DigitsEventDetails binding type, again without
			// taking ownership of the caller's reference.
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the call to the subclass override, since the abstract method
			// has no body. An exception thrown there leaves through this method and through the
			// wrapper that JNINativeWrapper.CreateDelegate put around it.
			__this.ConfirmationCodeImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the confirmationCodeSubmit delegate. The getter below fills it and then
		/// returns it unchanged on every later request.
		/// </summary>
		static Delegate cb_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetConfirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// The null check is not locked, so two threads making the first request at once may
			// each build a delegate. Each assignment replaces the cached value, and both delegates
			// target the same static bridge method.
			if (cb_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for confirmationCodeSubmit. Its parameter list must keep the three IntPtr values
		/// in the order the cast in the getter above declares: environment, receiver, argument.
		/// </summary>
		static void n_ConfirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped details to the override. The receiver comes from native__this, so
			// the override sees the same managed object that owns the Java peer.
			__this.ConfirmationCodeSubmit (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the submit-failure callback, keyed in its name by the failure details
		/// type. That is why this field, the getter and the bridge carry a different suffix from
		/// the confirmationCodeSubmit block above.
		/// </summary>
		static Delegate cb_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
		static IntPtr id_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
#pragma warning disable 0169
		static Delegate GetConfirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler ()
		{
			// Builds the delegate around the failure bridge only once. Every subclass shares the
			// result, because the field is static on this abstract type.
			if (cb_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == null)
				cb_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_);
			return cb_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
		}

		/// <summary>
		/// Bridges confirmationCodeSubmitFailure. The GetObject type argument, the abstract
		/// method's parameter and the JNI signature all name DigitsEventFailureDetails, so a change
		/// to one needs the others changed as well.
		/// </summary>
		static void n_ConfirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as DigitsEventFailureDetails, matching the type named in
			// this callback's Register signature.
			global::Bindings.DigitsKit.Events.DigitsEventFailureDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventFailureDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ConfirmationCodeSubmitFailure (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for confirmationCodeSuccess, created on the first request from the
		/// runtime and reused afterwards.
		/// </summary>
		static Delegate cb_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetConfirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the bridge method so it can be handed to
			// native registration as a callable entry point. The wrapped delegate, not the raw
			// method group, is what gets cached.
			if (cb_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		static void n_ConfirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			// Resolves the subclass instance that owns this Java peer. DoNotTransfer leaves
			// ownership of native__this with the JNI caller.
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			// Passes the event on to the override for a successful confirmation code step.
			__this.ConfirmationCodeSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three contacts-deletion blocks (failure, start, success). Each has
		/// its own details type, cached delegate and bridge, and none shares state with the others.
		/// </summary>
		static Delegate cb_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;
		static IntPtr id_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;
#pragma warning disable 0169
		static Delegate GetContactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_Handler ()
		{
			// Creates and stores the deletion-failure delegate on first request. A null field is
			// the only state that triggers creation.
			if (cb_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ == null)
				cb_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_);
			return cb_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;
		}

		/// <summary>
		/// Bridge for contactsDeletionFailure. It receives the environment pointer first, then the
		/// receiver, then the details reference, matching the three-IntPtr cast used when the
		/// delegate is built.
		/// </summary>
		static void n_ContactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as ContactsDeletionFailureDetails, the type named in this
			// callback's JNI signature, and the override receives exactly that type.
			global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsDeletionFailure (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsDeletionStart, static and shared like the other callback
		/// caches.
		/// </summary>
		static Delegate cb_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;
		static IntPtr id_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;
#pragma warning disable 0169
		static Delegate GetContactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_Handler ()
		{
			if (cb_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ == null)
				cb_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_);
			return cb_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;
		}

		/// <summary>
		/// Bridge for contactsDeletionStart. It unwraps the receiver and the
		/// ContactsDeletionStartDetails argument, then calls the override.
		/// </summary>
		static void n_ContactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ContactsDeletionStartDetails wraps this argument. Neither GetObject call here takes
			// ownership of the references Java passed in.
			global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsDeletionStart (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsDeletionSuccess.
		/// </summary>
		static Delegate cb_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;
		static IntPtr id_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;
#pragma warning disable 0169
		static Delegate GetContactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_Handler ()
		{
			if (cb_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ == null)
				cb_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_);
			return cb_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;
		}

		/// <summary>
		/// Bridge for contactsDeletionSuccess. Like every bridge here, it does no work of its own
		/// beyond converting references and calling the abstract method.
		/// </summary>
		static void n_ContactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsDeletionSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three contacts-lookup blocks, each with its own details type and
		/// delegate cache.
		/// </summary>
		static Delegate cb_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;
		static IntPtr id_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;
#pragma warning disable 0169
		static Delegate GetContactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_Handler ()
		{
			// Builds the lookup-failure delegate once and returns the same instance on every later
			// request.
			if (cb_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ == null)
				cb_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_);
			return cb_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;
		}

		/// <summary>
		/// Bridge for contactsLookupFailure. It converts the receiver and the
		/// ContactsLookupFailureDetails reference into managed wrappers.
		/// </summary>
		static void n_ContactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			// Reaches the subclass's lookup-failure override through virtual dispatch on the
			// abstract method.
			__this.ContactsLookupFailure (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsLookupStart.
		/// </summary>
		static Delegate cb_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;
		static IntPtr id_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;
#pragma warning disable 0169
		static Delegate GetContactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_Handler ()
		{
			if (cb_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ == null)
				cb_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_);
			return cb_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;
		}

		/// <summary>
		/// Bridge for contactsLookupStart. The details come wrapped as ContactsLookupStartDetails.
		/// </summary>
		static void n_ContactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsLookupStartDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsLookupStartDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsLookupStart (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsLookupSuccess.
		/// </summary>
		static Delegate cb_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;
		static IntPtr id_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;
#pragma warning disable 0169
		static Delegate GetContactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_Handler ()
		{
			if (cb_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ == null)
				cb_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_);
			return cb_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;
		}

		/// <summary>
		/// Bridge for contactsLookupSuccess. It wraps ContactsLookupSuccessDetails and forwards it
		/// unchanged to the override.
		/// </summary>
		static void n_ContactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsLookupSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three contacts-permission blocks (approved, deferred, impression),
		/// each with a distinct details type.
		/// </summary>
		static Delegate cb_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;
		static IntPtr id_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;
#pragma warning disable 0169
		static Delegate GetContactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_Handler ()
		{
			// Creates the delegate for the approved-permission bridge on first use. The cast must
			// match the bridge's three IntPtr parameters exactly, or the code does not compile.
			if (cb_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ == null)
				cb_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_);
			return cb_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;
		}

		/// <summary>
		/// Bridge for contactsPermissionForDigitsApproved. It wraps the argument as
		/// ContactsPermissionForDigitsApprovedDetails.
		/// </summary>
		static void n_ContactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsPermissionForDigitsApproved (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// The names of this cache, the getter and the bridge combine the Deferred method name with
		/// the Declined details type, and the Register attribute's handler string uses the same
		/// combination.
		/// </summary>
		static Delegate cb_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;
		static IntPtr id_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks up this exact name, including the Declined suffix, from the Register
		/// attribute on ContactsPermissionForDigitsDeferred.
		/// </summary>
		static Delegate GetContactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_Handler ()
		{
			if (cb_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ == null)
				cb_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_);
			return cb_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;
		}

		/// <summary>
		/// Bridge for contactsPermissionForDigitsDeferred. It wraps the argument as
		/// ContactsPermissionForDigitsDeclinedDetails, the type the override declares.
		/// </summary>
		static void n_ContactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			// Calls the Deferred override with the Declined details object.
			__this.ContactsPermissionForDigitsDeferred (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsPermissionForDigitsImpression.
		/// </summary>
		static Delegate cb_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
		static IntPtr id_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
#pragma warning disable 0169
		static Delegate GetContactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_Handler ()
		{
			if (cb_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ == null)
				cb_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_);
			return cb_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
		}

		/// <summary>
		/// Bridge for contactsPermissionForDigitsImpression. It wraps
		/// ContactsPermissionForDigitsImpressionDetails and calls the override.
		/// </summary>
		static void n_ContactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsPermissionForDigitsImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three contacts-upload blocks (failure, start, success).
		/// </summary>
		static Delegate cb_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;
		static IntPtr id_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;
#pragma warning disable 0169
		static Delegate GetContactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_Handler ()
		{
			// Creates the upload-failure delegate lazily. Until the runtime first asks for it, the
			// field stays null and no delegate exists.
			if (cb_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ == null)
				cb_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_);
			return cb_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;
		}

		/// <summary>
		/// Bridge for contactsUploadFailure. It wraps the argument as ContactsUploadFailureDetails.
		/// </summary>
		static void n_ContactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsUploadFailure (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsUploadStart.
		/// </summary>
		static Delegate cb_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;
		static IntPtr id_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;
#pragma warning disable 0169
		static Delegate GetContactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_Handler ()
		{
			if (cb_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ == null)
				cb_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_);
			return cb_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;
		}

		/// <summary>
		/// Bridge for contactsUploadStart. The receiver lookup and the argument wrapping both use
		/// DoNotTransfer, leaving the JNI references to their caller.
		/// </summary>
		static void n_ContactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsUploadStartDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsUploadStartDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsUploadStart (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for contactsUploadSuccess, the last of the contacts callbacks.
		/// </summary>
		static Delegate cb_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;
		static IntPtr id_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;
#pragma warning disable 0169
		static Delegate GetContactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_Handler ()
		{
			if (cb_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ == null)
				cb_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_);
			return cb_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;
		}

		/// <summary>
		/// Bridge for contactsUploadSuccess. It wraps ContactsUploadSuccessDetails and forwards it.
		/// </summary>
		static void n_ContactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.ContactsUploadSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three email blocks. All three use DigitsEventDetails, so their
		/// names share that suffix with the confirmation code, phone number and PIN blocks.
		/// </summary>
		static Delegate cb_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetEmailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// Builds the emailImpression delegate once. Every later call to this getter returns
			// the cached one.
			if (cb_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EmailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for emailImpression. It unwraps the receiver and the DigitsEventDetails argument
		/// before calling the override.
		/// </summary>
		static void n_EmailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.EmailImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for emailSubmit.
		/// </summary>
		static Delegate cb_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetEmailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EmailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for emailSubmit. Its only effect is the abstract call, so any handling of the
		/// event lives entirely in the subclass.
		/// </summary>
		static void n_EmailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.EmailSubmit (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for emailSuccess.
		/// </summary>
		static Delegate cb_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for emailSuccess. It forwards DigitsEventDetails to the override.
		/// </summary>
		static void n_EmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.EmailSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of the failure-screen blocks. Although they concern failures, their
		/// argument type is DigitsEventDetails.
		/// </summary>
		static Delegate cb_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetFailureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// Creates the failureDismissClick delegate on the first request from the runtime.
			if (cb_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FailureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for failureDismissClick. It resolves the subclass instance from native__this and
		/// wraps the details.
		/// </summary>
		static void n_FailureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.FailureDismissClick (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for failureImpression.
		/// </summary>
		static Delegate cb_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetFailureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FailureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for failureImpression. It wraps DigitsEventDetails and calls the override.
		/// </summary>
		static void n_FailureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.FailureImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for failureRetryClick.
		/// </summary>
		static Delegate cb_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetFailureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FailureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for failureRetryClick. Like every bridge here, it does not catch exceptions from
		/// the override.
		/// </summary>
		static void n_FailureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.FailureRetryClick (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for findFriendsScreenImpression, whose argument type is
		/// FindFriendsScreenImpressionDetails.
		/// </summary>
		static Delegate cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;
		static IntPtr id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;
#pragma warning disable 0169
		static Delegate GetFindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_Handler ()
		{
			// Creates the find-friends impression delegate once. It stays cached for the life of
			// the type.
			if (cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ == null)
				cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_);
			return cb_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;
		}

		/// <summary>
		/// Bridge for findFriendsScreenImpression. It wraps the argument as
		/// FindFriendsScreenImpressionDetails.
		/// </summary>
		static void n_FindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.FindFriendsScreenImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for inviteClickedOnFindFriendScreen.
		/// </summary>
		static Delegate cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;
		static IntPtr id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;
#pragma warning disable 0169
		static Delegate GetInviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_Handler ()
		{
			if (cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ == null)
				cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_);
			return cb_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;
		}

		/// <summary>
		/// Bridge for inviteClickedOnFindFriendScreen. It wraps
		/// InviteClickedOnFindFriendScreenDetails and calls the override.
		/// </summary>
		static void n_InviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.InviteClickedOnFindFriendScreen (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for joinNotify, whose argument type is JoinNotifyDetails.
		/// </summary>
		static Delegate cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;
		static IntPtr id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;
#pragma warning disable 0169
		static Delegate GetJoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_Handler ()
		{
			if (cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ == null)
				cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_);
			return cb_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;
		}

		/// <summary>
		/// Bridge for joinNotify. It wraps the argument as JoinNotifyDetails before forwarding it.
		/// </summary>
		static void n_JoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.JoinNotifyDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.JoinNotifyDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.JoinNotify (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three login blocks (begin, failure, success). All three use
		/// DigitsEventDetails.
		/// </summary>
		static Delegate cb_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetLoginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// Builds the loginBegin delegate on first request. The static field keeps it alive
			// afterwards.
			if (cb_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for loginBegin. It converts both references and calls the override.
		/// </summary>
		static void n_LoginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.LoginBegin (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for loginFailure.
		/// </summary>
		static Delegate cb_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetLoginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for loginFailure. It wraps plain DigitsEventDetails, as the Register signature
		/// for this callback declares.
		/// </summary>
		static void n_LoginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.LoginFailure (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for loginSuccess.
		/// </summary>
		static Delegate cb_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetLoginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for loginSuccess. It forwards the event to the subclass override.
		/// </summary>
		static void n_LoginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.LoginSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for logout, whose argument type is LogoutEventDetails.
		/// </summary>
		static Delegate cb_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_;
		static IntPtr id_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_;
#pragma warning disable 0169
		static Delegate GetLogout_Lcom_digits_sdk_android_events_LogoutEventDetails_Handler ()
		{
			// Creates the logout delegate on first use, with the same three-IntPtr shape as every
			// other callback.
			if (cb_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_ == null)
				cb_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Logout_Lcom_digits_sdk_android_events_LogoutEventDetails_);
			return cb_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_;
		}

		/// <summary>
		/// Bridge for logout. Its third parameter is named native_logoutEventDetails, following the
		/// abstract method's parameter name, though the position is what the native call uses.
		/// </summary>
		static void n_Logout_Lcom_digits_sdk_android_events_LogoutEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logoutEventDetails)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as LogoutEventDetails without taking over the caller's reference.
			global::Bindings.DigitsKit.Events.LogoutEventDetails logoutEventDetails = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.LogoutEventDetails> (native_logoutEventDetails, JniHandleOwnership.DoNotTransfer);
			__this.Logout (logoutEventDetails);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of four phone number blocks (impression, submit, submit failure,
		/// success).
		/// </summary>
		static Delegate cb_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetPhoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// Builds the phoneNumberImpression delegate once and caches it for all instances.
			if (cb_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PhoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for phoneNumberImpression. It wraps DigitsEventDetails and calls the override.
		/// </summary>
		static void n_PhoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.PhoneNumberImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for phoneNumberSubmit.
		/// </summary>
		static Delegate cb_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetPhoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PhoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for phoneNumberSubmit. The receiver lookup uses the jnienv overload of GetObject,
		/// while the argument lookup uses the overload without it.
		/// </summary>
		static void n_PhoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.PhoneNumberSubmit (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for phoneNumberSubmitFailure. It is one of the two callbacks whose
		/// argument is DigitsEventFailureDetails.
		/// </summary>
		static Delegate cb_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
		static IntPtr id_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
#pragma warning disable 0169
		static Delegate GetPhoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler ()
		{
			// Creates the phone number failure delegate on first request.
			if (cb_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == null)
				cb_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PhoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_);
			return cb_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
		}

		/// <summary>
		/// Bridge for phoneNumberSubmitFailure. It wraps the argument as DigitsEventFailureDetails,
		/// matching this callback's JNI signature.
		/// </summary>
		static void n_PhoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventFailureDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventFailureDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.PhoneNumberSubmitFailure (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for phoneNumberSuccess.
		/// </summary>
		static Delegate cb_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetPhoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PhoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for phoneNumberSuccess. It forwards DigitsEventDetails to the override.
		/// </summary>
		static void n_PhoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.PhoneNumberSuccess (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three two-factor PIN blocks (impression, submit, success). All
		/// three use DigitsEventDetails, and none has a failure callback.
		/// </summary>
		static Delegate cb_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetTwoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// Builds the twoFactorPinImpression delegate once, on the runtime's first request.
			if (cb_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TwoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for twoFactorPinImpression. It resolves the subclass instance and wraps the
		/// details.
		/// </summary>
		static void n_TwoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.TwoFactorPinImpression (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for twoFactorPinSubmit.
		/// </summary>
		static Delegate cb_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetTwoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			if (cb_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TwoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for twoFactorPinSubmit. It forwards the wrapped details to the override.
		/// </summary>
		static void n_TwoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			__this.TwoFactorPinSubmit (details);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for twoFactorPinSuccess, the last of the 36 callback caches.
		/// </summary>
		static Delegate cb_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		static IntPtr id_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
#pragma warning disable 0169
		static Delegate GetTwoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler ()
		{
			// Creates the final delegate on first use. Like the others, it is stored so that
			// repeated registration returns the same instance.
			if (cb_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == null)
				cb_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TwoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_);
			return cb_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		}

		/// <summary>
		/// Bridge for twoFactorPinSuccess. It has the same three-IntPtr shape as the cast in its
		/// getter.
		/// </summary>
		static void n_TwoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_details)
		{
			// Finds the managed subclass instance bound to the Java receiver, leaving reference
			// ownership with the caller.
			global::Bindings.DigitsKit.DigitsEventLogger __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Events.DigitsEventDetails details = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Events.DigitsEventDetails> (native_details, JniHandleOwnership.DoNotTransfer);
			// Ends the bridge by calling the subclass's two-factor PIN success override.
			__this.TwoFactorPinSuccess (details);
		}
#pragma warning restore 0169

	}
}
