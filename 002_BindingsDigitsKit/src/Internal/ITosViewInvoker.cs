/*
 * Wraps a Java TosView so that SetText reaches the Java setText(int) method, and routes Java's
 * setText calls on a managed implementation through n_SetText_I. The class comes from the live
 * object, and the method ID is looked up on first use and then kept per instance.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/TosView", DoNotGenerateAcw=true)]
	internal partial class ITosViewInvoker : global::Java.Lang.Object, ITosView {
		IntPtr class_ref;

		public ITosViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITosViewInvoker); }
		}

		static Delegate cb_setText_I;
		static Delegate GetSetText_IHandler ()
		{
			if (cb_setText_I == null)
				cb_setText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetText_I);
			return cb_setText_I;
		}

		static void n_SetText_I (IntPtr jnienv, IntPtr native__this, int intParam)
		{
			var __this = global::Java.Lang.Object.GetObject<ITosView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetText (intParam);
		}

		IntPtr id_setText_I;
		public unsafe void SetText (int intParam)
		{
			if (id_setText_I == IntPtr.Zero)
				id_setText_I = JNIEnv.GetMethodID (class_ref, "setText", "(I)V");
			// One argument slot on the stack, holding the int as a Java int to match the "(I)V"
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intParam);
			JNIEnv.CallVoidMethod (Handle, id_setText_I, __args);
		}
	}
}
