/*
 * Binds four Java classes of the sign-in SDK to .NET so that each side can call the other. Each
 * wrapper finds its Java class lazily through class_ref. Members compare GetType() with
 * ThresholdType to tell the bound type itself from a managed subclass. Calls from .NET go out
 * through cached JNI method IDs, and calls from Java come in through the static n_ methods. The
 * handler getters build each n_ delegate once and keep it in a static field.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	/// <summary>
	/// Maps this type to the Java class by its JNI name. DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type itself, so the existing Java class serves as its peer.
	/// </summary>
	[Register("com/digits/sdk/android/EmailRequestActivity", DoNotGenerateAcw = true)]
	public class EmailRequestActivity : DigitsActivity
	{
		/// <summary>
		/// Holds the Java class reference after the first read of class_ref. FindClass takes it by
		/// ref, so later reads reuse the cached value and skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/EmailRequestActivity", ref java_class_handle); }
		}

		/// <summary>
		/// Names the Java class whose own method bodies are called nonvirtually when the instance
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the exact managed type that members compare GetType() with. A match means the
		/// plain binding; any other type is a subclass whose Java peer is a different class.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(EmailRequestActivity); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected EmailRequestActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public EmailRequestActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a peer was attached before this body ran, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created by the subclass's type rather
			// than from class_ref, so that it belongs to that type's own Java class and not to the
			// plain Java class.
			if (GetType() != typeof(EmailRequestActivity))
			{
				// TransferLocalRef gives the new local reference to this wrapper, which becomes
				// its owner.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			// Looks up the constructor ID once and reuses it afterwards; zero means it has not
			// been resolved yet.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// StartCreateInstance allocates the object and FinishCreateInstance runs the ()V
			// constructor on it. Both run, in this order, before the handle is used.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}
	}

	[Register("com/digits/sdk/android/EmailRequestActivityDelegate", DoNotGenerateAcw = true)]
	internal partial class EmailRequestActivityDelegate : DigitsActivityDelegateImpl
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Keeps each delegate in a static field, so it is built once and stays referenced while
		/// Java can still call it. The id_ fields cache JNI method IDs and stay zero until first
		/// use.
		/// </summary>
		static Delegate cb_getLayoutId;
		static IntPtr id_getLayoutId;
		static Delegate cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
		static IntPtr id_init_Landroid_app_Activity_Landroid_os_Bundle_;
		static Delegate cb_isValid_Landroid_os_Bundle_;
		static IntPtr id_isValid_Landroid_os_Bundle_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/EmailRequestActivityDelegate", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(EmailRequestActivityDelegate); }
		}

		protected EmailRequestActivityDelegate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute on LayoutId names this getter. It returns the same wrapped
		/// delegate for n_GetLayoutId every time it is asked.
		/// </summary>
		static Delegate GetGetLayoutIdHandler()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetLayoutId));
			return cb_getLayoutId;
		}

		/// <summary>
		/// Java calls getLayoutId through here. It finds the managed object for the Java this
		/// without taking the caller's reference, then reads the managed LayoutId, so a .NET
		/// override supplies the answer.
		/// </summary>
		static int n_GetLayoutId(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<EmailRequestActivityDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.LayoutId;
		}

		public override int LayoutId
		{
			[Register("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get
			{
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID(class_ref, "getLayoutId", "()I");

				// On the plain binding this is a virtual call through the cached ID. On a subclass
				// it is a nonvirtual call to this Java class's own body, so the call does not come
				// back to the override. Example: for a class MyDelegate derived from this one,
				// GetType() is MyDelegate, not ThresholdType, so the second branch runs.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getLayoutId);
				// The method ID for this branch is looked up again on every call instead of being
				// cached.
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLayoutId", "()I"));
			}
		}

		static Delegate GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler()
		{
			if (cb_init_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_Init_Landroid_app_Activity_Landroid_os_Bundle_));
			return cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Receives a Java init(Activity, Bundle) call. Each argument is wrapped as its managed
		/// type without taking its reference, and both go to Init.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = Java.Lang.Object.GetObject<EmailRequestActivityDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
			var bundle = Java.Lang.Object.GetObject<Bundle>(native_p1, JniHandleOwnership.DoNotTransfer);
			self.Init(activity, bundle);
		}

		static Delegate GetIsValid_Landroid_os_Bundle_Handler()
		{
			if (cb_isValid_Landroid_os_Bundle_ == null)
				cb_isValid_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsValid_Landroid_os_Bundle_));
			return cb_isValid_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Receives a Java isValid(Bundle) call. The bool that IsValid returns goes back to Java as
		/// the method's result.
		/// </summary>
		static bool n_IsValid_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<EmailRequestActivityDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bundle = Java.Lang.Object.GetObject<Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
			return self.IsValid(bundle);
		}
	}

	[Register("com/digits/sdk/android/EmailRequestController", DoNotGenerateAcw = true)]
	internal partial class EmailRequestController : DigitsControllerImpl
	{
		internal static IntPtr java_class_handle;
		static Delegate cb_executeRequest_Landroid_content_Context_;
		static IntPtr id_executeRequest_Landroid_content_Context_;
		static Delegate cb_scribeControllerFailure;
		static IntPtr id_scribeControllerFailure;
		static Delegate cb_validateInput_Ljava_lang_CharSequence_;
		static IntPtr id_validateInput_Ljava_lang_CharSequence_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/EmailRequestController", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(EmailRequestController); }
		}

		protected EmailRequestController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static Delegate GetExecuteRequest_Landroid_content_Context_Handler()
		{
			if (cb_executeRequest_Landroid_content_Context_ == null)
				cb_executeRequest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ExecuteRequest_Landroid_content_Context_));
			return cb_executeRequest_Landroid_content_Context_;
		}

		/// <summary>
		/// Routes a Java executeRequest(Context) call to the managed ExecuteRequest. The context is
		/// wrapped while the caller keeps its reference.
		/// </summary>
		static void n_ExecuteRequest_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<EmailRequestController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.ExecuteRequest(context);
		}

		static Delegate GetScribeControllerFailureHandler()
		{
			if (cb_scribeControllerFailure == null)
				cb_scribeControllerFailure = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ScribeControllerFailure));
			return cb_scribeControllerFailure;
		}

		/// <summary>
		/// Java reaches a managed ScribeControllerFailure through here. The method takes no
		/// arguments, so only this is wrapped.
		/// </summary>
		static void n_ScribeControllerFailure(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<EmailRequestController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ScribeControllerFailure();
		}

		[Register("scribeControllerFailure", "()V", "GetScribeControllerFailureHandler")]
		public virtual void ScribeControllerFailure()
		{
			if (id_scribeControllerFailure == IntPtr.Zero)
				id_scribeControllerFailure = JNIEnv.GetMethodID(class_ref, "scribeControllerFailure", "()V");

			// Uses the same split as LayoutId: a virtual call for the plain binding, or a
			// nonvirtual call on ThresholdClass for a subclass, so the Java body runs instead of
			// looping back.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_scribeControllerFailure);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "scribeControllerFailure", "()V"));
		}

		static Delegate GetValidateInput_Ljava_lang_CharSequence_Handler()
		{
			if (cb_validateInput_Ljava_lang_CharSequence_ == null)
				cb_validateInput_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ValidateInput_Ljava_lang_CharSequence_));
			return cb_validateInput_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps the argument through the ICharSequence interface and returns the bool from
		/// ValidateInput to Java as validateInput's result.
		/// </summary>
		static bool n_ValidateInput_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<EmailRequestController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(native_p0, JniHandleOwnership.DoNotTransfer);
			return self.ValidateInput(input);
		}
	}

	[Register("com/digits/sdk/android/ErrorLoggingCallback", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public partial class ErrorLoggingCallback : Bindings.TwitterSdk.Core.Callback
	{
		// Java's type parameter T appears only in the JavaTypeParameters attribute. The managed
		// class is not generic, so results arrive as the non-generic Result.
		internal static IntPtr java_class_handle;
		static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
		static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/ErrorLoggingCallback", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ErrorLoggingCallback); }
		}

		protected ErrorLoggingCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler()
		{
			if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
				cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Failure_Lcom_twitter_sdk_android_core_TwitterException_));
			return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		}

		// Receives a Java failure(TwitterException) call. The exception is wrapped as its managed
		// binding type, borrowing the reference, and passed to Failure.
		static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var self = Java.Lang.Object.GetObject<ErrorLoggingCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var exception = Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.TwitterException>(native_e, JniHandleOwnership.DoNotTransfer);
			self.Failure(exception);
		}

		static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler()
		{
			if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
				cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Success_Lcom_twitter_sdk_android_core_Result_));
			return cb_success_Lcom_twitter_sdk_android_core_Result_;
		}

		// Receives a Java success(Result) call and wraps the result as the non-generic Result
		// binding, because T is not carried into .NET.
		static void n_Success_Lcom_twitter_sdk_android_core_Result_(IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var self = Java.Lang.Object.GetObject<ErrorLoggingCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Result>(native_result, JniHandleOwnership.DoNotTransfer);
			self.Success(result);
		}
	}
}
