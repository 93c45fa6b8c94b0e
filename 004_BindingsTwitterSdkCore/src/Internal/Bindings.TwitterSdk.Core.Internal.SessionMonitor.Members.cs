/*
 * Forwards three Java calls: SessionMonitor.monitorActivityLifecycle takes a lifecycle manager,
 * and the nested MonitorState's beginVerification and endVerification take a long currentTime,
 * with beginVerification returning a boolean. Each method caches its method ID on first use, packs
 * its arguments into stack JValues, and chooses a virtual or nonvirtual JNI call depending on
 * whether the instance is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {

	partial class SessionMonitor {

		[Register ("monitorActivityLifecycle", "(Lio/fabric/sdk/android/ActivityLifecycleManager;)V", "GetMonitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_Handler")]
		public virtual unsafe void MonitorActivityLifecycle (global::Bindings.FabricSdk.ActivityLifecycleManager p0)
		{
			if (id_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_ == IntPtr.Zero)
				id_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_ = JNIEnv.GetMethodID (class_ref, "monitorActivityLifecycle", "(Lio/fabric/sdk/android/ActivityLifecycleManager;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass, the nonvirtual call runs the Java SessionMonitor
				// implementation itself, so an override that calls base reaches Java instead of
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_monitorActivityLifecycle_Lio_fabric_sdk_android_ActivityLifecycleManager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "monitorActivityLifecycle", "(Lio/fabric/sdk/android/ActivityLifecycleManager;)V"), __args);
			} finally {
			}
		}
	}

	partial class SessionMonitor {
		partial class MonitorState {

			[Register ("beginVerification", "(J)Z", "GetBeginVerification_JHandler")]
			public virtual unsafe bool BeginVerification (long currentTime)
			{
				if (id_beginVerification_J == IntPtr.Zero)
					id_beginVerification_J = JNIEnv.GetMethodID (class_ref, "beginVerification", "(J)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long goes into a single JValue, matching the (J) in the signature; a
					// mismatch in type or count here would make the JNI call read the wrong
					// arguments.
					__args [0] = new JValue (currentTime);

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_beginVerification_J, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginVerification", "(J)Z"), __args);
				} finally {
				}
			}

			[Register ("endVerification", "(J)V", "GetEndVerification_JHandler")]
			public virtual unsafe void EndVerification (long currentTime)
			{
				// endVerification has its own cached method ID, separate from beginVerification,
				// so each is resolved independently on first use.
				if (id_endVerification_J == IntPtr.Zero)
					id_endVerification_J = JNIEnv.GetMethodID (class_ref, "endVerification", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (currentTime);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_endVerification_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endVerification", "(J)V"), __args);
				} finally {
				}
			}
		}
	}
}
