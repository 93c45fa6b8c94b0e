/*
 * Binds the Java UserAuthApiInterface. Every member returns a Retrofit Call instead of a result,
 * so callers get each response by executing or enqueuing that Call. Parameters are plain strings,
 * boxed Java integers, booleans, or the model types CreatedInvite and Vcards. Each member is bound
 * by its exact JNI name and signature, and the signature must match the Java method for the
 * runtime lookup to succeed.
 */
using System;
using Android.Runtime;
using Bindings.DigitsKit.Models;
using Java.Lang;
using Square.Retrofit2;

namespace Bindings.DigitsKit
{
    [Register ("com/digits/sdk/android/UserAuthApiInterface", "", "Bindings.DigitsKit.IUserAuthApiInterfaceInvoker")]
	public interface IUserAuthApiInterface : IJavaObject {
		[Register ("deleteAll", "()Lretrofit2/Call;", "GetDeleteAllHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall DeleteAll ();
	
		[Register ("email", "(Ljava/lang/String;)Lretrofit2/Call;", "GetEmail_Ljava_lang_String_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall Email (string stringParam);
	
        /// <summary>
        /// The second argument is a boxed Java.Lang.Integer (JNI Ljava/lang/Integer;), not an int,
        /// so it may be null; for a value, pass for example new Java.Lang.Integer(100).
        /// UsersAndUploadedBy below takes the same argument types.
        /// </summary>
        [Register ("getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
        ICall GetContactsMatchesAsPhoneNumbers(string stringParam, Java.Lang.Integer integer);
	
        /// <summary>
        /// Signature (ZZ) takes two Java booleans, mapped to the C# bool parameters in the same
        /// order.
        /// </summary>
        [Register ("getInvites", "(ZZ)Lretrofit2/Call;", "GetGetInvites_ZZHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
        ICall GetInvites(bool boolean, bool boolean2);
	
        [Register ("joinNotify", "()Lretrofit2/Call;", "GetJoinNotifyHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
        ICall JoinNotify();
	
        /// <summary>
        /// CreatedInvite here and Vcards in Upload are model bindings from
        /// Bindings.DigitsKit.Models, matching the Java classes named in each signature.
        /// </summary>
        [Register ("recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;", "GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall RecordInvite (CreatedInvite createdInvite);
	
        [Register ("upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;", "GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall Upload (Vcards vcards);
	
        [Register ("usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
        ICall UsersAndUploadedBy(string stringParam, Java.Lang.Integer integer);
	
		[Register ("verifyAccount", "()Lretrofit2/Call;", "GetVerifyAccountHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall VerifyAccount ();
	}
}
