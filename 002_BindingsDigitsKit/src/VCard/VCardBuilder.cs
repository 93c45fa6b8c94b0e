using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardBuilder']"
	[global::Android.Runtime.Register ("com/digits/sdk/vcard/VCardBuilder", DoNotGenerateAcw=true)]
	public partial class VCardBuilder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardBuilder']/field[@name='DEFAULT_EMAIL_TYPE']"
		[global::Android.Runtime.Register ("DEFAULT_EMAIL_TYPE")]
		public const int DefaultEmailType = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardBuilder']/field[@name='DEFAULT_PHONE_TYPE']"
		[global::Android.Runtime.Register ("DEFAULT_PHONE_TYPE")]
		public const int DefaultPhoneType = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardBuilder']/field[@name='VCARD_END_OF_LINE']"
		[global::Android.Runtime.Register ("VCARD_END_OF_LINE")]
		public const string VcardEndOfLine = "\r\n";

		/// <summary>
		/// Holds the JNI class reference for com/digits/sdk/vcard/VCardBuilder; it stays zero until
		/// class_ref is first read, and every later lookup reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/vcard/VCardBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this binding stands for; Clear compares the runtime type against ThresholdType to choose
		/// between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VCardBuilder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference in javaReference or leaves it with the caller.
		/// </summary>
		protected VCardBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		static IntPtr id_ctor_ILjava_lang_String_;
		static IntPtr id_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Each cb_ field keeps its wrapped delegate reachable from a static field, so it is not
		/// garbage-collected while Java can still call through it, and later handler requests reuse
		/// it instead of rebuilding it.
		/// </summary>
		static Delegate cb_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for appendEmailLine: the runtime asks for it when registering a managed
		/// subclass and binds the returned delegate as the Java native method. The cast to Action
		/// fixes the exact JNI parameter list (env, this, int, String, String, boolean) the
		/// callback must match.
		/// </summary>
		static Delegate GetAppendEmailLine_ILjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z == null)
				cb_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_AppendEmailLine_ILjava_lang_String_Ljava_lang_String_Z);
			return cb_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Runs when Java invokes appendEmailLine on the peer of a managed subclass. jnienv and
		/// native__this are the JNI environment and receiver; the int and boolean arrive already as
		/// values, while the two String handles still need converting.
		/// </summary>
		static void n_AppendEmailLine_ILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_label, IntPtr native_rawValue, bool isPrimary)
		{
			// DoNotTransfer because the receiver and argument handles belong to the Java caller's
			// frame, so the wrappers must not release them.
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			string rawValue = JNIEnv.GetString (native_rawValue, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of AppendEmailLine handles the call.
			__this.AppendEmailLine (type, label, rawValue, isPrimary);
		}
#pragma warning restore 0169

		static IntPtr id_appendEmails_Ljava_util_List_;
		static Delegate cb_appendEmails_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAppendEmails_Ljava_util_List_Handler ()
		{
			if (cb_appendEmails_Ljava_util_List_ == null)
				cb_appendEmails_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendEmails_Ljava_util_List_);
			return cb_appendEmails_Ljava_util_List_;
		}

		/// <summary>
		/// Same flow as the email callback, but this one returns a value: a Java List of
		/// ContentValues comes in and the managed result goes back as a JNI handle.
		/// </summary>
		static IntPtr n_AppendEmails_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentValuesList)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the java.util.List handle as an IList<ContentValues> for the
			// managed method without taking ownership of the handle.
			IList<global::Android.Content.ContentValues> contentValuesList = global::Android.Runtime.JavaList<global::Android.Content.ContentValues>.FromJniHandle (native_contentValuesList, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned object, which the JNI
			// caller receives as the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendEmails (contentValuesList));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_appendLine_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_appendLine_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendLine_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_appendLine_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_appendLine_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendLine_Ljava_lang_String_Ljava_lang_String_);
			return cb_appendLine_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string overload of appendLine; the Java overloads share one name, so the JNI
		/// signature in each member name is what keeps their fields and callbacks apart.
		/// </summary>
		static void n_AppendLine_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName, IntPtr native_rawValue)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
			string rawValue = JNIEnv.GetString (native_rawValue, JniHandleOwnership.DoNotTransfer);
			__this.AppendLine (propertyName, rawValue);
		}
#pragma warning restore 0169

		static IntPtr id_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ;
		static Delegate cb_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetAppendLine_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_AppendLine_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// The two booleans, needCharset and reallyUseQuotedPrintable, pass through unchanged to
		/// the managed AppendLine in the same order as the Java signature (String, String, boolean,
		/// boolean).
		/// </summary>
		static void n_AppendLine_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName, IntPtr native_rawValue, bool needCharset, bool reallyUseQuotedPrintable)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
			string rawValue = JNIEnv.GetString (native_rawValue, JniHandleOwnership.DoNotTransfer);
			__this.AppendLine (propertyName, rawValue, needCharset, reallyUseQuotedPrintable);
		}
#pragma warning restore 0169

		static IntPtr id_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ;
		static Delegate cb_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetAppendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZHandler ()
		{
			if (cb_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ == null)
				cb_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_AppendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ);
			return cb_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Five-argument overload: the parameter list handle becomes an IList&lt;string&gt; through
		/// JavaList and is placed between propertyName and rawValue exactly as in the Java
		/// signature.
		/// </summary>
		static void n_AppendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName, IntPtr native_parameterList, IntPtr native_rawValue, bool needCharset, bool reallyUseQuotedPrintable)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
			IList<string> parameterList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_parameterList, JniHandleOwnership.DoNotTransfer);
			string rawValue = JNIEnv.GetString (native_rawValue, JniHandleOwnership.DoNotTransfer);
			__this.AppendLine (propertyName, parameterList, rawValue, needCharset, reallyUseQuotedPrintable);
		}
#pragma warning restore 0169

		static IntPtr id_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_;
		static Delegate cb_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ == null)
				cb_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_);
			return cb_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the flagged appendLine overloads, this callback passes no booleans, only property
		/// name, parameter list and raw value.
		/// </summary>
		static void n_AppendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName, IntPtr native_parameterList, IntPtr native_rawValue)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
			IList<string> parameterList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_parameterList, JniHandleOwnership.DoNotTransfer);
			string rawValue = JNIEnv.GetString (native_rawValue, JniHandleOwnership.DoNotTransfer);
			__this.AppendLineWithCharsetAndQPDetection (propertyName, parameterList, rawValue);
		}
#pragma warning restore 0169

		static IntPtr id_appendNameProperties_Ljava_util_List_;
		static Delegate cb_appendNameProperties_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAppendNameProperties_Ljava_util_List_Handler ()
		{
			if (cb_appendNameProperties_Ljava_util_List_ == null)
				cb_appendNameProperties_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendNameProperties_Ljava_util_List_);
			return cb_appendNameProperties_Ljava_util_List_;
		}

		/// <summary>
		/// Same shape as the appendEmails callback: wraps the incoming list, calls
		/// AppendNameProperties, and returns the result as a local reference.
		/// </summary>
		static IntPtr n_AppendNameProperties_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentValuesList)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<global::Android.Content.ContentValues> contentValuesList = global::Android.Runtime.JavaList<global::Android.Content.ContentValues>.FromJniHandle (native_contentValuesList, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendNameProperties (contentValuesList));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_;
		static Delegate cb_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_;
#pragma warning disable 0169
		static Delegate GetAppendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_Handler ()
		{
			if (cb_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_ == null)
				cb_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_);
			return cb_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_;
		}

		static IntPtr n_AppendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentValuesList, IntPtr native_translationCallback)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<global::Android.Content.ContentValues> contentValuesList = global::Android.Runtime.JavaList<global::Android.Content.ContentValues>.FromJniHandle (native_contentValuesList, JniHandleOwnership.DoNotTransfer);
			// The callback argument becomes a managed IVCardPhoneNumberTranslationCallback; for a
			// plain Java implementation GetObject supplies an invoker around it, so AppendPhones
			// can call back into Java through the interface.
			DigitsKit.VCard.IVCardPhoneNumberTranslationCallback translationCallback = global::Java.Lang.Object.GetObject<DigitsKit.VCard.IVCardPhoneNumberTranslationCallback> (native_translationCallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendPhones (contentValuesList, translationCallback));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetAppendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AppendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// typeAsInteger is a boxed java.lang.Integer rather than an int, so the Java caller can
		/// pass null and AppendTelLine receives a Java.Lang.Integer object instead of a primitive.
		/// </summary>
		static void n_AppendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_typeAsInteger, IntPtr native_label, IntPtr native_encodedValue, bool isPrimary)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer typeAsInteger = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_typeAsInteger, JniHandleOwnership.DoNotTransfer);
			string label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			string encodedValue = JNIEnv.GetString (native_encodedValue, JniHandleOwnership.DoNotTransfer);
			__this.AppendTelLine (typeAsInteger, label, encodedValue, isPrimary);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clear with signature ()V, meaning no arguments and a void return; looked
		/// up on the first Clear call and reused afterwards.
		/// </summary>
		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.vcard']/class[@name='VCardBuilder']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {

				// If this object is exactly a VCardBuilder, a normal virtual Java call is enough.
				// For a managed subclass the Java peer's clear is wired back to n_Clear, so a
				// virtual call made from base.Clear() inside an override would re-enter that
				// override and recurse without end; calling the VCardBuilder implementation
				// non-virtually through ThresholdClass avoids this. That branch looks up its
				// method ID on every call rather than using id_clear.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			} finally {
			}
		}
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Clear, so the runtime can find it when a managed
		/// subclass overrides Clear and bind n_Clear as the Java side's native implementation.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entry point for Java calls to clear on a managed subclass's peer: finds the managed
		/// wrapper for native__this and calls Clear virtually, which reaches the subclass override.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			DigitsKit.VCard.VCardBuilder __this = global::Java.Lang.Object.GetObject<DigitsKit.VCard.VCardBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

	}
}
