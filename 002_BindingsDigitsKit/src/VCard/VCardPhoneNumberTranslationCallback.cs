/*
 * Lets managed code hold a Java object that implements
 * com/digits/sdk/vcard/VCardPhoneNumberTranslationCallback as an
 * IVCardPhoneNumberTranslationCallback. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's own class as the threshold class until
 * Dispose releases it. The handler and n_ callback carry onValueReceived calls from Java into the
 * managed method and return its string to Java.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.VCard
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.digits.sdk.vcard']/interface[@name='VCardPhoneNumberTranslationCallback']"
	[Register ("com/digits/sdk/vcard/VCardPhoneNumberTranslationCallback", DoNotGenerateAcw=true)]
	internal partial class IVCardPhoneNumberTranslationCallbackInvoker : Java.Lang.Object, IVCardPhoneNumberTranslationCallback {
		IntPtr class_ref;

		public IVCardPhoneNumberTranslationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only for the current JNI frame; the
			// global copy lets class_ref outlive this call, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IVCardPhoneNumberTranslationCallbackInvoker); }
		}

		public static IVCardPhoneNumberTranslationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IVCardPhoneNumberTranslationCallback> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base constructor call, before this instance exists; an
		/// object that does not implement the interface is refused with an InvalidCastException
		/// naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.vcard.VCardPhoneNumberTranslationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from releasing the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z;

		static Delegate GetOnValueReceived_Ljava_lang_String_ILjava_lang_String_ZHandler ()
		{
			if (cb_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z == null)
				cb_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool, IntPtr>) n_OnValueReceived_Ljava_lang_String_ILjava_lang_String_Z);
			return cb_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z;
		}

		static IntPtr n_OnValueReceived_Ljava_lang_String_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, int intParam, IntPtr native_stringParam2, bool boolean)
		{
			DigitsKit.VCard.IVCardPhoneNumberTranslationCallback __this = Java.Lang.Object.GetObject<DigitsKit.VCard.IVCardPhoneNumberTranslationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			// NewString hands the managed result back to Java as a new java.lang.String reference.
			IntPtr __ret = JNIEnv.NewString (__this.OnValueReceived (stringParam, intParam, stringParam2, boolean));
			return __ret;
		}

		IntPtr id_onValueReceived_Ljava_lang_String_ILjava_lang_String_Z;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/vcard/VCardPhoneNumberTranslationCallback");
	}

}
