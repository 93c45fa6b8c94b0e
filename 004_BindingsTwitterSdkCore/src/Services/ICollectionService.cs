/*
 * Binds the Java CollectionService interface for use from .NET, with one method that takes a
 * string, an integer and two longs and returns a Retrofit call.
 */
using System;
using Square.Retrofit2;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services
{
	[Register("com/twitter/sdk/android/core/services/CollectionService", "", "Bindings.TwitterSdk.Core.Services.ICollectionServiceInvoker")]
	public interface ICollectionService : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature takes boxed Integer and Long objects, so these parameters are Java
		/// wrapper types, not C# value types.
		/// </summary>
		[Register("collection", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;)Lretrofit2/Call;", "GetCollection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Handler:Bindings.TwitterSdk.Core.Services.ICollectionServiceInvoker, TwitterCore.Platform")]
		ICall Collection(string stringParam, global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2);
	}
}
