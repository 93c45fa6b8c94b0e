/*
 * Wraps a Java object that implements the Task interface so managed code can read and write its
 * error and finished state through JNI. The handle is checked against the Java type before the
 * base wrapper takes it. The object's own runtime class is then held by a global reference, which
 * backs every method lookup and is released on disposal. The Error and Finished properties call
 * the Java getters and setters, looking up each method ID on first use. The static n_ callbacks
 * run the other way: Java passes in a raw handle, and each callback finds the managed ITask for it
 * and forwards to the matching property.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency {
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/concurrency/Task", DoNotGenerateAcw=true)]
	internal class ITaskInvoker : Java.Lang.Object, ITask {

		/// <summary>
		/// Global reference to the Task interface class, resolved once when the type is first used;
		/// in this file only Validate reads it, for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/concurrency/Task");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface.
		/// Method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor argument, so a handle of the wrong type throws
		/// before the wrapper adopts it or takes ownership of it.
		/// </summary>
		public ITaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native call. It is promoted to a global reference, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITaskInvoker); }
		}

		public static global::Bindings.FabricSdk.Services.Concurrency.ITask GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Concurrency.ITask> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements Task, not just one exact class. On
			// failure the message names the class that was actually found.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.concurrency.Task"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero make a second Dispose skip the release, so the
			// global reference is deleted only once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getError callback. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getError;
		#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			// CreateDelegate wraps n_GetError so that a managed exception thrown inside it is
			// handed back to Java rather than unwinding through native frames.
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the calling JNI
			// frame, so the wrapper must not delete it.
			global::Bindings.FabricSdk.Services.Concurrency.ITask __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Concurrency.ITask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference for Java to receive; a null Error
			// becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
		#pragma warning restore 0169

		static Delegate cb_setError_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetSetError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_setError_Ljava_lang_Throwable_ == null)
				cb_setError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetError_Ljava_lang_Throwable_);
			return cb_setError_Ljava_lang_Throwable_;
		}

		static void n_SetError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			global::Bindings.FabricSdk.Services.Concurrency.ITask __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Concurrency.ITask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null throwable handle gives a null object here, so Error is set to null on the
			// Java side.
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.Error = throwable;
		}
		#pragma warning restore 0169

		/// <summary>
		/// These IDs are cached per instance rather than per type, because they come from this
		/// instance's own class_ref.
		/// </summary>
		IntPtr id_getError;
		IntPtr id_setError_Ljava_lang_Throwable_;
		public unsafe global::Java.Lang.Throwable Error {
			get {
				// A zero ID means the lookup has not happened yet. It is done once against the
				// concrete class and reused afterwards.
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Throwable;");
				// TransferLocalRef lets the wrapper own and free the local reference returned by
				// getError; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_setError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "setError", "(Ljava/lang/Throwable;)V");
				// A single stack-allocated JValue carries the argument, so nothing needs freeing
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setError_Ljava_lang_Throwable_, __args);
			}
		}

		/// <summary>
		/// Delegate for the isFinished callback, built lazily in the same way as the error
		/// callbacks.
		/// </summary>
		static Delegate cb_isFinished;
		#pragma warning disable 0169
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinished);
			return cb_isFinished;
		}

		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Concurrency.ITask __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Concurrency.ITask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Finished;
		}
		#pragma warning restore 0169

		static Delegate cb_setFinished_Z;
		#pragma warning disable 0169
		static Delegate GetSetFinished_ZHandler ()
		{
			if (cb_setFinished_Z == null)
				cb_setFinished_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFinished_Z);
			return cb_setFinished_Z;
		}

		static void n_SetFinished_Z (IntPtr jnienv, IntPtr native__this, bool boolean)
		{
			global::Bindings.FabricSdk.Services.Concurrency.ITask __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Concurrency.ITask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finished = boolean;
		}
		#pragma warning restore 0169

		IntPtr id_isFinished;
		IntPtr id_setFinished_Z;
		public unsafe bool Finished {
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				// Every read goes straight to Java; no value is cached on the managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_isFinished);
			}
			set {
				if (id_setFinished_Z == IntPtr.Zero)
					id_setFinished_Z = JNIEnv.GetMethodID (class_ref, "setFinished", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is packed as a JNI boolean to match the (Z)V signature of setFinished.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFinished_Z, __args);
			}
		}

	}
}
