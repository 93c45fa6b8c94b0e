/*
 * Exposes a Java library's invite key constants to managed code and wraps Java objects that
 * implement several callback and API interfaces so they can be used through managed interfaces.
 * Each invoker class checks a raw JNI handle against its Java interface before construction, keeps
 * a global reference to the object's runtime class, and releases it in Dispose. Calls coming from
 * Java land in static n_ methods, reached through lazily created and cached delegates; these turn
 * JNI handles into managed strings and objects, find the managed instance and call its interface
 * method. Calls going to Java look up a method ID on the stored class on first use and then invoke
 * it on the wrapped handle, so class_ref must already be set by the constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Bindings.DigitsKit {

	/// <summary>
	/// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for it; it is abstract and only carries constants.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/InvitesFactory", DoNotGenerateAcw=true)]
	public abstract class InvitesFactory : global::Java.Lang.Object {

		/// <summary>
		/// Each Register attribute names the Java static field whose value the constant repeats;
		/// the string must stay equal to the Java field's value, since keys read or written from
		/// either side have to match exactly.
		/// </summary>
		[Register ("DISPLAY_NAME_KEY")]
		public const string DisplayNameKey = "display_name";

		[Register ("EMAIL_KEY")]
		public const string EmailKey = "email";

		[Register ("PHONE_NUMBER_KEY")]
		public const string PhoneNumberKey = "phone_number";

		/// <summary>
		/// An internal constructor stops types outside this assembly from deriving from the class,
		/// and abstract stops direct instantiation, so the class is a holder for the three key
		/// constants.
		/// </summary>
		internal InvitesFactory ()
		{
		}
	}

	/// <summary>
	/// Registered to the same Java class as InvitesFactory and derived from it, so the constants
	/// can still be reached through this older name; the Obsolete attribute makes the compiler warn
	/// wherever it is used.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/InvitesFactory", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'InvitesFactory' type. This type will be removed in a future release.")]
	public abstract class InvitesFactoryConsts : InvitesFactory {

		/// <summary>
		/// A private constructor means no type can derive from this class or create it, so only its
		/// inherited constants are reachable.
		/// </summary>
		private InvitesFactoryConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/GuestAuthApiInterface", DoNotGenerateAcw=true)]
	internal partial class IGuestAuthApiInterfaceInvoker : global::Java.Lang.Object, IGuestAuthApiInterface {
		/// <summary>
		/// Static global class reference, found once when the type is initialised, used only by
		/// Validate to test whether an incoming handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/GuestAuthApiInterface");
		/// <summary>
		/// Returns the per-instance runtime class rather than java_class_ref, so it reflects the
		/// actual Java class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGuestAuthApiInterfaceInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, owned by this instance, created in
		/// the constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Goes through the shared object lookup, so an existing managed peer for the handle is
		/// reused instead of this invoker always being constructed; transfer says who owns the
		/// handle afterwards.
		/// </summary>
		public static IGuestAuthApiInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IGuestAuthApiInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor takes the handle,
		/// so a handle of the wrong Java type is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the handle's actual Java class as the source type, for example a
			// plain java.lang.Object handle would report that class rather than the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.GuestAuthApiInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete, so the same global
			// reference is never released twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Construction order: Validate checks the handle, the base constructor takes it according
		/// to transfer, then the body reads the class through Handle.
		/// </summary>
		public IGuestAuthApiInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive the current frame and be
			// used by later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field keeps the delegate reachable for as long as the type is loaded, so
		/// native code holding a pointer to it does not call into a collected object.
		/// </summary>
		static Delegate cb_account_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_account_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards; the Func has
		/// two leading IntPtr parameters for the JNI environment and the Java this, then one IntPtr
		/// per string argument, and a final IntPtr for the returned object reference.
		/// </summary>
		static Delegate GetAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_account_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_account_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Account_Ljava_lang_String_Ljava_lang_String_));
			return cb_account_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point called from Java: every incoming handle is read with DoNotTransfer because
		/// the references belong to the Java caller's frame and must not be released here.
		/// </summary>
		static IntPtr n_Account_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			// Finds or creates the managed object behind the Java this reference and dispatches
			// through the managed interface.
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IGuestAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference, which Java receives as
			// the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Account (stringParam, stringParam2));
			return __ret;
		}

		static Delegate cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Same caching pattern as the Account handler, with one more IntPtr parameter for the
		/// third string argument.
		/// </summary>
		static Delegate GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three string handles are each converted separately, keeping the Java argument order when
		/// passed to Auth.
		/// </summary>
		static IntPtr n_Auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_stringParam3)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IGuestAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			string stringParam3 = JNIEnv.GetString (native_stringParam3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Auth (stringParam, stringParam2, stringParam3));
			return __ret;
		}

		static Delegate cb_login_Ljava_lang_String_JLjava_lang_String_;
		IntPtr id_login_Ljava_lang_String_JLjava_lang_String_;

		/// <summary>
		/// In the descriptor, J is the JNI code for a Java long, so the delegate takes a long by
		/// value between the two string handles: env, this, string, long, string, giving five
		/// parameters plus the IntPtr return.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_login_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr> (n_Login_Ljava_lang_String_JLjava_lang_String_));
			return cb_login_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// longParam needs no conversion because a primitive long crosses JNI as a value, not as a
		/// reference.
		/// </summary>
		static IntPtr n_Login_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, long longParam, IntPtr native_stringParam2)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IGuestAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Login (stringParam, longParam, stringParam2));
			return __ret;
		}

		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The delegate has eight parameters plus the return: env, this, two strings, one
		/// java.lang.Boolean reference and three more strings.
		/// </summary>
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_boolean, IntPtr native_stringParam3, IntPtr native_stringParam4, IntPtr native_stringParam5)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IGuestAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			// java.lang.Boolean is a boxed object in the descriptor, so it arrives as a reference
			// and is wrapped as a Java object rather than read as a primitive bool.
			var boolean = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
			string stringParam3 = JNIEnv.GetString (native_stringParam3, JniHandleOwnership.DoNotTransfer);
			string stringParam4 = JNIEnv.GetString (native_stringParam4, JniHandleOwnership.DoNotTransfer);
			string stringParam5 = JNIEnv.GetString (native_stringParam5, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed to Register in the Java order, with the Boolean wrapper
			// fourth-from-last and between the second and third strings.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Register (stringParam, stringParam2, boolean, stringParam3, stringParam4, stringParam5));
			return __ret;
		}

		static Delegate cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		IntPtr id_verifyPin_Ljava_lang_String_JLjava_lang_String_;

		/// <summary>
		/// Same shape as the Login handler: string, long, string, returning an object reference.
		/// </summary>
		static Delegate GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr> (n_VerifyPin_Ljava_lang_String_JLjava_lang_String_));
			return cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		}

		static IntPtr n_VerifyPin_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, long longParam, IntPtr native_stringParam2)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IGuestAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyPin (stringParam, longParam, stringParam2));
			return __ret;
		}

	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/InviteActionCallback", DoNotGenerateAcw=true)]
	internal partial class IInviteActionCallbackInvoker : global::Java.Lang.Object, IInviteActionCallback {
		/// <summary>
		/// Same invoker structure as above, checked against the Java callback interface named here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/InviteActionCallback");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInviteActionCallbackInvoker); }
		}

		IntPtr class_ref;

		public static IInviteActionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteActionCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.InviteActionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInviteActionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// OnInvite returns void, so the delegate is an Action with env, this and three string
		/// handles, and nothing is converted back for Java.
		/// </summary>
		static Delegate GetOnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three string handles and forwards them in order to the managed callback;
		/// there is no return value.
		/// </summary>
		static void n_OnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnInvite (p0, p1, p2);
		}

	}

	/// <summary>
	/// This invoker also implements outbound calls: managed callers of Init and OnBackPressed are
	/// forwarded to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/InviteActivityDelegate", DoNotGenerateAcw=true)]
	internal class IInviteActivityDelegateInvoker : global::Java.Lang.Object, IInviteActivityDelegate {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/InviteActivityDelegate");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInviteActivityDelegateInvoker); }
		}

		IntPtr class_ref;

		public static IInviteActivityDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteActivityDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.InviteActivityDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInviteActivityDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// cb_init caches the inbound delegate for all instances, while id_init caches the Java
		/// method ID per instance because it is looked up on that instance's class_ref.
		/// </summary>
		static Delegate cb_init;
		IntPtr id_init;

		/// <summary>
		/// Action with only env and this, since init takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Init));
			return cb_init;
		}

		/// <summary>
		/// Called from Java; wraps the this reference without taking ownership and calls the
		/// managed Init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		/// <summary>
		/// Managed to Java call: the method ID is found on first use and reused on later calls.
		/// </summary>
		public void Init ()
		{
			// The descriptor "()V" means no parameters and void return; lookup uses class_ref,
			// which the constructor must have set.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			// Invokes the Java method on the wrapped object handle.
			JNIEnv.CallVoidMethod (Handle, id_init);
		}

		/// <summary>
		/// Same split as init: a shared inbound delegate and a per-instance cached method ID.
		/// </summary>
		static Delegate cb_onBackPressed;
		IntPtr id_onBackPressed;

		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnBackPressed));
			return cb_onBackPressed;
		}

		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressed ();
		}

		/// <summary>
		/// Looks up "onBackPressed" with "()V" on first call, then invokes it on the Java object,
		/// as Init does.
		/// </summary>
		public void OnBackPressed ()
		{
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBackPressed);
		}

	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/InviteFactoryMessageCallback", DoNotGenerateAcw=true)]
	internal partial class IInviteFactoryMessageCallbackInvoker : global::Java.Lang.Object, IInviteFactoryMessageCallback {
		/// <summary>
		/// Same invoker structure, checked against the message callback interface; it handles only
		/// the inbound call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/InviteFactoryMessageCallback");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInviteFactoryMessageCallbackInvoker); }
		}

		IntPtr class_ref;

		public static IInviteFactoryMessageCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteFactoryMessageCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.InviteFactoryMessageCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInviteFactoryMessageCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMessageGenerated_Ljava_lang_String_;
		IntPtr id_onMessageGenerated_Ljava_lang_String_;

		/// <summary>
		/// Action with env, this and one string handle, since the callback takes a single string
		/// and returns void.
		/// </summary>
		static Delegate GetOnMessageGenerated_Ljava_lang_String_Handler ()
		{
			if (cb_onMessageGenerated_Ljava_lang_String_ == null)
				cb_onMessageGenerated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnMessageGenerated_Ljava_lang_String_));
			return cb_onMessageGenerated_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string handle and hands it to the managed OnMessageGenerated.
		/// </summary>
		static void n_OnMessageGenerated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteFactoryMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageGenerated (stringParam);
		}

	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/InviteFactoryUrlCallback", DoNotGenerateAcw=true)]
	internal partial class IInviteFactoryUrlCallbackInvoker : global::Java.Lang.Object, IInviteFactoryUrlCallback {
		/// <summary>
		/// Same invoker structure as the message callback, checked against the URL callback
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/InviteFactoryUrlCallback");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInviteFactoryUrlCallbackInvoker); }
		}

		IntPtr class_ref;

		public static IInviteFactoryUrlCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteFactoryUrlCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.InviteFactoryUrlCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInviteFactoryUrlCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onUrlGenerated_Ljava_lang_String_;
		IntPtr id_onUrlGenerated_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the Action for the single-string URL callback.
		/// </summary>
		static Delegate GetOnUrlGenerated_Ljava_lang_String_Handler ()
		{
			if (cb_onUrlGenerated_Ljava_lang_String_ == null)
				cb_onUrlGenerated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnUrlGenerated_Ljava_lang_String_));
			return cb_onUrlGenerated_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the generated string handle and passes it to the managed OnUrlGenerated;
		/// nothing is returned to Java.
		/// </summary>
		static void n_OnUrlGenerated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			var __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.IInviteFactoryUrlCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			__this.OnUrlGenerated (stringParam);
		}

	}
}
