/*
 * Exposes a Java session monitor object and its nested state holder to managed code over JNI. Each
 * field property and method looks up its JNI field or method ID on first use, caches it in a
 * static, then reads, writes or calls through the object's Handle. Calls from Java come in at the
 * static n_ methods. Java reaches them through the delegates built by the Get…Handler methods
 * named in each Register attribute. Each n_ method finds the managed wrapper for the Java
 * reference and forwards to the virtual member, so a managed subclass can override it.
 * MonitorState carries a long lastVerification and a boolean verifying field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/internal/SessionMonitor", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.twitter.sdk.android.core.Session"})]
	public partial class SessionMonitor : global::Java.Lang.Object {
		// Cached JNI field ID for monitorState. It stays zero until the property is first read or
		// written, and is then shared by every instance, because field IDs belong to the class
		// rather than to an object.
		static IntPtr monitorState_jfieldId;

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_SessionManager_Ljava_util_concurrent_ExecutorService_Lcom_twitter_sdk_android_core_internal_SessionVerifier_;
		// Used when Java hands an existing object to managed code; transfer tells the base whether
		// this wrapper takes over the reference or must leave it to its owner.
		protected SessionMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("monitorState")]
		protected global::Bindings.TwitterSdk.Core.Internal.SessionMonitor.MonitorState MonitorStateValue {
			get {
				// The lookup by name and type signature runs only once; a name or signature that
				// does not match the Java class fails here, on first access.
				if (monitorState_jfieldId == IntPtr.Zero)
					monitorState_jfieldId = JNIEnv.GetFieldID (class_ref, "monitorState", "Lcom/twitter/sdk/android/core/internal/SessionMonitor$MonitorState;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, monitorState_jfieldId);
				// TransferLocalRef lets the returned wrapper own the local reference from
				// GetObjectField and release it later; a null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.SessionMonitor.MonitorState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (monitorState_jfieldId == IntPtr.Zero)
					monitorState_jfieldId = JNIEnv.GetFieldID (class_ref, "monitorState", "Lcom/twitter/sdk/android/core/internal/SessionMonitor$MonitorState;");
				// The setter makes a temporary local reference for value. The Java field keeps its
				// own reference, so the finally block deletes the local one even if SetField
				// throws, and the thread's local reference table does not grow.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, monitorState_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Declared new so this class keeps its own cached class handle instead of the one on
		// Java.Lang.Object.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up once and stores it in java_class_handle, so later
				// reads return the cached handle.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/SessionMonitor", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		// binds; the virtual methods below compare GetType() with ThresholdType to choose how to
		// call into Java.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionMonitor); }
		}

		// The delegate handed to Java is kept in a static so it stays reachable for as long as
		// Java may call it.
		static Delegate cb_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_;
		static IntPtr id_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_;

		private static Delegate GetMonitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_Handler ()
		{
			// The delegate is built once and reused; JNINativeWrapper wraps
			// n_MonitorActivityLifecycle with the runtime's exception handling for calls that come
			// from Java.
			if (cb_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_ == null)
				cb_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MonitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_);
			return cb_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_;
		}

		private static void n_MonitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityLifecycleManager)
		{
			// DoNotTransfer: the references arrive from the Java caller, which still owns them, so
			// these wrappers must not release them.
			global::Bindings.TwitterSdk.Core.Internal.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.FabricSdk.ActivityLifecycleManager p0 = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ActivityLifecycleManager> (native_activityLifecycleManager, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of MonitorActivityLifecycle runs when
			// Java invokes the method.
			__this.MonitorActivityLifecycle (p0);
		}
		static Delegate cb_triggerVerificationIfNecessary;
		static IntPtr id_triggerVerificationIfNecessary;

		private static Delegate GetTriggerVerificationIfNecessaryHandler ()
		{
			if (cb_triggerVerificationIfNecessary == null)
				cb_triggerVerificationIfNecessary = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerVerificationIfNecessary);
			return cb_triggerVerificationIfNecessary;
		}

		private static void n_TriggerVerificationIfNecessary (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerVerificationIfNecessary ();
		}

		[global::Android.Runtime.Register ("triggerVerificationIfNecessary", "()V", "GetTriggerVerificationIfNecessaryHandler")]
		public virtual unsafe void TriggerVerificationIfNecessary ()
		{
			if (id_triggerVerificationIfNecessary == IntPtr.Zero)
				id_triggerVerificationIfNecessary = JNIEnv.GetMethodID (class_ref, "triggerVerificationIfNecessary", "()V");
			try {

				// When this object is exactly a SessionMonitor, a normal virtual Java call is
				// made. For a managed subclass, a virtual call would dispatch back into the
				// subclass override and recurse. The Java implementation is therefore called
				// nonvirtually, and its method ID is looked up on each such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_triggerVerificationIfNecessary);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "triggerVerificationIfNecessary", "()V"));
			} finally {
			}
		}

		static Delegate cb_verifyAll;
		static IntPtr id_verifyAll;

		private static Delegate GetVerifyAllHandler ()
		{
			if (cb_verifyAll == null)
				cb_verifyAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VerifyAll);
			return cb_verifyAll;
		}

		private static void n_VerifyAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VerifyAll ();
		}

		// Protected, with the same dispatch rule as TriggerVerificationIfNecessary; through
		// n_VerifyAll, a managed override replaces the Java implementation when Java code calls
		// verifyAll.
		[global::Android.Runtime.Register ("verifyAll", "()V", "GetVerifyAllHandler")]
		protected virtual unsafe void VerifyAll ()
		{
			if (id_verifyAll == IntPtr.Zero)
				id_verifyAll = JNIEnv.GetMethodID (class_ref, "verifyAll", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_verifyAll);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyAll", "()V"));
			} finally {
			}
		}

		[Register ("com/twitter/sdk/android/core/internal/SessionMonitor$MonitorState", DoNotGenerateAcw=true)]
		protected internal partial class MonitorState : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs for the two Java fields of MonitorState, each resolved on first access to
			/// its property.
			/// </summary>
			static IntPtr lastVerification_jfieldId;
			static IntPtr verifying_jfieldId;

			static IntPtr id_ctor;

			protected MonitorState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public MonitorState ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists, for example when Java
				// created it and this managed peer is being attached, so no second Java object is
				// made.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// For a managed subclass, the Java type registered for that subclass is
					// instantiated so Java-side calls reach it. Otherwise the bound class's
					// no-argument constructor is used through its cached method ID.
					if (GetType () != typeof (MonitorState)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("lastVerification")]
			public long LastVerification {
				get {
					if (lastVerification_jfieldId == IntPtr.Zero)
						lastVerification_jfieldId = JNIEnv.GetFieldID (class_ref, "lastVerification", "J");
					// Reads the Java long directly; no reference is created, so nothing needs
					// releasing, unlike the object-typed fields.
					return JNIEnv.GetLongField (Handle, lastVerification_jfieldId);
				}
				set {
					if (lastVerification_jfieldId == IntPtr.Zero)
						lastVerification_jfieldId = JNIEnv.GetFieldID (class_ref, "lastVerification", "J");
					try {
						JNIEnv.SetField (Handle, lastVerification_jfieldId, value);
					} finally {
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("verifying")]
			public bool Verifying {
				get {
					if (verifying_jfieldId == IntPtr.Zero)
						verifying_jfieldId = JNIEnv.GetFieldID (class_ref, "verifying", "Z");
					// Java boolean maps straight to bool, and as with the long field the setter
					// has no local reference to clean up.
					return JNIEnv.GetBooleanField (Handle, verifying_jfieldId);
				}
				set {
					if (verifying_jfieldId == IntPtr.Zero)
						verifying_jfieldId = JNIEnv.GetFieldID (class_ref, "verifying", "Z");
					try {
						JNIEnv.SetField (Handle, verifying_jfieldId, value);
					} finally {
					}
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Nested Java classes are found by the outer$inner binary name.
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/SessionMonitor$MonitorState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MonitorState); }
			}

			static Delegate cb_beginVerification_J;
			static IntPtr id_beginVerification_J;

			private static Delegate GetBeginVerification_JHandler ()
			{
				if (cb_beginVerification_J == null)
					cb_beginVerification_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_BeginVerification_J);
				return cb_beginVerification_J;
			}

			/// <summary>
			/// Called from Java with the current time as a long; the managed BeginVerification
			/// result goes back to Java as its boolean.
			/// </summary>
			private static bool n_BeginVerification_J (IntPtr jnienv, IntPtr native__this, long currentTime)
			{
				global::Bindings.TwitterSdk.Core.Internal.SessionMonitor.MonitorState __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.SessionMonitor.MonitorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BeginVerification (currentTime);
			}
			static Delegate cb_endVerification_J;
			static IntPtr id_endVerification_J;

			private static Delegate GetEndVerification_JHandler ()
			{
				if (cb_endVerification_J == null)
					cb_endVerification_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_EndVerification_J);
				return cb_endVerification_J;
			}

			/// <summary>
			/// Same forwarding as n_BeginVerification_J, with no result returned to Java.
			/// </summary>
			private static void n_EndVerification_J (IntPtr jnienv, IntPtr native__this, long currentTime)
			{
				global::Bindings.TwitterSdk.Core.Internal.SessionMonitor.MonitorState __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.SessionMonitor.MonitorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.EndVerification (currentTime);
			}
		}
	}
}
