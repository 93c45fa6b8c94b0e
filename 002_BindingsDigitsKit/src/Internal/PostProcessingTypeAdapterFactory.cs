/*
 * Exposes the nested Java PostProcessable interface to managed code: IPostProcessable declares
 * PostProcess, and IPostProcessableInvoker wraps Java objects that implement it. Managed calls go
 * through the invoker's JNI call, while Java calls into a managed implementation go through
 * n_PostProcess.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/PostProcessingTypeAdapterFactory", DoNotGenerateAcw=true)]
	public partial class PostProcessingTypeAdapterFactory : global::Java.Lang.Object {

		[Register ("com/digits/sdk/android/internal/PostProcessingTypeAdapterFactory$PostProcessable", "", "Bindings.DigitsKit.Internal.PostProcessingTypeAdapterFactory/IPostProcessableInvoker")]
		public partial interface IPostProcessable : IJavaObject {

			/// <summary>
			/// The third argument names the handler method together with the invoker type and
			/// assembly that hold it, which is how GetPostProcessHandler is found for a managed
			/// implementation.
			/// </summary>
			[Register ("postProcess", "()V", "GetPostProcessHandler:Bindings.DigitsKit.Internal.PostProcessingTypeAdapterFactory/IPostProcessableInvoker, DigitsKit.Platform")]
			void PostProcess ();
		}

		[global::Android.Runtime.Register ("com/digits/sdk/android/internal/PostProcessingTypeAdapterFactory$PostProcessable", DoNotGenerateAcw=true)]
		internal partial class IPostProcessableInvoker : global::Java.Lang.Object, IPostProcessable {
			IntPtr class_ref;

			public IPostProcessableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
				// The class is taken from the instance itself, so the method ID resolves against
				// the implementing object's own class and not the interface.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPostProcessableInvoker); }
			}

			static Delegate cb_postProcess;
			static Delegate GetPostProcessHandler ()
			{
				if (cb_postProcess == null)
					cb_postProcess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PostProcess);
				return cb_postProcess;
			}

			static void n_PostProcess (IntPtr jnienv, IntPtr native__this)
			{
				// Java still owns native__this, so it is wrapped without transfer before the
				// managed PostProcess runs.
				var __this = global::Java.Lang.Object.GetObject<IPostProcessable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PostProcess ();
			}

			IntPtr id_postProcess;
			public unsafe void PostProcess ()
			{
				if (id_postProcess == IntPtr.Zero)
					id_postProcess = JNIEnv.GetMethodID (class_ref, "postProcess", "()V");
				JNIEnv.CallVoidMethod (Handle, id_postProcess);
			}
		}
	}
}
