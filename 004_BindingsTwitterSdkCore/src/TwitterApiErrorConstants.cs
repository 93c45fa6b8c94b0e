/*
 * Exposes the Java class's integer error codes as C# constants, each registered under its Java
 * field name. It also carries the JNI plumbing needed to wrap or create an instance of that class.
 * Reading the constants needs no Java object.
 */
using Android.Runtime;
using Java.Lang;
using System;
using Bindings.TwitterSdk.Core.Services;
using Android.Util;
using Java.IO;
using Android.Content;
using Android.Database;
using Java.Interop;
using Bindings.TwitterSdk.Core;

namespace Bindings.TwitterSdk.Core
{
	 
	 
	[Register ("com/twitter/sdk/android/core/TwitterApiErrorConstants", DoNotGenerateAcw = true)]
	public class TwitterApiErrorConstants : Java.Lang.Object
	{
		/// <summary>
		/// These values are C# const, so they are copied into calling assemblies at compile time. A
		/// changed value reaches those assemblies only after they are rebuilt.
		/// </summary>
		[Register ("CLIENT_NOT_PRIVILEGED")]
		public const int ClientNotPrivileged = 87;
		[Register ("COULD_NOT_AUTHENTICATE")]
		public const int CouldNotAuthenticate = 32;
		[Register ("CREATE_ACCOUNT_INVALID_NUMERIC_PIN_PARAMETER")]
		public const int CreateAccountInvalidNumericPinParameter = 44;
		[Register ("DEVICE_ALREADY_REGISTERED")]
		public const int DeviceAlreadyRegistered = 285;
		/// <summary>
		/// This constant and CreateAccountInvalidNumericPinParameter share the value 44. They
		/// cannot both be case labels in one switch, and a code of 44 cannot tell them apart.
		/// </summary>
		[Register ("DEVICE_REGISTRATION_INVALID_INPUT")]
		public const int DeviceRegistrationInvalidInput = 44;
		[Register ("DEVICE_REGISTRATION_RATE_EXCEEDED")]
		public const int DeviceRegistrationRateExceeded = 299;
		[Register ("EMAIL_ALREADY_REGISTERED")]
		public const int EmailAlreadyRegistered = 120;
		[Register ("EXPIRED_LOGIN_VERIFICATION_REQUEST")]
		public const int ExpiredLoginVerificationRequest = 235;
		[Register ("LOGIN_INCORRECT_CHALLENGE_RESPONSE")]
		public const int LoginIncorrectChallengeResponse = 236;
		[Register ("MISSING_LOGIN_VERIFICATION_REQUEST")]
		public const int MissingLoginVerificationRequest = 237;
		[Register ("OPERATOR_UNSUPPORTED")]
		public const int OperatorUnsupported = 286;
		[Register ("OVER_LIMIT_LOGIN_VERIFICATION_START")]
		public const int OverLimitLoginVerificationStart = 245;
		[Register ("PAGE_NOT_EXIST")]
		public const int PageNotExist = 34;
		[Register ("RATE_LIMIT_EXCEEDED")]
		public const int RateLimitExceeded = 88;
		[Register ("REGISTRATION_GENERAL_ERROR")]
		public const int RegistrationGeneralError = 284;
		[Register ("REGISTRATION_INVALID_INPUT")]
		public const int RegistrationInvalidInput = 300;
		[Register ("REGISTRATION_OPERATION_FAILED")]
		public const int RegistrationOperationFailed = 302;
		[Register ("REGISTRATION_PHONE_NORMALIZATION_FAILED")]
		public const int RegistrationPhoneNormalizationFailed = 303;
		[Register ("SPAMMER")]
		public const int Spammer = 240;
		/// <summary>
		/// The only negative value among these codes.
		/// </summary>
		[Register ("UNKNOWN_ERROR")]
		public const int UnknownError = -1;
		[Register ("USER_IS_NOT_SDK_USER")]
		public const int UserIsNotSdkUser = 269;

		/// <summary>
		/// Cached class reference, filled on the first class_ref access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterApiErrorConstants", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (TwitterApiErrorConstants); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance under the given ownership rule.
		/// </summary>
		protected TwitterApiErrorConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		 
		[ Android.Runtime.Register (".ctor", "()V", "")]
		public TwitterApiErrorConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is built from its own Java type by signature. The base class is built
				// through the cached no-argument constructor ID, allocating first and then running
				// the constructor once the handle is bound.
				if (GetType () != typeof (TwitterApiErrorConstants)) {
					SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		
	}
}
