/*
 * Forwards calls from managed code to a Java collector object. Every method takes exactly one
 * argument, packs it into a one-slot JValue buffer and invokes the void Java method named in its
 * Register attribute. All methods share class_ref, and each keeps its own method ID field,
 * resolved on first call. A runtime type check chooses between a virtual call through that cached
 * ID and a nonvirtual call on ThresholdClass, which resolves its ID afresh each time. Most
 * argument types are event detail types; two methods take DigitsException directly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Bindings.DigitsKit.Events;

namespace Bindings.DigitsKit {

	partial class DigitsEventCollector {
		/// <summary>
		/// Binds Java authCleared. Its descriptor
		/// (Lcom/digits/sdk/android/events/LogoutEventDetails;)V means one LogoutEventDetails
		/// argument and a void result; no other method here takes LogoutEventDetails.
		/// </summary>
		[Register ("authCleared", "(Lcom/digits/sdk/android/events/LogoutEventDetails;)V", "GetAuthCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_Handler")]
		public virtual unsafe void AuthCleared (global::Bindings.DigitsKit.Events.LogoutEventDetails p0)
		{
			// Zero marks an unresolved ID. The first call resolves it on class_ref and stores it,
			// so later virtual calls reuse it. Concurrent first calls may each do the lookup, and
			// each stores the ID for the same class, name and signature.
			if (id_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_ == IntPtr.Zero)
				id_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_ = JNIEnv.GetMethodID (class_ref, "authCleared", "(Lcom/digits/sdk/android/events/LogoutEventDetails;)V");
			// stackalloc yields a JValue pointer that the JNI call reads directly; the unsafe
			// modifier on the method is what permits the pointer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An instance of exactly the bound type uses the cached ID virtually. A managed
			// subclass instance goes nonvirtual through ThresholdClass, so the Java method itself
			// runs instead of re-entering the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authCleared_Lcom_digits_sdk_android_events_LogoutEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authCleared", "(Lcom/digits/sdk/android/events/LogoutEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java authFailure. Its descriptor names the general DigitsEventDetails, not
		/// DigitsEventFailureDetails, so the Java class must declare that exact parameter type or
		/// the method lookup fails.
		/// </summary>
		[Register ("authFailure", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetAuthFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void AuthFailure (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "authFailure", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			// The single slot carries the details object's JNI handle. The buffer size must match
			// the one parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authFailure_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authFailure", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java authImpression(DigitsEventDetails), which returns void. The managed parameter
		/// type must map to com/digits/sdk/android/events/DigitsEventDetails for the call to match
		/// the descriptor.
		/// </summary>
		[Register ("authImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetAuthImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void AuthImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "authImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The check compares GetType() with ThresholdType, so any managed class deriving from
			// this one takes the nonvirtual path, even if it does not override AuthImpression.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java authSuccess(DigitsEventDetails), which returns void. The cached ID field used
		/// below belongs to this method alone; sharing another method's field would invoke the
		/// wrong Java method.
		/// </summary>
		[Register ("authSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetAuthSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void AuthSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "authSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			// Stack allocation keeps the per-call argument buffer off the managed heap; it is only
			// read during the JNI call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_authSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java contactsPermissionApproved, which takes
		/// ContactsPermissionForDigitsApprovedDetails, a type used by no other method here. Its
		/// descriptor string appears three times in this method (attribute, cached lookup and
		/// ThresholdClass lookup) and must stay identical in each.
		/// </summary>
		[Register ("contactsPermissionApproved", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails;)V", "GetContactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_Handler")]
		public virtual unsafe void ContactsPermissionApproved (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsApprovedDetails p0)
		{
			if (id_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ == IntPtr.Zero)
				id_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_ = JNIEnv.GetMethodID (class_ref, "contactsPermissionApproved", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches pass the same buffer; only the receiver class and the way the method
			// ID is resolved differ.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_contactsPermissionApproved_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsApprovedDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contactsPermissionApproved", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsApprovedDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java contactsPermissionDeferred. Its descriptor names
		/// ContactsPermissionForDigitsDeclinedDetails, so this method takes that Declined details
		/// type.
		/// </summary>
		[Register ("contactsPermissionDeferred", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails;)V", "GetContactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_Handler")]
		public virtual unsafe void ContactsPermissionDeferred (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsDeclinedDetails p0)
		{
			// The first call resolves the ID from class_ref. If the Java class lacks a matching
			// method, the failure happens at this JNI lookup rather than at the call.
			if (id_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ == IntPtr.Zero)
				id_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_ = JNIEnv.GetMethodID (class_ref, "contactsPermissionDeferred", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_contactsPermissionDeferred_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsDeclinedDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contactsPermissionDeferred", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsDeclinedDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java contactsPermissionImpression with
		/// ContactsPermissionForDigitsImpressionDetails. Each of the three permission methods takes
		/// its own details type rather than a shared one.
		/// </summary>
		[Register ("contactsPermissionImpression", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails;)V", "GetContactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_Handler")]
		public virtual unsafe void ContactsPermissionImpression (global::Bindings.DigitsKit.Events.ContactsPermissionForDigitsImpressionDetails p0)
		{
			if (id_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ == IntPtr.Zero)
				id_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_ = JNIEnv.GetMethodID (class_ref, "contactsPermissionImpression", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual dispatch reaches the most derived Java implementation, while the nonvirtual
			// path pins the call to ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_contactsPermissionImpression_Lcom_digits_sdk_android_events_ContactsPermissionForDigitsImpressionDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contactsPermissionImpression", "(Lcom/digits/sdk/android/events/ContactsPermissionForDigitsImpressionDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java dismissClickOnFailureScreen(DigitsEventDetails), which returns void. The Java
		/// method name is case-sensitive and must match the string in the attribute and in both
		/// lookups.
		/// </summary>
		[Register ("dismissClickOnFailureScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetDismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void DismissClickOnFailureScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "dismissClickOnFailureScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Nothing is returned; a Java exception raised by the callee surfaces through the
			// JNIEnv call rather than as a return value.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dismissClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissClickOnFailureScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java emailScreenImpression(DigitsEventDetails). It shares the DigitsEventDetails
		/// descriptor with most methods here and differs only in the method name string.
		/// </summary>
		[Register ("emailScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetEmailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void EmailScreenImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			// The cached field starts at zero and is written once, after which this check is false
			// on every later call.
			if (id_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "emailScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_emailScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "emailScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java failedContactsUpload with ContactsUploadFailureDetails. Together with
		/// StartContactsUpload and SucceedContactsUpload it forms a start, failure and success
		/// trio, each with its own details type.
		/// </summary>
		[Register ("failedContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadFailureDetails;)V", "GetFailedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_Handler")]
		public virtual unsafe void FailedContactsUpload (global::Bindings.DigitsKit.Events.ContactsUploadFailureDetails p0)
		{
			if (id_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ == IntPtr.Zero)
				id_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_ = JNIEnv.GetMethodID (class_ref, "failedContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For exact-type instances, the virtual call uses the cached ID. Subclasses take the
			// nonvirtual path with a fresh lookup on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_failedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadFailureDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failedContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadFailureDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java failedDeleteContacts(ContactsDeletionFailureDetails). Its counterparts
		/// StartDeleteContacts and SucceedDeleteContacts take ContactsDeletionStartDetails and
		/// ContactsDeletionSuccessDetails.
		/// </summary>
		[Register ("failedDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionFailureDetails;)V", "GetFailedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_Handler")]
		public virtual unsafe void FailedDeleteContacts (global::Bindings.DigitsKit.Events.ContactsDeletionFailureDetails p0)
		{
			if (id_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ == IntPtr.Zero)
				id_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_ = JNIEnv.GetMethodID (class_ref, "failedDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionFailureDetails;)V");
			// A one-slot buffer matches the single reference parameter in the descriptor; the Java
			// object argument goes by its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_failedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionFailureDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failedDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionFailureDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java failedFindMatches, which takes ContactsLookupFailureDetails. The method name
		/// says FindMatches and the details type says Lookup; only the descriptor has to match the
		/// Java side.
		/// </summary>
		[Register ("failedFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupFailureDetails;)V", "GetFailedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_Handler")]
		public virtual unsafe void FailedFindMatches (global::Bindings.DigitsKit.Events.ContactsLookupFailureDetails p0)
		{
			if (id_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ == IntPtr.Zero)
				id_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_ = JNIEnv.GetMethodID (class_ref, "failedFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Whether virtual or nonvirtual, the call is synchronous, so the stack buffer stays
			// valid for its whole duration.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_failedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupFailureDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failedFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupFailureDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java failureScreenImpression(DigitsEventDetails), which returns void. It is
		/// separate from the Retry and Dismiss click methods, which also take DigitsEventDetails.
		/// </summary>
		[Register ("failureScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetFailureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void FailureScreenImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			// Lazy resolution keeps the method-ID lookup out of object construction; the first
			// FailureScreenImpression call does it.
			if (id_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "failureScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_failureScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failureScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java findFriendsScreenImpression with FindFriendsScreenImpressionDetails, a type
		/// used by no other method here.
		/// </summary>
		[Register ("findFriendsScreenImpression", "(Lcom/digits/sdk/android/events/FindFriendsScreenImpressionDetails;)V", "GetFindFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_Handler")]
		public virtual unsafe void FindFriendsScreenImpression (global::Bindings.DigitsKit.Events.FindFriendsScreenImpressionDetails p0)
		{
			if (id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ == IntPtr.Zero)
				id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_ = JNIEnv.GetMethodID (class_ref, "findFriendsScreenImpression", "(Lcom/digits/sdk/android/events/FindFriendsScreenImpressionDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The nonvirtual branch uses an ID resolved from ThresholdClass on each call, not the
			// cached one from class_ref.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_findFriendsScreenImpression_Lcom_digits_sdk_android_events_FindFriendsScreenImpressionDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findFriendsScreenImpression", "(Lcom/digits/sdk/android/events/FindFriendsScreenImpressionDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java inviteClickedOnFindFriendScreen(InviteClickedOnFindFriendScreenDetails),
		/// which returns void; its details type mirrors the method name exactly.
		/// </summary>
		[Register ("inviteClickedOnFindFriendScreen", "(Lcom/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails;)V", "GetInviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_Handler")]
		public virtual unsafe void InviteClickedOnFindFriendScreen (global::Bindings.DigitsKit.Events.InviteClickedOnFindFriendScreenDetails p0)
		{
			if (id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ == IntPtr.Zero)
				id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_ = JNIEnv.GetMethodID (class_ref, "inviteClickedOnFindFriendScreen", "(Lcom/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails;)V");
			// The buffer holds one JValue for one argument, so index 0 is the only valid slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_inviteClickedOnFindFriendScreen_Lcom_digits_sdk_android_events_InviteClickedOnFindFriendScreenDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inviteClickedOnFindFriendScreen", "(Lcom/digits/sdk/android/events/InviteClickedOnFindFriendScreenDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java joinNotify with JoinNotifyDetails, a type used only by this method; the
		/// descriptor path places it in the events package.
		/// </summary>
		[Register ("joinNotify", "(Lcom/digits/sdk/android/events/JoinNotifyDetails;)V", "GetJoinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_Handler")]
		public virtual unsafe void JoinNotify (global::Bindings.DigitsKit.Events.JoinNotifyDetails p0)
		{
			if (id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ == IntPtr.Zero)
				id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_ = JNIEnv.GetMethodID (class_ref, "joinNotify", "(Lcom/digits/sdk/android/events/JoinNotifyDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact-type instance makes a virtual call with the cached ID. A derived type makes
			// a nonvirtual call on ThresholdClass, so the managed override, if any, is not
			// re-entered from Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_joinNotify_Lcom_digits_sdk_android_events_JoinNotifyDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "joinNotify", "(Lcom/digits/sdk/android/events/JoinNotifyDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java loginCodeSuccess(DigitsEventDetails). Success events here take the general
		/// details type, while LoginException takes DigitsEventFailureDetails.
		/// </summary>
		[Register ("loginCodeSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void LoginCodeSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			// The zero check guards the lazy lookup; after the first call the stored ID is reused
			// on later calls.
			if (id_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "loginCodeSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loginCodeSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginCodeSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java loginException with DigitsEventFailureDetails, the type also taken by
		/// SignupException and SubmitPhoneException. It is not the DigitsException taken by
		/// SubmitEmailException.
		/// </summary>
		[Register ("loginException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetLoginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public virtual unsafe void LoginException (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails p0)
		{
			if (id_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == IntPtr.Zero)
				id_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNIEnv.GetMethodID (class_ref, "loginException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Java exceptions thrown by the callee propagate out of the JNIEnv invocation; this
			// method catches nothing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loginException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java loginScreenImpression(DigitsEventDetails), which returns void. It is one of
		/// the screen-impression methods, alongside Phone, Pin, Signup, Email and Failure.
		/// </summary>
		[Register ("loginScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetLoginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void LoginScreenImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "loginScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The dispatch rule is the same as in the other methods: exactly ThresholdType means
			// virtual, and anything derived means nonvirtual on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loginScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java phoneScreenImpression(DigitsEventDetails). RetryClickOnPhoneScreen and
		/// SubmitClickOnPhoneScreen share the same parameter descriptor under different names.
		/// </summary>
		[Register ("phoneScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPhoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void PhoneScreenImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			// The lookup happens against class_ref, the bound Java class, not against the runtime
			// class of this instance.
			if (id_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "phoneScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_phoneScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "phoneScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java pinScreenImpression(DigitsEventDetails), which returns void.
		/// SubmitClickOnPinScreen is the matching click method with the same descriptor.
		/// </summary>
		[Register ("pinScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetPinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void PinScreenImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "pinScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The nonvirtual branch repeats the name and descriptor literals; editing one copy
			// without the others would make the two branches bind different methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pinScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java retryClickOnFailureScreen(DigitsEventDetails). It pairs by name with
		/// DismissClickOnFailureScreen, and both take the same details type.
		/// </summary>
		[Register ("retryClickOnFailureScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetRetryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void RetryClickOnFailureScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "retryClickOnFailureScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			// The one-slot buffer lives on the stack, so no heap allocation is made for the
			// argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_retryClickOnFailureScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retryClickOnFailureScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java retryClickOnPhoneScreen(DigitsEventDetails), which returns void. It has a
		/// separate Java method and cached ID from RetryClickOnFailureScreen, although the
		/// descriptor is the same.
		/// </summary>
		[Register ("retryClickOnPhoneScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetRetryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void RetryClickOnPhoneScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "retryClickOnPhoneScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact-type caller goes through the cached ID, while a subclass does a fresh
			// GetMethodID on ThresholdClass before each nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_retryClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retryClickOnPhoneScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java signupException with DigitsEventFailureDetails. Its descriptor uses the
		/// events package path, unlike SubmitEmailException, whose DigitsException sits in the sdk
		/// package.
		/// </summary>
		[Register ("signupException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetSignupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public virtual unsafe void SignupException (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails p0)
		{
			if (id_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == IntPtr.Zero)
				id_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNIEnv.GetMethodID (class_ref, "signupException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches pass Handle, the Java peer of this object, as the receiver.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_signupException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "signupException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java signupScreenImpression(DigitsEventDetails), which returns void;
		/// SubmitClickOnSignupScreen and SignupSuccess use the same descriptor.
		/// </summary>
		[Register ("signupScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSignupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SignupScreenImpression (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			// The ID is resolved on first use and cached. The lookup string must match the
			// Register signature exactly, including the trailing V for void.
			if (id_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "signupScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_signupScreenImpression_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "signupScreenImpression", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java signupSuccess(DigitsEventDetails); its counterpart SignupException takes
		/// DigitsEventFailureDetails instead.
		/// </summary>
		[Register ("signupSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSignupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SignupSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "signupSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call is virtual for the exact bound type and nonvirtual on ThresholdClass for
			// managed subclasses, with no value returned in either case.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_signupSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "signupSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java startContactsUpload with ContactsUploadStartDetails. FailedContactsUpload and
		/// SucceedContactsUpload use the failure and success details types of the same family.
		/// </summary>
		[Register ("startContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadStartDetails;)V", "GetStartContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_Handler")]
		public virtual unsafe void StartContactsUpload (global::Bindings.DigitsKit.Events.ContactsUploadStartDetails p0)
		{
			if (id_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ == IntPtr.Zero)
				id_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_ = JNIEnv.GetMethodID (class_ref, "startContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadStartDetails;)V");
			// There is a single argument and a single slot; the JValue constructor for a Java
			// object stores its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadStartDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadStartDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java startDeleteContacts(ContactsDeletionStartDetails), which returns void. It is
		/// one of three deletion methods with separate start, failure and success types.
		/// </summary>
		[Register ("startDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionStartDetails;)V", "GetStartDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_Handler")]
		public virtual unsafe void StartDeleteContacts (global::Bindings.DigitsKit.Events.ContactsDeletionStartDetails p0)
		{
			if (id_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ == IntPtr.Zero)
				id_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_ = JNIEnv.GetMethodID (class_ref, "startDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionStartDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The cached field is still filled above, but a subclass instance invokes through the
			// ThresholdClass ID instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionStartDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionStartDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java startFindMatches with ContactsLookupStartDetails; FailedFindMatches and
		/// SucceedFindMatches complete the lookup trio.
		/// </summary>
		[Register ("startFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupStartDetails;)V", "GetStartFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_Handler")]
		public virtual unsafe void StartFindMatches (global::Bindings.DigitsKit.Events.ContactsLookupStartDetails p0)
		{
			if (id_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ == IntPtr.Zero)
				id_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_ = JNIEnv.GetMethodID (class_ref, "startFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupStartDetails;)V");
			// The buffer holds exactly one JValue, matching the single object entry in the
			// descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startFindMatches_Lcom_digits_sdk_android_events_ContactsLookupStartDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupStartDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitClickOnEmailScreen(DigitsEventDetails), which returns void. It is one
		/// of five SubmitClickOn methods, for the Email, Login, Phone, Pin and Signup screens, all
		/// with this descriptor.
		/// </summary>
		[Register ("submitClickOnEmailScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitClickOnEmailScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitClickOnEmailScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The virtual path relies on the ID cached just above; the nonvirtual path ignores it
			// and looks the method up on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitClickOnEmailScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitClickOnEmailScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitClickOnLoginScreen(DigitsEventDetails). LoginScreenImpression and
		/// LoginCodeSuccess share the descriptor but not the method ID.
		/// </summary>
		[Register ("submitClickOnLoginScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitClickOnLoginScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			// The ID field is specific to this name and signature, and the zero test makes the
			// lookup run until it has succeeded once.
			if (id_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitClickOnLoginScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitClickOnLoginScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitClickOnLoginScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitClickOnPhoneScreen(DigitsEventDetails), which returns void. The phone
		/// screen also has impression and retry methods with the same parameter type.
		/// </summary>
		[Register ("submitClickOnPhoneScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitClickOnPhoneScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitClickOnPhoneScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Managed subclasses reach the Java method nonvirtually, so Java does not call back
			// into their override for this invocation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitClickOnPhoneScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitClickOnPhoneScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitClickOnPinScreen(DigitsEventDetails). Unlike
		/// TwoFactorPinVerificationException, which takes DigitsException, this method takes the
		/// general details type.
		/// </summary>
		[Register ("submitClickOnPinScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitClickOnPinScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitClickOnPinScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			// The one-slot stack buffer holds p0's handle for the synchronous call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitClickOnPinScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitClickOnPinScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitClickOnSignupScreen(DigitsEventDetails), which returns void. It is the
		/// last of the five submit-click bindings that share this descriptor.
		/// </summary>
		[Register ("submitClickOnSignupScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitClickOnSignupScreen (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitClickOnSignupScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch is decided by exact type equality, not by an assignability test or a check
			// for an override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitClickOnSignupScreen_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitClickOnSignupScreen", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitEmailException, whose descriptor names
		/// com/digits/sdk/android/DigitsException outside the events package, so the argument is
		/// the bound exception type rather than a details object. Only this method and
		/// TwoFactorPinVerificationException take it.
		/// </summary>
		[Register ("submitEmailException", "(Lcom/digits/sdk/android/DigitsException;)V", "GetSubmitEmailException_Lcom_digits_sdk_android_DigitsException_Handler")]
		public virtual unsafe void SubmitEmailException (global::Bindings.DigitsKit.DigitsException p0)
		{
			if (id_submitEmailException_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_submitEmailException_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "submitEmailException", "(Lcom/digits/sdk/android/DigitsException;)V");
			// The exception object is passed like any other Java object, by its handle in slot 0;
			// it is not thrown.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitEmailException_Lcom_digits_sdk_android_DigitsException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitEmailException", "(Lcom/digits/sdk/android/DigitsException;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitEmailSuccess(DigitsEventDetails). The email failure path uses
		/// SubmitEmailException, which has a different parameter type.
		/// </summary>
		[Register ("submitEmailSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitEmailSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitEmailSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact-type instance calls virtually with the cached ID, and a derived type calls
			// nonvirtually on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitEmailSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitEmailSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitPhoneException with DigitsEventFailureDetails. The phone failure uses
		/// the events failure details type, while the email failure takes DigitsException.
		/// </summary>
		[Register ("submitPhoneException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V", "GetSubmitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_Handler")]
		public virtual unsafe void SubmitPhoneException (global::Bindings.DigitsKit.Events.DigitsEventFailureDetails p0)
		{
			// The ID is resolved once on class_ref; a mismatch between this signature and the Java
			// class fails at this lookup.
			if (id_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ == IntPtr.Zero)
				id_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_ = JNIEnv.GetMethodID (class_ref, "submitPhoneException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitPhoneException_Lcom_digits_sdk_android_events_DigitsEventFailureDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitPhoneException", "(Lcom/digits/sdk/android/events/DigitsEventFailureDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java submitPhoneSuccess(DigitsEventDetails), which returns void; it pairs by name
		/// with SubmitPhoneException.
		/// </summary>
		[Register ("submitPhoneSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetSubmitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void SubmitPhoneSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "submitPhoneSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The receiver is Handle in both branches; they differ only in virtual versus
			// nonvirtual invocation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_submitPhoneSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "submitPhoneSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java succeedContactsUpload with ContactsUploadSuccessDetails, the success member
		/// of the upload trio that StartContactsUpload begins.
		/// </summary>
		[Register ("succeedContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadSuccessDetails;)V", "GetSucceedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_Handler")]
		public virtual unsafe void SucceedContactsUpload (global::Bindings.DigitsKit.Events.ContactsUploadSuccessDetails p0)
		{
			if (id_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ == IntPtr.Zero)
				id_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_ = JNIEnv.GetMethodID (class_ref, "succeedContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadSuccessDetails;)V");
			// One JValue on the stack matches one argument in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_succeedContactsUpload_Lcom_digits_sdk_android_events_ContactsUploadSuccessDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "succeedContactsUpload", "(Lcom/digits/sdk/android/events/ContactsUploadSuccessDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java succeedDeleteContacts(ContactsDeletionSuccessDetails). The start and failure
		/// methods of the deletion family take their own details types.
		/// </summary>
		[Register ("succeedDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionSuccessDetails;)V", "GetSucceedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_Handler")]
		public virtual unsafe void SucceedDeleteContacts (global::Bindings.DigitsKit.Events.ContactsDeletionSuccessDetails p0)
		{
			if (id_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ == IntPtr.Zero)
				id_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_ = JNIEnv.GetMethodID (class_ref, "succeedDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionSuccessDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact bound type makes a cached virtual call; a subclass makes a nonvirtual call
			// with an ID looked up on ThresholdClass at this point.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_succeedDeleteContacts_Lcom_digits_sdk_android_events_ContactsDeletionSuccessDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "succeedDeleteContacts", "(Lcom/digits/sdk/android/events/ContactsDeletionSuccessDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java succeedFindMatches with ContactsLookupSuccessDetails. The managed and Java
		/// names use FindMatches, while the type name uses Lookup.
		/// </summary>
		[Register ("succeedFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupSuccessDetails;)V", "GetSucceedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_Handler")]
		public virtual unsafe void SucceedFindMatches (global::Bindings.DigitsKit.Events.ContactsLookupSuccessDetails p0)
		{
			if (id_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ == IntPtr.Zero)
				id_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_ = JNIEnv.GetMethodID (class_ref, "succeedFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupSuccessDetails;)V");
			// Slot 0 holds the details handle, and the buffer size must track the descriptor if
			// the Java signature changes.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_succeedFindMatches_Lcom_digits_sdk_android_events_ContactsLookupSuccessDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "succeedFindMatches", "(Lcom/digits/sdk/android/events/ContactsLookupSuccessDetails;)V"), __args);
		}

		/// <summary>
		/// Binds Java twoFactorPinVerificationException. Like SubmitEmailException, it takes
		/// DigitsException from the sdk package rather than a details object from the events
		/// package.
		/// </summary>
		[Register ("twoFactorPinVerificationException", "(Lcom/digits/sdk/android/DigitsException;)V", "GetTwoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_Handler")]
		public virtual unsafe void TwoFactorPinVerificationException (global::Bindings.DigitsKit.DigitsException p0)
		{
			if (id_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_ == IntPtr.Zero)
				id_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_ = JNIEnv.GetMethodID (class_ref, "twoFactorPinVerificationException", "(Lcom/digits/sdk/android/DigitsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passing an exception object does not raise it; the Java method receives it as an
			// ordinary reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_twoFactorPinVerificationException_Lcom_digits_sdk_android_DigitsException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "twoFactorPinVerificationException", "(Lcom/digits/sdk/android/DigitsException;)V"), __args);
		}

		/// <summary>
		/// Binds Java twoFactorPinVerificationSuccess(DigitsEventDetails), which returns void; its
		/// failure counterpart takes DigitsException.
		/// </summary>
		[Register ("twoFactorPinVerificationSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V", "GetTwoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_Handler")]
		public virtual unsafe void TwoFactorPinVerificationSuccess (global::Bindings.DigitsKit.Events.DigitsEventDetails p0)
		{
			if (id_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ == IntPtr.Zero)
				id_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_ = JNIEnv.GetMethodID (class_ref, "twoFactorPinVerificationSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact-type instance calls virtually through the cached ID, and any subclass calls
			// nonvirtually on ThresholdClass, resolving the ID each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_twoFactorPinVerificationSuccess_Lcom_digits_sdk_android_events_DigitsEventDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "twoFactorPinVerificationSuccess", "(Lcom/digits/sdk/android/events/DigitsEventDetails;)V"), __args);
		}
	}
}
