/*
 * Lets managed code call a Java object that implements the Logger interface through the ILogger
 * members, and holds static callbacks that carry Java calls into a managed ILogger. The
 * constructor first checks the handle against the interface class, then keeps a global reference
 * to the object's own runtime class. Every outgoing call looks up its JNI method ID against that
 * class on first use, caches it in an instance field, packs its arguments into a stack array and
 * calls through the object's Handle. Strings become local Java references that each call deletes
 * in a finally block, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk {
	[global::Android.Runtime.Register ("io/fabric/sdk/android/Logger", DoNotGenerateAcw=true)]
	internal class ILoggerInvoker : global::Java.Lang.Object, ILogger {

		/// <summary>
		/// Looked up once when the type is initialised and used only by Validate; unlike class_ref,
		/// it names the interface rather than an instance's class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/Logger");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: the
		/// method IDs below are looked up against it, and Dispose deletes it and sets it to
		/// IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base call, so a handle of the wrong type throws before the base
		/// constructor wraps it.
		/// </summary>
		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only for the current JNI
			// call. Promoting it to a global reference keeps the class for the life of this
			// wrapper, and the local one is deleted straight after so it does not stay in the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The base type reads ThresholdClass and ThresholdType; here the class is the runtime
		/// class held in class_ref rather than one looked up by name, so it is only meaningful
		/// until Dispose zeroes it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoggerInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to its managed ILogger through Java.Lang.Object.GetObject; transfer
		/// tells it whether ownership of the given JNI reference passes to the result.
		/// </summary>
		public static global::Bindings.FabricSdk.ILogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (handle, transfer);
		}

		/// <summary>
		/// Uses JNI IsInstanceOf against the interface class, so any Java class that implements it
		/// passes; otherwise the exception message names the instance's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.Logger"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposes the handle; zeroing
		/// class_ref makes a second Dispose skip the delete instead of releasing the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for the Java getLogLevel callback, built on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_getLogLevel;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetLogLevel on the first call and returns that
		/// same instance on every later call.
		/// </summary>
		static Delegate GetGetLogLevelHandler ()
		{
			if (cb_getLogLevel == null)
				cb_getLogLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLogLevel);
			return cb_getLogLevel;
		}

		/// <summary>
		/// Entry point that Java calls with its JNIEnv pointer and the receiving object. The object
		/// is mapped to its managed ILogger without taking its reference, and the int from LogLevel
		/// goes back unchanged.
		/// </summary>
		static int n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogLevel;
		}
		#pragma warning restore 0169

		static Delegate cb_setLogLevel_I;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching for the setter callback; its delegate type is an Action because
		/// setLogLevel returns nothing.
		/// </summary>
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed LogLevel setter as is; no range is checked
		/// here.
		/// </summary>
		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int intParam)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogLevel = intParam;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance: each new invoker looks them up again on first use,
		/// because the lookup runs against its own class_ref.
		/// </summary>
		IntPtr id_getLogLevel;
		IntPtr id_setLogLevel_I;
		public unsafe int LogLevel {
			get {
				if (id_getLogLevel == IntPtr.Zero)
					id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLogLevel);
			}
			set {
				// (I)V takes one int and returns void, so the single JValue slot holds that int.
				if (id_setLogLevel_I == IntPtr.Zero)
					id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)V");
				// stackalloc puts the argument array on the stack, so the call makes no heap
				// allocation; the array lives only until the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLogLevel_I, __args);
			}
		}

		static Delegate cb_d_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; lines up with the
		/// callback: JNIEnv pointer, receiver, then the two Java string references.
		/// </summary>
		static Delegate GetD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_d_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_d_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_D_Ljava_lang_String_Ljava_lang_String_);
			return cb_d_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings arrive as Java references owned by the caller. GetString with DoNotTransfer
		/// reads them into managed strings and leaves the references to the caller before the
		/// two-string D runs.
		/// </summary>
		static void n_D_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.D (stringParam, stringParam2);
		}
		#pragma warning restore 0169

		IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Each outgoing call follows the same order: look up the method ID if it is still zero,
		/// create local Java strings, fill the argument slots in descriptor order, make the call,
		/// then delete the strings in finally. That last step keeps local references from leaking
		/// when the Java call throws.
		/// </summary>
		public unsafe void D (string stringParam, string stringParam2)
		{
			// Two Java methods named d are called from this class; the descriptor
			// (Ljava/lang/String;Ljava/lang/String;)V picks the one with two String parameters and
			// no result.
			if (id_d_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				// Slot order must follow the descriptor: slot 0 holds the first String and slot 1
				// the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				JNIEnv.CallVoidMethod (Handle, id_d_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		/// <summary>
		/// Uses five IntPtr parameters: JNIEnv, receiver, two strings and the throwable.
		/// </summary>
		static Delegate GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_D_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// The throwable reference is mapped to a managed Java.Lang.Throwable with DoNotTransfer,
		/// so the caller keeps ownership of it, as it does with the strings.
		/// </summary>
		static void n_D_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_throwable)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.D (stringParam, stringParam2, throwable);
		}
		#pragma warning restore 0169

		IntPtr id_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// The three-argument overload adds a Throwable, which goes straight into its JValue slot.
		/// No local reference is made for it, so the finally block deletes only the two strings.
		/// </summary>
		public unsafe void D (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable)
		{
			if (id_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				__args [2] = new JValue (throwable);
				JNIEnv.CallVoidMethod (Handle, id_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_e_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the two-string e callback once; the cast to Action&lt;...&gt;
		/// fixes the native signature the delegate exposes to JNI.
		/// </summary>
		static Delegate GetE_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_e_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_e_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_E_Ljava_lang_String_Ljava_lang_String_);
			return cb_e_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the d callback, but it reaches the managed E overload that takes two
		/// strings.
		/// </summary>
		static void n_E_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.E (stringParam, stringParam2);
		}
		#pragma warning restore 0169

		IntPtr id_e_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method e with two strings; the method ID is looked up against class_ref
		/// once and reused by later calls on this instance.
		/// </summary>
		public unsafe void E (string stringParam, string stringParam2)
		{
			if (id_e_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_e_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				JNIEnv.CallVoidMethod (Handle, id_e_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Converts three references from Java before calling E: the two strings, then the
		/// throwable.
		/// </summary>
		static void n_E_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_throwable)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.E (stringParam, stringParam2, throwable);
		}
		#pragma warning restore 0169

		IntPtr id_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// Three-slot call to the Java method e that takes a Throwable; the slot order String,
		/// String, Throwable matches the descriptor.
		/// </summary>
		public unsafe void E (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable)
		{
			if (id_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				__args [2] = new JValue (throwable);
				JNIEnv.CallVoidMethod (Handle, id_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				// These deletes run after CallVoidMethod returns or throws; the Throwable slot is
				// left alone because the managed object still owns its reference.
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_i_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetI_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_i_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_i_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_I_Ljava_lang_String_Ljava_lang_String_);
			return cb_i_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_I_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.I (stringParam, stringParam2);
		}
		#pragma warning restore 0169

		IntPtr id_i_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Outgoing call to the Java method i with two String arguments, following the same
		/// look-up, pack, call and release order as D.
		/// </summary>
		public unsafe void I (string stringParam, string stringParam2)
		{
			if (id_i_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				JNIEnv.CallVoidMethod (Handle, id_i_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		/// <summary>
		/// The cache is per type, not per instance: this static field is shared by every invoker,
		/// unlike the method ID fields.
		/// </summary>
		static Delegate GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_I_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_I_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_throwable)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.I (stringParam, stringParam2, throwable);
		}
		#pragma warning restore 0169

		IntPtr id_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// Three-argument i call; the method ID for the Throwable overload is cached in its own
		/// field, separate from the two-string one.
		/// </summary>
		public unsafe void I (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable)
		{
			if (id_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				__args [2] = new JValue (throwable);
				JNIEnv.CallVoidMethod (Handle, id_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_isLoggable_Ljava_lang_String_I;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is a Func returning bool because isLoggable answers Java with true or
		/// false.
		/// </summary>
		static Delegate GetIsLoggable_Ljava_lang_String_IHandler ()
		{
			if (cb_isLoggable_Ljava_lang_String_I == null)
				cb_isLoggable_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsLoggable_Ljava_lang_String_I);
			return cb_isLoggable_Ljava_lang_String_I;
		}

		/// <summary>
		/// Parameters come in Java order, a String then an int. The int is passed to IsLoggable as
		/// received, and its bool result goes straight back to Java.
		/// </summary>
		static bool n_IsLoggable_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, int intParam)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoggable (stringParam, intParam);
		}
		#pragma warning restore 0169

		IntPtr id_isLoggable_Ljava_lang_String_I;
		public unsafe bool IsLoggable (string stringParam, int intParam)
		{
			// (Ljava/lang/String;I)Z takes a String and an int and returns a boolean, which is why
			// CallBooleanMethod is used.
			if (id_isLoggable_Ljava_lang_String_I == IntPtr.Zero)
				id_isLoggable_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "isLoggable", "(Ljava/lang/String;I)Z");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			// Only one string is created, so only one local reference is deleted; the return
			// inside try still runs the finally block before the bool reaches the caller.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (intParam);
				return JNIEnv.CallBooleanMethod (Handle, id_isLoggable_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}

		static Delegate cb_log_ILjava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetLog_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_log_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_log_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Log_ILjava_lang_String_Ljava_lang_String_);
			return cb_log_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Here the int comes first: Java calls with (int, String, String), so the callback takes
		/// intParam before the two string references.
		/// </summary>
		static void n_Log_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int intParam, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.Log (intParam, stringParam, stringParam2);
		}
		#pragma warning restore 0169

		IntPtr id_log_ILjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Log puts the int in slot 0 and the strings in slots 1 and 2, matching
		/// (ILjava/lang/String;Ljava/lang/String;)V; swapping them would pass values to the wrong
		/// Java parameters.
		/// </summary>
		public unsafe void Log (int intParam, string stringParam, string stringParam2)
		{
			if (id_log_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_log_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (intParam);
				__args [1] = new JValue (native_stringParam);
				__args [2] = new JValue (native_stringParam2);
				JNIEnv.CallVoidMethod (Handle, id_log_ILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_log_ILjava_lang_String_Ljava_lang_String_Z;
		#pragma warning disable 0169
		/// <summary>
		/// The boolean overload needs a six-parameter Action: JNIEnv, receiver, int, two strings
		/// and bool.
		/// </summary>
		static Delegate GetLog_ILjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_log_ILjava_lang_String_Ljava_lang_String_Z == null)
				cb_log_ILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_Log_ILjava_lang_String_Ljava_lang_String_Z);
			return cb_log_ILjava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Forwards the bool from Java unchanged to the four-argument managed Log.
		/// </summary>
		static void n_Log_ILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int intParam, IntPtr native_stringParam, IntPtr native_stringParam2, bool boolean)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.Log (intParam, stringParam, stringParam2, boolean);
		}
		#pragma warning restore 0169

		IntPtr id_log_ILjava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Uses four slots for (ILjava/lang/String;Ljava/lang/String;Z)V, filled as int, String,
		/// String, boolean in that order; only the two strings need releasing afterwards.
		/// </summary>
		public unsafe void Log (int intParam, string stringParam, string stringParam2, bool boolean)
		{
			if (id_log_ILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_log_ILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "log", "(ILjava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (intParam);
				__args [1] = new JValue (native_stringParam);
				__args [2] = new JValue (native_stringParam2);
				// The bool goes into the last slot as a JNI boolean, after both strings.
				__args [3] = new JValue (boolean);
				JNIEnv.CallVoidMethod (Handle, id_log_ILjava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_v_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetV_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_v_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_v_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_V_Ljava_lang_String_Ljava_lang_String_);
			return cb_v_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the two-string Java v method; it forwards to V after reading both strings
		/// without taking their references.
		/// </summary>
		static void n_V_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.V (stringParam, stringParam2);
		}
		#pragma warning restore 0169

		IntPtr id_v_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Outgoing two-string call to the Java method v, with its own cached method ID.
		/// </summary>
		public unsafe void V (string stringParam, string stringParam2)
		{
			if (id_v_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_v_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "v", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				JNIEnv.CallVoidMethod (Handle, id_v_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_V_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Three-reference callback for v: the strings and the throwable are all mapped with
		/// DoNotTransfer before V runs.
		/// </summary>
		static void n_V_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_throwable)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.V (stringParam, stringParam2, throwable);
		}
		#pragma warning restore 0169

		IntPtr id_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// Calls v with a Throwable, using the same three-slot layout as the d, e and i overloads
		/// but looked up under its own descriptor.
		/// </summary>
		public unsafe void V (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable)
		{
			if (id_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				__args [2] = new JValue (throwable);
				JNIEnv.CallVoidMethod (Handle, id_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_w_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern; after the first call this only reads
		/// cb_w_Ljava_lang_String_Ljava_lang_String_.
		/// </summary>
		static Delegate GetW_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_w_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_w_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_W_Ljava_lang_String_Ljava_lang_String_);
			return cb_w_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the two-string Java w method; the managed W receives the strings in the
		/// order Java passed them.
		/// </summary>
		static void n_W_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			__this.W (stringParam, stringParam2);
		}
		#pragma warning restore 0169

		IntPtr id_w_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Outgoing call to the Java method w with two Strings; as in the other overloads, the two
		/// local string references live only for this call.
		/// </summary>
		public unsafe void W (string stringParam, string stringParam2)
		{
			if (id_w_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_w_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				JNIEnv.CallVoidMethod (Handle, id_w_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

		static Delegate cb_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_W_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Final callback: maps the two strings and the throwable from Java and hands them to the
		/// three-argument W.
		/// </summary>
		static void n_W_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_throwable)
		{
			global::Bindings.FabricSdk.ILogger __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.W (stringParam, stringParam2, throwable);
		}
		#pragma warning restore 0169

		IntPtr id_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		/// <summary>
		/// Outgoing w call with a Throwable; the method ID is looked up under the three-parameter
		/// descriptor the first time and kept in the field above.
		/// </summary>
		public unsafe void W (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable)
		{
			if (id_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (native_stringParam2);
				__args [2] = new JValue (throwable);
				JNIEnv.CallVoidMethod (Handle, id_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				// Without these deletes, each call would leave two local references behind until
				// the current JNI frame ends, and repeated logging could fill the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}

	}
}
