/*
 * Lets an existing Java EnabledEventsStrategy instance be used as a managed EnabledEventsStrategy
 * by giving the abstract members bodies. Each of the three abstract members becomes a virtual JNI
 * call, so Java dispatches to the object's real implementation. Their method IDs are resolved
 * against the base class_ref and cached in static fields on first use.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Bindings.FabricSdk.Services.Events {
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/events/EnabledEventsStrategy", DoNotGenerateAcw=true)]
	internal class EnabledEventsStrategyInvoker : EnabledEventsStrategy {

		public EnabledEventsStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning this type makes GetType() equal ThresholdType for invoker instances. Inherited
		/// methods such as SendEvents therefore take the plain virtual call and reach the Java
		/// object's own override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EnabledEventsStrategyInvoker); }
		}

		static IntPtr id_getFilesSender;
		static IntPtr id_configureRollover_I;
		[global::Android.Runtime.Register ("configureRollover", "(I)V", "GetConfigureRollover_IHandler")]
		public override unsafe void ConfigureRollover (int rolloverIntervalSeconds)
		{
			if (id_configureRollover_I == IntPtr.Zero)
				id_configureRollover_I = JNIEnv.GetMethodID (class_ref, "configureRollover", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The interval is passed as a JNI int with no range check.
				__args [0] = new JValue (rolloverIntervalSeconds);
				JNIEnv.CallVoidMethod (  Handle, id_configureRollover_I, __args);
			} finally {
			}
		}

		static IntPtr id_recordEvent_Ljava_lang_Object_;
		[global::Android.Runtime.Register ("recordEvent", "(Ljava/lang/Object;)V", "GetRecordEvent_Ljava_lang_Object_Handler")]
		public override unsafe void RecordEvent (global::Java.Lang.Object eventParam)
		{
			if (id_recordEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_recordEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "recordEvent", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (eventParam);
				JNIEnv.CallVoidMethod (  Handle, id_recordEvent_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		public override unsafe global::Bindings.FabricSdk.Services.Events.IFilesSender FilesSender {
			[global::Android.Runtime.Register ("getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;", "GetGetFilesSenderHandler")]
			get {
				if (id_getFilesSender == IntPtr.Zero)
					id_getFilesSender = JNIEnv.GetMethodID (class_ref, "getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;");
				try {
					// TransferLocalRef gives the wrapper ownership of the returned local
					// reference; a null sender comes back as null.
					return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IFilesSender> (JNIEnv.CallObjectMethod (  Handle, id_getFilesSender), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
