/*
 * Overrides two members with bindings that forward recordEvent and configureRollover to the Java
 * EnabledScribeStrategy. Each member caches its JNI method ID in a static field declared here and
 * dispatches virtually or nonvirtually depending on whether the instance is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class EnabledScribeStrategy {

		/// <summary>
		/// Stays zero until RecordEvent first runs, and is then shared by all instances.
		/// </summary>
		static IntPtr id_recordEvent_Ljava_lang_Object_;
		[Register ("recordEvent", "(Ljava/lang/Object;)V", "GetRecordEvent_Ljava_lang_Object_Handler")]
		public override unsafe void RecordEvent (global::Java.Lang.Object eventParam)
		{
			if (id_recordEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_recordEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "recordEvent", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The event is passed as its existing Java handle; because no local reference is
				// created, there is nothing to release afterwards.
				__args [0] = new JValue (eventParam);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_recordEvent_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordEvent", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_configureRollover_I;
		[Register ("configureRollover", "(I)V", "GetConfigureRollover_IHandler")]
		public override unsafe void ConfigureRollover (int rolloverIntervalSeconds)
		{
			if (id_configureRollover_I == IntPtr.Zero)
				id_configureRollover_I = JNIEnv.GetMethodID (class_ref, "configureRollover", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The value goes to Java as an int without a range check, so 600 arrives as 600
				// and a negative value is passed through unchanged.
				__args [0] = new JValue (rolloverIntervalSeconds);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_configureRollover_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureRollover", "(I)V"), __args);
			} finally {
			}
		}
	}
}
