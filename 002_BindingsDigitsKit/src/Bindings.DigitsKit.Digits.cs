/*
 * Lets managed code drive the Java Digits kit class and its nested Builder through JNI, and lets
 * Java call back into managed overrides. Each outward call looks up its JNI field or method ID on
 * first use, caches it in a static IntPtr, and then invokes it on the cached class reference for
 * statics or on the instance Handle for instance members. Instance members choose between virtual
 * and non-virtual JNI calls by comparing GetType() with ThresholdType, so a managed subclass that
 * overrides a member still reaches the Java implementation. Inward calls arrive through the n_
 * methods, whose delegates the Get...Handler methods build lazily and which the Register
 * attributes name.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/Digits", DoNotGenerateAcw=true)]
	public partial class Digits : global::Bindings.FabricSdk.Kit
	{
		/// <summary>
		/// JNI field ID for the static Java field EXTRA_INVITES. Zero means it has not been looked
		/// up yet. The ExtraInvites getter and setter share it, so whichever runs first resolves it
		/// for both.
		/// </summary>
		static IntPtr EXTRA_INVITES_jfieldId;

		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "Digits";

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the stored reference on
		/// later calls, so every member below pays for the class lookup only once. Static calls use
		/// this reference as their target, and instance lookups use it to resolve method IDs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/Digits", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding sits in the hierarchy.
		/// Instance members compare GetType() against ThresholdType to decide whether a plain
		/// virtual JNI call is enough.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Digits); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Digits object that already exists, rather than to
		/// create a new one. The transfer value tells the base class whether it now owns the passed
		/// reference.
		/// </summary>
		protected Digits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILcom_digits_sdk_android_DigitsEventLogger_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/field[@name='EXTRA_INVITES']"
		[Register ("EXTRA_INVITES")]
		public static string ExtraInvites {
			get {
				// The ID is resolved lazily against class_ref with the Java type signature of a
				// String field. A wrong name or signature would fail here on first access, not at
				// load time.
				if (EXTRA_INVITES_jfieldId == IntPtr.Zero)
					EXTRA_INVITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_INVITES", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_INVITES_jfieldId);
				// GetStaticObjectField hands back a local reference. TransferLocalRef lets
				// GetString convert it to a managed string and release it, so repeated reads do
				// not pile up local references. A null Java field comes back as a null string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXTRA_INVITES_jfieldId == IntPtr.Zero)
					EXTRA_INVITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_INVITES", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference that this setter owns until
				// the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXTRA_INVITES_jfieldId, native_value);
				} finally {
					// The local reference is deleted even if SetStaticField throws. The static
					// field keeps its own reference to the string, so deleting this one does not
					// clear the value just stored.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getActiveSession;
		public static global::Bindings.DigitsKit.DigitsSession ActiveSession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='getActiveSession' and count(parameter)=0]"
			[Register ("getActiveSession", "()Lcom/digits/sdk/android/DigitsSession;", "GetGetActiveSessionHandler")]
			get {
				// Static method IDs come from GetStaticMethodID, and the call targets class_ref
				// instead of an instance. No n_ callback exists for this member because a static
				// Java method cannot be overridden.
				if (id_getActiveSession == IntPtr.Zero)
					id_getActiveSession = JNIEnv.GetStaticMethodID (class_ref, "getActiveSession", "()Lcom/digits/sdk/android/DigitsSession;");
				try {
					// GetObject with TransferLocalRef takes ownership of the returned local
					// reference and yields the managed wrapper for that Java session. A null Java
					// result yields null.
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActiveSession), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getExecutorService;
		static Delegate cb_getExecutorService;
#pragma warning disable 0169
		/// <summary>
		/// The first request builds a delegate over n_GetExecutorService and stores it in
		/// cb_getExecutorService. Later requests return the same instance, and the static field
		/// keeps it referenced for as long as Java may call through it.
		/// </summary>
		static Delegate GetGetExecutorServiceHandler ()
		{
			if (cb_getExecutorService == null)
				cb_getExecutorService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExecutorService);
			return cb_getExecutorService;
		}

		static IntPtr n_GetExecutorService (IntPtr jnienv, IntPtr native__this)
		{
			// Java still owns native__this, so DoNotTransfer wraps it without taking over or
			// freeing the reference. The resulting managed object is the one whose ExecutorService
			// override runs.
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a fresh local reference for the Java
			// caller, or zero when the result is null.
			return JNIEnv.ToLocalJniHandle (__this.ExecutorService);
		}
#pragma warning restore 0169

		protected virtual unsafe global::Java.Util.Concurrent.IExecutorService ExecutorService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='getExecutorService' and count(parameter)=0]"
			[Register ("getExecutorService", "()Ljava/util/concurrent/ExecutorService;", "GetGetExecutorServiceHandler")]
			get {
				if (id_getExecutorService == IntPtr.Zero)
					id_getExecutorService = JNIEnv.GetMethodID (class_ref, "getExecutorService", "()Ljava/util/concurrent/ExecutorService;");

				try {

					// An exact Digits instance takes the virtual call, which Java dispatches
					// normally. For a managed subclass the code instead resolves the ID on
					// ThresholdClass and calls it non-virtually. Otherwise Java would dispatch to
					// the subclass's override, which returns through n_GetExecutorService to the
					// managed override, and a base call from there would loop without end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallObjectMethod  (Handle, id_getExecutorService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecutorService", "()Ljava/util/concurrent/ExecutorService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getIdentifier;
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string. The local reference is returned
			// to the Java caller, which owns it from then on.
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		public override unsafe string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");

				try {

					// Same threshold test as ExecutorService. An exact Digits instance calls
					// getIdentifier virtually, while a subclass calls the Java implementation on
					// ThresholdClass directly to avoid recursing into its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getInstance;
		public static global::Bindings.DigitsKit.Digits Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/digits/sdk/android/Digits;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/digits/sdk/android/Digits;");
				try {
					// Both calls are static, so no threshold test is needed. The Java method
					// chooses the instance and the managed side only wraps it, with
					// TransferLocalRef releasing the local reference.
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isDigitsUser;
		public static bool IsDigitsUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='isDigitsUser' and count(parameter)=0]"
			[Register ("isDigitsUser", "()Z", "GetIsDigitsUserHandler")]
			get {
				if (id_isDigitsUser == IntPtr.Zero)
					id_isDigitsUser = JNIEnv.GetStaticMethodID (class_ref, "isDigitsUser", "()Z");
				try {
					// A JNI boolean maps straight onto a managed bool, so no reference needs to be
					// released.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDigitsUser);
				} finally {
				}
			}
		}

		static IntPtr id_getSandboxConfig;
		static Delegate cb_getSandboxConfig;
#pragma warning disable 0169
		static Delegate GetGetSandboxConfigHandler ()
		{
			if (cb_getSandboxConfig == null)
				cb_getSandboxConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSandboxConfig);
			return cb_getSandboxConfig;
		}

		static IntPtr n_GetSandboxConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed SandboxConfig, or null, is converted to a local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.SandboxConfig);
		}
#pragma warning restore 0169

		protected virtual unsafe global::Bindings.DigitsKit.SandboxConfig SandboxConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='getSandboxConfig' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSandboxConfig", "()Lcom/digits/sdk/android/SandboxConfig;", "GetGetSandboxConfigHandler")]
			get {
				if (id_getSandboxConfig == IntPtr.Zero)
					id_getSandboxConfig = JNIEnv.GetMethodID (class_ref, "getSandboxConfig", "()Lcom/digits/sdk/android/SandboxConfig;");

				try {

					// A non-virtual call for managed subclasses keeps a base call from an
					// overriding SandboxConfig from bouncing back through n_GetSandboxConfig.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.SandboxConfig> (JNIEnv.CallObjectMethod  (Handle, id_getSandboxConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.SandboxConfig> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSandboxConfig", "()Lcom/digits/sdk/android/SandboxConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getVersion;
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string hand-off as n_GetIdentifier. The Java caller receives a new local
			// reference to a copy of the managed Version value.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		public override unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");

				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_addSessionListener_Lcom_digits_sdk_android_SessionListener_;
		static IntPtr id_authenticate_Lcom_digits_sdk_android_AuthConfig_;
		static Delegate cb_createActivityClassManager;
#pragma warning disable 0169
		static Delegate GetCreateActivityClassManagerHandler ()
		{
			if (cb_createActivityClassManager == null)
				cb_createActivityClassManager = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateActivityClassManager);
			return cb_createActivityClassManager;
		}

		/// <summary>
		/// Java invokes this with no arguments and expects no result, so the callback only wraps
		/// native__this and runs the managed CreateActivityClassManager, which may be overridden.
		/// </summary>
		static void n_CreateActivityClassManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateActivityClassManager ();
		}
#pragma warning restore 0169

		static IntPtr id_createActivityClassManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='createActivityClassManager' and count(parameter)=0]"
		[Register ("createActivityClassManager", "()V", "GetCreateActivityClassManagerHandler")]
		protected virtual unsafe void CreateActivityClassManager ()
		{
			if (id_createActivityClassManager == IntPtr.Zero)
				id_createActivityClassManager = JNIEnv.GetMethodID (class_ref, "createActivityClassManager", "()V");
			try {
				// The void version of the threshold test. A subclass reaches the Java
				// createActivityClassManager without triggering its own override again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createActivityClassManager);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createActivityClassManager", "()V"));
			} finally {
			}
		}

		static Delegate cb_defaultInvitesArgs_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetDefaultInvitesArgs_Landroid_content_Context_Handler ()
		{
			if (cb_defaultInvitesArgs_Landroid_content_Context_ == null)
				cb_defaultInvitesArgs_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DefaultInvitesArgs_Landroid_content_Context_);
			return cb_defaultInvitesArgs_Landroid_content_Context_;
		}

		static IntPtr n_DefaultInvitesArgs_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context handle belongs to the Java caller, so it is wrapped with DoNotTransfer.
			// The managed DefaultInvitesArgs result becomes a local reference on return.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle __ret = __this.DefaultInvitesArgs (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_defaultInvitesArgs_Landroid_content_Context_;
		static IntPtr id_deleteContacts_Lcom_digits_sdk_android_ContactsCallback_;
		static IntPtr id_disableSandbox;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='disableSandbox' and count(parameter)=0]"
		[Register ("disableSandbox", "()V", "")]
		public static unsafe void DisableSandbox ()
		{
			// An empty connector in the Register attribute means no callback is generated,
			// consistent with a static Java method that subclasses cannot override.
			if (id_disableSandbox == IntPtr.Zero)
				id_disableSandbox = JNIEnv.GetStaticMethodID (class_ref, "disableSandbox", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disableSandbox);
			} finally {
			}
		}

		static Delegate cb_doInBackground;
#pragma warning disable 0169
		static Delegate GetDoInBackgroundHandler ()
		{
			if (cb_doInBackground == null)
				cb_doInBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoInBackground);
			return cb_doInBackground;
		}

		/// <summary>
		/// Lets Java run a managed override of DoInBackground. Whatever object it returns goes back
		/// to Java as a local reference, and null becomes a zero handle.
		/// </summary>
		static IntPtr n_DoInBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.DoInBackground ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_doInBackground;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='doInBackground' and count(parameter)=0]"
		[Register ("doInBackground", "()Ljava/lang/Object;", "GetDoInBackgroundHandler")]
		protected override unsafe global::Java.Lang.Object DoInBackground ()
		{
			if (id_doInBackground == IntPtr.Zero)
				id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "()Ljava/lang/Object;");

			try {

				// DoInBackground overrides the Kit base member, but the threshold test still
				// routes managed subclasses to the Java Digits implementation non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_doInBackground), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_enableSandbox;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='enableSandbox' and count(parameter)=0]"
		[Register ("enableSandbox", "()V", "")]
		public static unsafe void EnableSandbox ()
		{
			// Like DisableSandbox, this static call takes no arguments and returns nothing. The ID
			// is cached on first use and invoked on class_ref.
			if (id_enableSandbox == IntPtr.Zero)
				id_enableSandbox = JNIEnv.GetStaticMethodID (class_ref, "enableSandbox", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_enableSandbox);
			} finally {
			}
		}

		static IntPtr id_findFriends_Lcom_twitter_sdk_android_core_Callback_;
		static IntPtr id_findFriends_Ljava_lang_String_Ljava_lang_Integer_Lcom_twitter_sdk_android_core_Callback_;
		static IntPtr id_getInvitesReceived_Lcom_twitter_sdk_android_core_Callback_;
		static IntPtr id_inviteFriends;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='inviteFriends' and count(parameter)=0]"
		[Register ("inviteFriends", "()V", "")]
		public static unsafe void InviteFriends ()
		{
			if (id_inviteFriends == IntPtr.Zero)
				id_inviteFriends = JNIEnv.GetStaticMethodID (class_ref, "inviteFriends", "()V");
			try {
				// Static call with no managed-side state. The Java method decides what inviting
				// friends does.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_inviteFriends);
			} finally {
			}
		}

		static IntPtr id_inviteFriends_Landroid_os_Bundle_Ljava_lang_Integer_;
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "")]
		public static unsafe void Logout ()
		{
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetStaticMethodID (class_ref, "logout", "()V");
			try {
				// Static call on class_ref. The Java Logout method holds all logout behaviour.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_logout);
			} finally {
			}
		}

		static IntPtr id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_;
		static IntPtr id_setSandboxConfig_Lcom_digits_sdk_android_SandboxConfig_;
		static Delegate cb_setTheme_I;
#pragma warning disable 0169
		static Delegate GetSetTheme_IHandler ()
		{
			if (cb_setTheme_I == null)
				cb_setTheme_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTheme_I);
			return cb_setTheme_I;
		}

		/// <summary>
		/// The int theme resource ID crosses JNI by value, so only the instance handle needs
		/// wrapping before the managed SetTheme runs.
		/// </summary>
		static void n_SetTheme_I (IntPtr jnienv, IntPtr native__this, int themeResId)
		{
			global::Bindings.DigitsKit.Digits __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTheme (themeResId);
		}
#pragma warning restore 0169

		static IntPtr id_setTheme_I;
		static IntPtr id_uploadContacts;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits']/method[@name='uploadContacts' and count(parameter)=0]"
		[Register ("uploadContacts", "()V", "")]
		public static unsafe void UploadContacts ()
		{
			if (id_uploadContacts == IntPtr.Zero)
				id_uploadContacts = JNIEnv.GetStaticMethodID (class_ref, "uploadContacts", "()V");
			try {
				// Static call with no arguments and no result, resolved and invoked on class_ref
				// the same way as Logout.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_uploadContacts);
			} finally {
			}
		}

		static IntPtr id_uploadContacts_Ljava_lang_Integer_;
		/// <summary>
		/// Wraps Java session-listener registration as a managed event. One Java-side implementor
		/// object collects all attached handlers, so Java sees at most one listener per Digits
		/// wrapper, however many handlers are added.
		/// </summary>
		public event EventHandler<global::Bindings.DigitsKit.SessionEventArgs> Session {
			add {
				// When the weak reference holds no live implementor, one is created with
				// __CreateISessionListenerImplementor and registered through AddSessionListener.
				// The new handler is then added to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Bindings.DigitsKit.ISessionListener, global::Bindings.DigitsKit.ISessionListenerImplementor>(
						ref weak_implementor_AddSessionListener,
						__CreateISessionListenerImplementor,
						AddSessionListener,
						__h => __h.Handler += value);
			}
			remove {
				// The handler is detached from the implementor. Once
				// ISessionListenerImplementor.__IsEmpty reports no handlers left,
				// RemoveSessionListener unregisters the implementor from Java.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Bindings.DigitsKit.ISessionListener, global::Bindings.DigitsKit.ISessionListenerImplementor>(
						ref weak_implementor_AddSessionListener,
						global::Bindings.DigitsKit.ISessionListenerImplementor.__IsEmpty,
						__v => RemoveSessionListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Shared by the add and remove accessors to find the current implementor. Because the
		/// reference is weak, this wrapper does not itself keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddSessionListener;

		global::Bindings.DigitsKit.ISessionListenerImplementor __CreateISessionListenerImplementor ()
		{
			// The implementor is built around this Digits instance, so listener callbacks from
			// Java can be raised as this object's Session event.
			return new global::Bindings.DigitsKit.ISessionListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/digits/sdk/android/Digits$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Nested types keep their own cached class reference. The JNI name uses the $
			/// separator, so it resolves Digits$Builder and not Digits.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/Digits$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for Builder, used by Build to decide between virtual and non-virtual
			/// dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits.Builder']/constructor[@name='Digits.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given a zero handle, so a non-zero Handle here means
				// the Java peer already exists and no new Java object should be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is created from the subclass's own
					// type with the no-argument signature, and the generic ID on class_ref is
					// skipped.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object and SetHandle takes ownership
					// of its local reference. FinishCreateInstance then runs the Java no-argument
					// constructor on that handle, so Handle is already set while the constructor
					// runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Bindings.DigitsKit.Digits.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands Java the Digits produced by the managed Build, which may be overridden, as
				// a local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Digits.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/digits/sdk/android/Digits;", "GetBuildHandler")]
			public virtual unsafe global::Bindings.DigitsKit.Digits Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/digits/sdk/android/Digits;");

				try {

					// An exact Builder takes the virtual call. A subclass calls the Java build on
					// ThresholdClass non-virtually, so a base call from its override does not loop
					// back through n_Build.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/digits/sdk/android/Digits;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_;
#pragma warning disable 0169
			static Delegate GetWithDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_Handler ()
			{
				if (cb_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_ == null)
					cb_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_);
				return cb_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_;
			}

			static IntPtr n_WithDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logger)
			{
				global::Bindings.DigitsKit.Digits.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The logger handle is borrowed from the Java caller and wrapped with
				// DoNotTransfer. The Builder returned by the managed WithDigitsEventLogger becomes
				// a local reference.
				global::Bindings.DigitsKit.DigitsEventLogger p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsEventLogger> (native_logger, JniHandleOwnership.DoNotTransfer);
				global::Bindings.DigitsKit.Digits.Builder __ret = __this.WithDigitsEventLogger (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static IntPtr id_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_;
			static Delegate cb_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_;
#pragma warning disable 0169
			static Delegate GetWithInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_Handler ()
			{
				if (cb_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ == null)
					cb_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_);
				return cb_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_;
			}

			static IntPtr n_WithInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invitesFactory)
			{
				global::Bindings.DigitsKit.Digits.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same borrowing rule for the factory argument. It is wrapped as IInvitesFactory,
				// and the returned Builder is handed back as a local reference.
				global::Bindings.DigitsKit.IInvitesFactory p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IInvitesFactory> (native_invitesFactory, JniHandleOwnership.DoNotTransfer);
				global::Bindings.DigitsKit.Digits.Builder __ret = __this.WithInvitesFactory (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static IntPtr id_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_;
			static Delegate cb_withTheme_I;
#pragma warning disable 0169
			static Delegate GetWithTheme_IHandler ()
			{
				if (cb_withTheme_I == null)
					cb_withTheme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithTheme_I);
				return cb_withTheme_I;
			}

			static IntPtr n_WithTheme_I (IntPtr jnienv, IntPtr native__this, int themeResId)
			{
				global::Bindings.DigitsKit.Digits.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The theme resource ID is passed through as an int, and the Builder from
				// WithTheme is returned to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithTheme (themeResId));
			}
#pragma warning restore 0169

			static IntPtr id_withTheme_I;
		}
	}
}
