/*
 * Forwards each managed logger call for a sign-in or contacts event to the Java method of the same
 * name on a wrapped Java object, through JNI. Every method follows the same pattern. On its first
 * call it resolves a Java method ID from class_ref, using the Java name and JNI signature, and
 * caches it in its own static field. It then packs its single details argument into a one-slot
 * JValue buffer on the stack and invokes the void Java method on Handle. The static ID fields are
 * shared by all instances, so each lookup normally runs once per process rather than once per
 * object. No method returns a value, checks its argument or catches what the Java side throws.
 */
using System;
using Android.Runtime;
using Android.Views;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Internal.Network;

namespace Bindings.DigitsKit {

	partial class DigitsEventLoggerInvoker {
		/// <summary>
		/// Cached JNI method ID for confirmationCodeImpression. It is static, so every instance
		/// shares it, and IntPtr.Zero means not yet resolved. It is filled lazily by the method
		/// below, so an event that is never logged never costs a lookup.
		/// </summary>
		static IntPtr id_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Register binds this override to a Java method name and JNI signature. The signature
		/// (Lcom/digits/sdk/android/events/DigitsEventDetails;)V reads as one object argument of
		/// that class and a void return. The third string names the connector handler the runtime
		/// uses when calls go from Java into managed code.
		/// </summary>
		[Register ("confirmationCodeImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetConfirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void ConfirmationCodeImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			// Resolve the ID only on first use. Without this check, every event would repeat the
			// JNI lookup by name and signature. The string passed here must match the Register
			// signature and the Java class exactly, or the lookup fails the first time the event
			// is logged.
			if (id_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "confirmationCodeImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			// stackalloc gives a one-slot argument array that lives only until this method
			// returns. That avoids a heap allocation per event, but the pointer must never be
			// stored or used after the call.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Java reference behind the managed details wrapper, so the Java
			// method receives the underlying Java instance rather than the managed object.
			__args [0] = new JValue (details);
			// Calls the Java method on the object behind Handle with the cached ID and the
			// one-slot buffer. The call runs synchronously on the calling thread, and because the
			// Java return type is V, nothing comes back.
			JNIEnv.CallVoidMethod (Handle, id_confirmationCodeImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for confirmationCodeSubmit. It is separate from the impression field because
		/// JNI method IDs differ per Java method, even when the signatures are identical.
		/// </summary>
		static IntPtr id_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Same argument shape as the impression event: one DigitsEventDetails object in, void out.
		/// If the name or signature changes, it must change in both this attribute and the lookup
		/// string below.
		/// </summary>
		[Register ("confirmationCodeSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetConfirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void ConfirmationCodeSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			// If two threads race on the first call, both simply perform the lookup and store the
			// same ID for the same method and signature, so the field still ends up valid.
			if (id_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "confirmationCodeSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			// Any exception raised by the Java logger is not caught here; it propagates out of
			// this override to whoever logged the event.
			JNIEnv.CallVoidMethod (Handle, id_confirmationCodeSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for confirmationCodeSubmitFailure, which is keyed to a signature different
		/// from the submit and success events.
		/// </summary>
		static IntPtr id_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
		/// <summary>
		/// This failure event takes DigitsEventFailureDetails, not DigitsEventDetails, so its JNI
		/// signature names that class. The field, this attribute and the lookup string must stay in
		/// step with that type.
		/// </summary>
		[Register ("confirmationCodeSubmitFailure", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetConfirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public override unsafe void ConfirmationCodeSubmitFailure (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails details)
		{
			if (id_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == IntPtr.Zero)
				id_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNIEnv.GetMethodID (class_ref, "confirmationCodeSubmitFailure", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V");
			// The buffer still needs only one slot, because the failure details travel as a single
			// object reference, just as the plain details do.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_confirmationCodeSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_, __args);
		}

		/// <summary>
		/// Cached ID for confirmationCodeSuccess. It shares the DigitsEventDetails signature with
		/// the impression and submit calls but keeps its own ID.
		/// </summary>
		static IntPtr id_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Maps to the Java method confirmationCodeSuccess. Java names are lower camel case and
		/// managed names are Pascal case, so the attribute, not the managed name, is what links the
		/// two.
		/// </summary>
		[Register ("confirmationCodeSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetConfirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void ConfirmationCodeSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "confirmationCodeSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_confirmationCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsDeletionFailure. Unlike the confirmation and login events, each
		/// contacts event takes its own details class, so each field is bound to a distinct
		/// signature.
		/// </summary>
		static IntPtr id_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_;
		/// <summary>
		/// The signature here names ContactsDeletionFailureDetails. Passing a wrapper of another
		/// details class would not match what the Java method declares.
		/// </summary>
		[Register ("contactsDeletionFailure", "(Lcom/digits/sdk/android/events/ContactsDeletionFailureDetails;)V", "GetContactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_Handler")]
		public override unsafe void ContactsDeletionFailure (global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails details)
		{
			if (id_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ == IntPtr.Zero)
				id_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ = JNIEnv.GetMethodID (class_ref, "contactsDeletionFailure", "(Lcom/digits/sdk/android/events/ContactsDeletionFailureDetails;)V");
			// The same single-slot packing as every other method: one reference, no primitives, so
			// the arity is fixed at 1.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsDeletionFailure_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsDeletionStart, resolved on its first call from class_ref.
		/// </summary>
		static IntPtr id_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_;
		/// <summary>
		/// The Java method takes ContactsDeletionStartDetails. The managed parameter type mirrors
		/// it, so the compiler rejects other details types before JNI sees them.
		/// </summary>
		[Register ("contactsDeletionStart", "(Lcom/digits/sdk/android/events/ContactsDeletionStartDetails;)V", "GetContactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_Handler")]
		public override unsafe void ContactsDeletionStart (global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails details)
		{
			if (id_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ == IntPtr.Zero)
				id_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ = JNIEnv.GetMethodID (class_ref, "contactsDeletionStart", "(Lcom/digits/sdk/android/events/ContactsDeletionStartDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsDeletionStart_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsDeletionSuccess. A zero value triggers the one-time lookup in the
		/// method body.
		/// </summary>
		static IntPtr id_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_;
		/// <summary>
		/// The signature names ContactsDeletionSuccessDetails, the third class in the deletion
		/// group, each with its own cached ID.
		/// </summary>
		[Register ("contactsDeletionSuccess", "(Lcom/digits/sdk/android/events/ContactsDeletionSuccessDetails;)V", "GetContactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_Handler")]
		public override unsafe void ContactsDeletionSuccess (global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails details)
		{
			if (id_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ == IntPtr.Zero)
				id_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ = JNIEnv.GetMethodID (class_ref, "contactsDeletionSuccess", "(Lcom/digits/sdk/android/events/ContactsDeletionSuccessDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			// Invoked on Handle, so it reaches whatever Java object this invoker wraps, not a
			// static Java method.
			JNIEnv.CallVoidMethod (Handle, id_contactsDeletionSuccess_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsLookupFailure, bound to the ContactsLookupFailureDetails
		/// signature.
		/// </summary>
		static IntPtr id_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_;
		/// <summary>
		/// Each lookup event has its own details class, in the same pattern as the deletion group,
		/// so these three fields cannot be merged into one.
		/// </summary>
		[Register ("contactsLookupFailure", "(Lcom/digits/sdk/android/events/ContactsLookupFailureDetails;)V", "GetContactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_Handler")]
		public override unsafe void ContactsLookupFailure (global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails details)
		{
			// The lazy check compares against IntPtr.Zero, the value a static IntPtr field starts
			// with, so no explicit initializer is needed.
			if (id_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ == IntPtr.Zero)
				id_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ = JNIEnv.GetMethodID (class_ref, "contactsLookupFailure", "(Lcom/digits/sdk/android/events/ContactsLookupFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsLookupFailure_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsLookupStart, shared by every instance of this invoker class.
		/// </summary>
		static IntPtr id_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_;
		/// <summary>
		/// Binds to the Java method contactsLookupStart, whose one argument is
		/// ContactsLookupStartDetails and whose return is void.
		/// </summary>
		[Register ("contactsLookupStart", "(Lcom/digits/sdk/android/events/ContactsLookupStartDetails;)V", "GetContactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_Handler")]
		public override unsafe void ContactsLookupStart (global::Bindings.DigitsKit.Events.ContactsLookupStartDetails details)
		{
			if (id_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ == IntPtr.Zero)
				id_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ = JNIEnv.GetMethodID (class_ref, "contactsLookupStart", "(Lcom/digits/sdk/android/events/ContactsLookupStartDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsLookupStart_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsLookupSuccess. It is filled once and then reused on every later
		/// lookup-success event.
		/// </summary>
		static IntPtr id_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_;
		/// <summary>
		/// The signature names ContactsLookupSuccessDetails. The connector string follows the same
		/// Get…Handler naming as every other member here.
		/// </summary>
		[Register ("contactsLookupSuccess", "(Lcom/digits/sdk/android/events/ContactsLookupSuccessDetails;)V", "GetContactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_Handler")]
		public override unsafe void ContactsLookupSuccess (global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails details)
		{
			if (id_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ == IntPtr.Zero)
				id_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ = JNIEnv.GetMethodID (class_ref, "contactsLookupSuccess", "(Lcom/digits/sdk/android/events/ContactsLookupSuccessDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsLookupSuccess_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsPermissionForDigitsApproved, the longest signature in this group.
		/// Its field name embeds both the method and the argument class.
		/// </summary>
		static IntPtr id_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_;
		/// <summary>
		/// Takes ContactsPermissionForDigitsApprovedDetails. The attribute and the lookup string
		/// must carry that exact fully qualified class path with slashes.
		/// </summary>
		[Register ("contactsPermissionForDigitsApproved", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails;)V", "GetContactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_Handler")]
		public override unsafe void ContactsPermissionForDigitsApproved (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails details)
		{
			if (id_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ == IntPtr.Zero)
				id_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ = JNIEnv.GetMethodID (class_ref, "contactsPermissionForDigitsApproved", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsPermissionForDigitsApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsPermissionForDigitsDeferred. The field name pairs the Deferred
		/// method with the Declined details class, matching the signature below.
		/// </summary>
		static IntPtr id_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_;
		/// <summary>
		/// The Java method contactsPermissionForDigitsDeferred takes
		/// ContactsPermissionForDigitsDeclinedDetails, so the method name and the argument class do
		/// not share a suffix. Any edit must keep this exact pairing, or the lookup fails.
		/// </summary>
		[Register ("contactsPermissionForDigitsDeferred", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails;)V", "GetContactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_Handler")]
		public override unsafe void ContactsPermissionForDigitsDeferred (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails details)
		{
			if (id_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ == IntPtr.Zero)
				id_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ = JNIEnv.GetMethodID (class_ref, "contactsPermissionForDigitsDeferred", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails;)V");
			JValue* __args = stackalloc JValue [1];
			// The declined-details wrapper is packed like any other reference; the method name
			// plays no part in how the argument is passed.
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsPermissionForDigitsDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsPermissionForDigitsImpression, resolved from class_ref on first
		/// use.
		/// </summary>
		static IntPtr id_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_;
		/// <summary>
		/// The signature names ContactsPermissionForDigitsImpressionDetails, one argument and a
		/// void return.
		/// </summary>
		[Register ("contactsPermissionForDigitsImpression", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails;)V", "GetContactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_Handler")]
		public override unsafe void ContactsPermissionForDigitsImpression (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails details)
		{
			if (id_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ == IntPtr.Zero)
				id_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ = JNIEnv.GetMethodID (class_ref, "contactsPermissionForDigitsImpression", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsPermissionForDigitsImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsUploadFailure, the first of three upload events that each take
		/// their own details class.
		/// </summary>
		static IntPtr id_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_;
		/// <summary>
		/// The Java method takes ContactsUploadFailureDetails. A mismatch between the managed
		/// parameter type and this signature would only show up at runtime, not at compile time.
		/// </summary>
		[Register ("contactsUploadFailure", "(Lcom/digits/sdk/android/events/ContactsUploadFailureDetails;)V", "GetContactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_Handler")]
		public override unsafe void ContactsUploadFailure (global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails details)
		{
			if (id_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ == IntPtr.Zero)
				id_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ = JNIEnv.GetMethodID (class_ref, "contactsUploadFailure", "(Lcom/digits/sdk/android/events/ContactsUploadFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsUploadFailure_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsUploadStart. It is static, so it is looked up once even when many
		/// invoker instances exist.
		/// </summary>
		static IntPtr id_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_;
		/// <summary>
		/// Binds to contactsUploadStart with a ContactsUploadStartDetails argument.
		/// </summary>
		[Register ("contactsUploadStart", "(Lcom/digits/sdk/android/events/ContactsUploadStartDetails;)V", "GetContactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_Handler")]
		public override unsafe void ContactsUploadStart (global::Bindings.DigitsKit.Events.ContactsUploadStartDetails details)
		{
			if (id_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ == IntPtr.Zero)
				id_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ = JNIEnv.GetMethodID (class_ref, "contactsUploadStart", "(Lcom/digits/sdk/android/events/ContactsUploadStartDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_contactsUploadStart_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_, __args);
		}

		/// <summary>
		/// Cached ID for contactsUploadSuccess, bound to the ContactsUploadSuccessDetails
		/// signature.
		/// </summary>
		static IntPtr id_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_;
		[Register ("contactsUploadSuccess", "(Lcom/digits/sdk/android/events/ContactsUploadSuccessDetails;)V", "GetContactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_Handler")]
		public override unsafe void ContactsUploadSuccess (global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails details)
		{
			if (id_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ == IntPtr.Zero)
				id_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ = JNIEnv.GetMethodID (class_ref, "contactsUploadSuccess", "(Lcom/digits/sdk/android/events/ContactsUploadSuccessDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			// The upload events, like all the others, are fire-and-forget from this side: void,
			// with no result to check.
			JNIEnv.CallVoidMethod (Handle, id_contactsUploadSuccess_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_, __args);
		}

		/// <summary>
		/// Cached ID for emailImpression. The email events go back to the shared DigitsEventDetails
		/// argument type.
		/// </summary>
		static IntPtr id_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// The signature is identical to the confirmation and phone-number impressions, so only the
		/// Java name tells these methods apart in the lookup.
		/// </summary>
		[Register ("emailImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void EmailImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "emailImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_emailImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for emailSubmit, resolved lazily like the others.
		/// </summary>
		static IntPtr id_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Maps to the Java method emailSubmit, with one DigitsEventDetails argument.
		/// </summary>
		[Register ("emailSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void EmailSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "emailSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_emailSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for emailSuccess. It stays IntPtr.Zero until the first email-success event is
		/// logged.
		/// </summary>
		static IntPtr id_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Same DigitsEventDetails signature as the other email events, with a distinct Java name.
		/// </summary>
		[Register ("emailSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void EmailSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "emailSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_emailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for failureDismissClick, one of three failure-screen events sharing the
		/// DigitsEventDetails signature.
		/// </summary>
		static IntPtr id_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Although named for a failure, this event passes DigitsEventDetails, not
		/// DigitsEventFailureDetails; the signature must say the same.
		/// </summary>
		[Register ("failureDismissClick", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void FailureDismissClick (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "failureDismissClick", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_failureDismissClick_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for failureImpression, resolved on first call.
		/// </summary>
		static IntPtr id_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to failureImpression, which takes DigitsEventDetails.
		/// </summary>
		[Register ("failureImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void FailureImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "failureImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_failureImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for failureRetryClick.
		/// </summary>
		static IntPtr id_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to failureRetryClick, which takes DigitsEventDetails and returns void.
		/// </summary>
		[Register ("failureRetryClick", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void FailureRetryClick (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "failureRetryClick", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			// Nothing here retries anything; the call only forwards the event details to the Java
			// logger.
			JNIEnv.CallVoidMethod (Handle, id_failureRetryClick_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for findFriendsScreenImpression, bound to its own details class.
		/// </summary>
		static IntPtr id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_;
		/// <summary>
		/// Takes FindFriendsScreenImpressionDetails, not the shared DigitsEventDetails used by the
		/// sign-in screens.
		/// </summary>
		[Register ("findFriendsScreenImpression", "(Lcom/digits/sdk/android/events/FindFriendsScreenImpressionDetails;)V", "GetFindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_Handler")]
		public override unsafe void FindFriendsScreenImpression (global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails details)
		{
			if (id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ == IntPtr.Zero)
				id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ = JNIEnv.GetMethodID (class_ref, "findFriendsScreenImpression", "(Lcom/digits/sdk/android/events/FindFriendsScreenImpressionDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_, __args);
		}

		/// <summary>
		/// Cached ID for inviteClickedOnFindFriendScreen.
		/// </summary>
		static IntPtr id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_;
		/// <summary>
		/// Takes InviteClickedOnFindFriendScreenDetails. The Java name uses FindFriend in the
		/// singular, unlike the findFriendsScreenImpression event above, and must be kept as
		/// written.
		/// </summary>
		[Register ("inviteClickedOnFindFriendScreen", "(Lcom/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails;)V", "GetInviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_Handler")]
		public override unsafe void InviteClickedOnFindFriendScreen (global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails details)
		{
			if (id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ == IntPtr.Zero)
				id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ = JNIEnv.GetMethodID (class_ref, "inviteClickedOnFindFriendScreen", "(Lcom/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_, __args);
		}

		/// <summary>
		/// Cached ID for joinNotify, bound to the JoinNotifyDetails signature.
		/// </summary>
		static IntPtr id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_;
		/// <summary>
		/// Maps to the Java method joinNotify, with one JoinNotifyDetails argument and a void
		/// return.
		/// </summary>
		[Register ("joinNotify", "(Lcom/digits/sdk/android/events/JoinNotifyDetails;)V", "GetJoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_Handler")]
		public override unsafe void JoinNotify (global::Bindings.DigitsKit.Events.JoinNotifyDetails details)
		{
			if (id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ == IntPtr.Zero)
				id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ = JNIEnv.GetMethodID (class_ref, "joinNotify", "(Lcom/digits/sdk/android/events/JoinNotifyDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_, __args);
		}

		/// <summary>
		/// Cached ID for loginBegin. The login events use the shared DigitsEventDetails type.
		/// </summary>
		static IntPtr id_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to loginBegin, with the same signature as loginFailure and loginSuccess.
		/// </summary>
		[Register ("loginBegin", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void LoginBegin (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "loginBegin", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_loginBegin_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for loginFailure. This login failure takes DigitsEventDetails, not the
		/// failure-details class used by the submit-failure events.
		/// </summary>
		static IntPtr id_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to loginFailure, whose signature names DigitsEventDetails.
		/// </summary>
		[Register ("loginFailure", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void LoginFailure (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "loginFailure", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_loginFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for loginSuccess.
		/// </summary>
		static IntPtr id_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to loginSuccess, which takes DigitsEventDetails.
		/// </summary>
		[Register ("loginSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void LoginSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "loginSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_loginSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for logout, bound to the LogoutEventDetails signature.
		/// </summary>
		static IntPtr id_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_;
		/// <summary>
		/// Maps to the Java method logout. Only this method names its parameter logoutEventDetails,
		/// but it is packed exactly like every other details argument.
		/// </summary>
		[Register ("logout", "(Lcom/digits/sdk/android/events/LogoutEventDetails;)V", "GetLogout_Lcom_digits_sdk_android_events_LogoutEventDetails_Handler")]
		public override unsafe void Logout (global::Bindings.DigitsKit.Events.LogoutEventDetails logoutEventDetails)
		{
			if (id_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_ == IntPtr.Zero)
				id_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_ = JNIEnv.GetMethodID (class_ref, "logout", "(Lcom/digits/sdk/android/events/LogoutEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			// The managed parameter name plays no part in JNI; only its position in the one-slot
			// buffer matters.
			__args [0] = new JValue (logoutEventDetails);
			JNIEnv.CallVoidMethod (Handle, id_logout_Lcom_digits_sdk_android_events_LogoutEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for phoneNumberImpression, shared across instances.
		/// </summary>
		static IntPtr id_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to phoneNumberImpression, which takes DigitsEventDetails.
		/// </summary>
		[Register ("phoneNumberImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void PhoneNumberImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "phoneNumberImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_phoneNumberImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for phoneNumberSubmit.
		/// </summary>
		static IntPtr id_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to phoneNumberSubmit, with the shared DigitsEventDetails signature.
		/// </summary>
		[Register ("phoneNumberSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void PhoneNumberSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "phoneNumberSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_phoneNumberSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for phoneNumberSubmitFailure. Like confirmationCodeSubmitFailure, it is keyed
		/// to the DigitsEventFailureDetails signature.
		/// </summary>
		static IntPtr id_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_;
		/// <summary>
		/// Takes DigitsEventFailureDetails. This is one of only two methods in the class that use
		/// that type.
		/// </summary>
		[Register ("phoneNumberSubmitFailure", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetPhoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public override unsafe void PhoneNumberSubmitFailure (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails details)
		{
			if (id_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == IntPtr.Zero)
				id_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNIEnv.GetMethodID (class_ref, "phoneNumberSubmitFailure", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_phoneNumberSubmitFailure_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_, __args);
		}

		/// <summary>
		/// Cached ID for phoneNumberSuccess.
		/// </summary>
		static IntPtr id_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to phoneNumberSuccess, which takes DigitsEventDetails.
		/// </summary>
		[Register ("phoneNumberSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void PhoneNumberSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "phoneNumberSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_phoneNumberSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for twoFactorPinImpression, resolved on first call from class_ref.
		/// </summary>
		static IntPtr id_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to twoFactorPinImpression, which takes DigitsEventDetails.
		/// </summary>
		[Register ("twoFactorPinImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void TwoFactorPinImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "twoFactorPinImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_twoFactorPinImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for twoFactorPinSubmit.
		/// </summary>
		static IntPtr id_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to twoFactorPinSubmit, which takes DigitsEventDetails and returns void.
		/// </summary>
		[Register ("twoFactorPinSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void TwoFactorPinSubmit (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "twoFactorPinSubmit", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			JNIEnv.CallVoidMethod (Handle, id_twoFactorPinSubmit_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}

		/// <summary>
		/// Cached ID for twoFactorPinSuccess. This is the last of the per-method static fields,
		/// each holding one Java method ID.
		/// </summary>
		static IntPtr id_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_;
		/// <summary>
		/// Binds to twoFactorPinSuccess, which takes DigitsEventDetails.
		/// </summary>
		[Register ("twoFactorPinSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public override unsafe void TwoFactorPinSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails details)
		{
			if (id_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "twoFactorPinSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (details);
			// As in every method here, the cached ID, Handle and the stack buffer are used only
			// for the length of this one synchronous call.
			JNIEnv.CallVoidMethod (Handle, id_twoFactorPinSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
		}
	}
}
