using System;
using Android.Runtime;
using Java.Lang;

namespace Bindings.FabricSdk.Services.Events {
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/events/EnabledEventsStrategy", DoNotGenerateAcw=true)]
	internal class EnabledEventsStrategyInvoker : EnabledEventsStrategy {

		public EnabledEventsStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EnabledEventsStrategyInvoker); }
		}

		static IntPtr id_getFilesSender;
		public override unsafe global::Bindings.FabricSdk.Services.Events.IFilesSender FilesSender {
			[global::Android.Runtime.Register ("getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;", "GetGetFilesSenderHandler")]
			get {
				if (id_getFilesSender == IntPtr.Zero)
					id_getFilesSender = JNIEnv.GetMethodID (class_ref, "getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;");
				try {
					return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IFilesSender> (JNIEnv.CallObjectMethod (  Handle, id_getFilesSender), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
