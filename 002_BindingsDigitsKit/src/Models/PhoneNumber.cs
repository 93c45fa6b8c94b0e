/*
 * Wraps a Java phone number object, exposing its country code, country ISO and number as managed
 * strings, plus the static emptyPhone factory. Each instance getter caches its method ID. It calls
 * Java virtually when the object is exactly PhoneNumber and nonvirtually on the bound class for
 * managed subclasses. The Get...Handler factories and n_ callbacks work in the other direction:
 * they let Java calls reach managed overrides and turn the managed strings those overrides return
 * into new Java strings.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Models
{
	[Register("com/digits/sdk/android/models/PhoneNumber", DoNotGenerateAcw = true)]
	public class PhoneNumber : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Callback delegates are built once and kept in statics; the method IDs stay at
		/// IntPtr.Zero until first use.
		/// </summary>
		static Delegate cb_getCountryCode;
		static IntPtr id_getCountryCode;
		static Delegate cb_getCountryIso;
		static IntPtr id_getCountryIso;
		static IntPtr id_emptyPhone;
		static Delegate cb_getPhoneNumber;
		static IntPtr id_getPhoneNumber;
		static IntPtr id_isCountryValid_Lcom_digits_sdk_android_models_PhoneNumber_;
		static IntPtr id_isValid_Lcom_digits_sdk_android_models_PhoneNumber_;

		protected PhoneNumber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/models/PhoneNumber", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(PhoneNumber); }
		}

		static Delegate GetGetCountryCodeHandler()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCountryCode);
			return cb_getCountryCode;
		}

		static IntPtr n_GetCountryCode(IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference and reads the managed property, which may be a
			// subclass override. It returns a new Java string local reference for JNI to pass back
			// to the Java caller.
			PhoneNumber self = Java.Lang.Object.GetObject<PhoneNumber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.CountryCode);
		}

		public virtual string CountryCode
		{
			[Register("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get
			{
				if (id_getCountryCode == IntPtr.Zero)
					id_getCountryCode = JNIEnv.GetMethodID(class_ref, "getCountryCode", "()Ljava/lang/String;");
				// Exact type: an ordinary virtual call. Subclass: a nonvirtual call to the Java
				// implementation, so it does not loop back through n_GetCountryCode into the
				// override; in that case the method ID is looked up each time.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCountryCode), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCountryCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCountryIsoHandler()
		{
			if (cb_getCountryIso == null)
				cb_getCountryIso = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCountryIso);
			return cb_getCountryIso;
		}

		static IntPtr n_GetCountryIso(IntPtr jnienv, IntPtr native__this)
		{
			PhoneNumber self = Java.Lang.Object.GetObject<PhoneNumber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.CountryIso);
		}

		public virtual string CountryIso
		{
			[Register("getCountryIso", "()Ljava/lang/String;", "GetGetCountryIsoHandler")]
			get
			{
				if (id_getCountryIso == IntPtr.Zero)
					id_getCountryIso = JNIEnv.GetMethodID(class_ref, "getCountryIso", "()Ljava/lang/String;");
				// Same dispatch choice as CountryCode.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCountryIso), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCountryIso", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("emptyPhone", "()Lcom/digits/sdk/android/models/PhoneNumber;", "")]
		public static PhoneNumber EmptyPhone()
		{
			if (id_emptyPhone == IntPtr.Zero)
				id_emptyPhone = JNIEnv.GetStaticMethodID(class_ref, "emptyPhone", "()Lcom/digits/sdk/android/models/PhoneNumber;");
			// Static call on the class. The returned local reference is taken over by the wrapper.
			IntPtr handle = JNIEnv.CallStaticObjectMethod(class_ref, id_emptyPhone);
			return Java.Lang.Object.GetObject<PhoneNumber>(handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetPhoneNumberHandler()
		{
			if (cb_getPhoneNumber == null)
				cb_getPhoneNumber = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPhoneNumber);
			return cb_getPhoneNumber;
		}

		static IntPtr n_GetPhoneNumber(IntPtr jnienv, IntPtr native__this)
		{
			PhoneNumber self = Java.Lang.Object.GetObject<PhoneNumber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, so a subclass override supplies the value Java receives,
			// converted into a fresh Java string.
			return JNIEnv.NewString(self.GetPhoneNumber());
		}

		[Register("getPhoneNumber", "()Ljava/lang/String;", "GetGetPhoneNumberHandler")]
		public virtual string GetPhoneNumber()
		{
			if (id_getPhoneNumber == IntPtr.Zero)
				id_getPhoneNumber = JNIEnv.GetMethodID(class_ref, "getPhoneNumber", "()Ljava/lang/String;");
			// Same virtual versus nonvirtual split as the getters above, for the same recursion
			// reason.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPhoneNumber), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPhoneNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
