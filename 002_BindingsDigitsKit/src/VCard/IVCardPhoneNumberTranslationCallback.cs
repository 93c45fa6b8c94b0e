/*
 * Binds the Java VCardPhoneNumberTranslationCallback. An implementer's OnValueReceived takes a
 * string, an int, a string and a boolean, and returns a string to the Java caller.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard
{
	[Register ("com/digits/sdk/vcard/VCardPhoneNumberTranslationCallback", "", "Bindings.DigitsKit.VCard.IVCardPhoneNumberTranslationCallbackInvoker")]
	public interface IVCardPhoneNumberTranslationCallback : IJavaObject {
		[Register ("onValueReceived", "(Ljava/lang/String;ILjava/lang/String;Z)Ljava/lang/String;", "GetOnValueReceived_Ljava_lang_String_ILjava_lang_String_ZHandler:Bindings.DigitsKit.VCard.IVCardPhoneNumberTranslationCallbackInvoker, DigitsKit.Platform")]
		string OnValueReceived (string stringParam, int intParam, string stringParam2, bool boolean);
	}
	
}
