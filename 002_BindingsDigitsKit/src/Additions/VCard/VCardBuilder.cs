/*
 * Wraps the Java vCard builder so managed code can add email, telephone and raw property lines,
 * and whole lists of contact rows as emails, name properties or phones. String arguments become
 * Java local strings and managed lists become Java list handles, and each is released in a finally
 * block after the call. The three list-taking Append methods return the builder that the Java
 * method returns, wrapped as a managed VCardBuilder, so calls can be chained. Method IDs are
 * cached per overload. Each call goes virtual for the exact wrapper type and nonvirtual for
 * managed subclasses.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard {

	partial class VCardBuilder {
		/// <summary>
		/// Maps to appendEmailLine with signature (int, String, String, boolean) returning void;
		/// the connector name in the third argument lets Java reach a managed override.
		/// </summary>
		[Register ("appendEmailLine", "(ILjava/lang/String;Ljava/lang/String;Z)V", "GetAppendEmailLine_ILjava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void AppendEmailLine (int type, string label, string rawValue, bool isPrimary)
		{
			// Cached on first use; each overload has its own field because JNI method IDs differ
			// by signature.
			if (id_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "appendEmailLine", "(ILjava/lang/String;Ljava/lang/String;Z)V");
			// Both strings become local references before the try, so the finally block can
			// release them however the Java call ends.
			IntPtr native_label = JNIEnv.NewString (label);
			IntPtr native_rawValue = JNIEnv.NewString (rawValue);
			try {
				// Four slots, filled in the signature's order: int type, label, raw value, primary
				// flag.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_label);
				__args [2] = new JValue (native_rawValue);
				// A C# bool becomes a JNI boolean, matching the Z in the signature.
				__args [3] = new JValue (isPrimary);
				// Example: for a plain VCardBuilder wrapper, GetType() equals ThresholdType and
				// the virtual call runs. For a class MyBuilder derived from VCardBuilder the types
				// differ, so the nonvirtual call runs the Java appendEmailLine of ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_appendEmailLine_ILjava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendEmailLine", "(ILjava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				// Both local references are released here, since neither is needed once the Java
				// method has returned.
				JNIEnv.DeleteLocalRef (native_label);
				JNIEnv.DeleteLocalRef (native_rawValue);
			}
		}

		/// <summary>
		/// This is one of three appendLine overloads; the Java method chosen depends only on the
		/// JNI signature string, so each overload keeps its own descriptor and cached ID.
		/// </summary>
		[Register ("appendLine", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAppendLine_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AppendLine (string propertyName, string rawValue)
		{
			if (id_appendLine_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_appendLine_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendLine", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			IntPtr native_rawValue = JNIEnv.NewString (rawValue);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_propertyName);
				__args [1] = new JValue (native_rawValue);
				// Virtual call when the wrapper is exactly VCardBuilder, nonvirtual on
				// ThresholdClass otherwise, as in AppendEmailLine.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_appendLine_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendLine", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_propertyName);
				JNIEnv.DeleteLocalRef (native_rawValue);
			}
		}

		[Register ("appendLine", "(Ljava/lang/String;Ljava/lang/String;ZZ)V", "GetAppendLine_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe void AppendLine (string propertyName, string rawValue, bool needCharset, bool reallyUseQuotedPrintable)
		{
			// This overload's ID lives in a separate field with the ZZ suffix; sharing the
			// two-string overload's field would call the wrong Java method.
			if (id_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "appendLine", "(Ljava/lang/String;Ljava/lang/String;ZZ)V");
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			IntPtr native_rawValue = JNIEnv.NewString (rawValue);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_propertyName);
				__args [1] = new JValue (native_rawValue);
				// needCharset and reallyUseQuotedPrintable fill the last two slots, matching the
				// ZZ at the end of the descriptor.
				__args [2] = new JValue (needCharset);
				__args [3] = new JValue (reallyUseQuotedPrintable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_appendLine_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendLine", "(Ljava/lang/String;Ljava/lang/String;ZZ)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_propertyName);
				JNIEnv.DeleteLocalRef (native_rawValue);
			}
		}

		[Register ("appendLine", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZ)V", "GetAppendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZHandler")]
		public virtual unsafe void AppendLine (string propertyName, global::System.Collections.Generic.IList<string> parameterList, string rawValue, bool needCharset, bool reallyUseQuotedPrintable)
		{
			if (id_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "appendLine", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZ)V");
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			// The managed list is turned into a local Java list handle, which this method owns and
			// frees in the finally block.
			IntPtr native_parameterList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameterList);
			IntPtr native_rawValue = JNIEnv.NewString (rawValue);
			try {
				// Five slots in descriptor order: name, parameter list, raw value, then the two
				// flags.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_propertyName);
				__args [1] = new JValue (native_parameterList);
				__args [2] = new JValue (native_rawValue);
				__args [3] = new JValue (needCharset);
				__args [4] = new JValue (reallyUseQuotedPrintable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_appendLine_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendLine", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZ)V"), __args);
			} finally {
				// Three local references are released: the two strings and the list handle.
				JNIEnv.DeleteLocalRef (native_propertyName);
				JNIEnv.DeleteLocalRef (native_parameterList);
				JNIEnv.DeleteLocalRef (native_rawValue);
			}
		}

		/// <summary>
		/// Takes the same arguments as the five-argument appendLine minus the two flags, so Java
		/// receives only the name, parameter list and raw value.
		/// </summary>
		[Register ("appendLineWithCharsetAndQPDetection", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V", "GetAppendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void AppendLineWithCharsetAndQPDetection (string propertyName, global::System.Collections.Generic.IList<string> parameterList, string rawValue)
		{
			if (id_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "appendLineWithCharsetAndQPDetection", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V");
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			IntPtr native_parameterList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameterList);
			IntPtr native_rawValue = JNIEnv.NewString (rawValue);
			try {
				// Three slots for the three arguments, in descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_propertyName);
				__args [1] = new JValue (native_parameterList);
				__args [2] = new JValue (native_rawValue);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_appendLineWithCharsetAndQPDetection_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendLineWithCharsetAndQPDetection", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_propertyName);
				JNIEnv.DeleteLocalRef (native_parameterList);
				JNIEnv.DeleteLocalRef (native_rawValue);
			}
		}

		/// <summary>
		/// The type is a boxed Java Integer (Ljava/lang/Integer; in the descriptor), so it is
		/// passed as an object reference without conversion and is not released here; only the two
		/// strings are.
		/// </summary>
		[Register ("appendTelLine", "(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Z)V", "GetAppendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void AppendTelLine (global::Java.Lang.Integer typeAsInteger, string label, string encodedValue, bool isPrimary)
		{
			if (id_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "appendTelLine", "(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_label = JNIEnv.NewString (label);
			IntPtr native_encodedValue = JNIEnv.NewString (encodedValue);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (typeAsInteger);
				__args [1] = new JValue (native_label);
				__args [2] = new JValue (native_encodedValue);
				__args [3] = new JValue (isPrimary);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_appendTelLine_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendTelLine", "(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				JNIEnv.DeleteLocalRef (native_encodedValue);
			}
		}

		/// <summary>
		/// The Java method returns a VCardBuilder object, so the result is wrapped as a managed
		/// object rather than read as a primitive.
		/// </summary>
		[Register ("appendEmails", "(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder;", "GetAppendEmails_Ljava_util_List_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.VCard.VCardBuilder AppendEmails (global::System.Collections.Generic.IList<global::Android.Content.ContentValues> contentValuesList)
		{
			if (id_appendEmails_Ljava_util_List_ == IntPtr.Zero)
				id_appendEmails_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "appendEmails", "(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder;");
			// The list of ContentValues rows becomes a local Java list handle, released after the
			// call.
			IntPtr native_contentValuesList = global::Android.Runtime.JavaList<Android.Content.ContentValues>.ToLocalJniHandle (contentValuesList);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_contentValuesList);
				// GetObject takes over the returned local reference (TransferLocalRef), so that
				// reference is not deleted here; only the argument list handle is, in finally.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.VCard.VCardBuilder> (JNIEnv.CallObjectMethod (Handle, id_appendEmails_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.VCard.VCardBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendEmails", "(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentValuesList);
			}
		}

		[Register ("appendNameProperties", "(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder;", "GetAppendNameProperties_Ljava_util_List_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.VCard.VCardBuilder AppendNameProperties (global::System.Collections.Generic.IList<global::Android.Content.ContentValues> contentValuesList)
		{
			if (id_appendNameProperties_Ljava_util_List_ == IntPtr.Zero)
				id_appendNameProperties_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "appendNameProperties", "(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder;");
			IntPtr native_contentValuesList = global::Android.Runtime.JavaList<Android.Content.ContentValues>.ToLocalJniHandle (contentValuesList);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_contentValuesList);
				// Result handling matches AppendEmails: the returned local reference is handed to
				// the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.VCard.VCardBuilder> (JNIEnv.CallObjectMethod (Handle, id_appendNameProperties_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.VCard.VCardBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendNameProperties", "(Ljava/util/List;)Lcom/digits/sdk/vcard/VCardBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentValuesList);
			}
		}

		/// <summary>
		/// Besides the rows, this passes an object implementing the phone-number translation
		/// callback interface; it goes in as a Java object reference, so no local reference is
		/// created for it.
		/// </summary>
		[Register ("appendPhones", "(Ljava/util/List;Lcom/digits/sdk/vcard/VCardPhoneNumberTranslationCallback;)Lcom/digits/sdk/vcard/VCardBuilder;", "GetAppendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.VCard.VCardBuilder AppendPhones (global::System.Collections.Generic.IList<global::Android.Content.ContentValues> contentValuesList, DigitsKit.VCard.IVCardPhoneNumberTranslationCallback translationCallback)
		{
			if (id_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_ == IntPtr.Zero)
				id_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_ = JNIEnv.GetMethodID (class_ref, "appendPhones", "(Ljava/util/List;Lcom/digits/sdk/vcard/VCardPhoneNumberTranslationCallback;)Lcom/digits/sdk/vcard/VCardBuilder;");
			IntPtr native_contentValuesList = global::Android.Runtime.JavaList<Android.Content.ContentValues>.ToLocalJniHandle (contentValuesList);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_contentValuesList);
				// The callback fills the second slot, after the list, as the signature requires.
				__args [1] = new JValue (translationCallback);
				// The ID for the nonvirtual branch is looked up again on each call rather than
				// read from the cached field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.VCard.VCardBuilder> (JNIEnv.CallObjectMethod (Handle, id_appendPhones_Ljava_util_List_Lcom_digits_sdk_vcard_VCardPhoneNumberTranslationCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.VCard.VCardBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendPhones", "(Ljava/util/List;Lcom/digits/sdk/vcard/VCardPhoneNumberTranslationCallback;)Lcom/digits/sdk/vcard/VCardBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the list handle was created here, so it is the only reference released.
				JNIEnv.DeleteLocalRef (native_contentValuesList);
			}
		}
	}
}
