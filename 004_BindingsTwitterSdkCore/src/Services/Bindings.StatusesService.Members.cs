/*
 * Forwards each .NET call to the Java method of the same name on the wrapped service object and
 * hands the Java result back as a Retrofit ICall. Every method follows one path: resolve and cache
 * its JNI method ID on first use, pack the arguments into a stack array in signature order,
 * invoke, then wrap the returned local reference. Parameters are boxed Java types, so each slot
 * carries an object handle rather than a primitive value. Strings are the only arguments turned
 * into new JNI objects here, and each is deleted in finally once the call returns or throws. The
 * ICall describes a request, and under Retrofit it runs only when the caller executes or enqueues
 * it.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services {

	partial class IStatusesServiceInvoker {

		public unsafe global::Square.Retrofit2.ICall Destroy (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean)
		{
			// The cached ID is zero until the first call, when GetMethodID resolves it from
			// class_ref by name and JNI signature. Later calls skip the lookup, so the signature
			// string must match the Java method exactly.
			if (id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "destroy", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// The slot count and order must follow the signature string, because JNI reads
				// arguments by position only: here the Long goes to slot 0 and the Boolean to slot
				// 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (boolean);
				// CallObjectMethod yields a local reference, and TransferLocalRef gives it to the
				// ICall wrapper, which then owns its release, so this method never deletes it.
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall HomeTimeline (global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3, global::Java.Lang.Boolean boolean4)
		{
			// HomeTimeline uses its own cached ID field, separate from every other method here,
			// because a JNI method ID is tied to one name and signature pair.
			if (id_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "homeTimeline", "(Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// Seven slots in signature order put the Integer at 0, the two Longs at 1 and 2,
				// and four Booleans at 3 to 6. Swapping two parameters without changing the
				// signature would hand Java an object of the wrong boxed type.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (integer);
				__args [1] = new JValue (longParam);
				__args [2] = new JValue (longParam2);
				__args [3] = new JValue (boolean);
				__args [4] = new JValue (boolean2);
				__args [5] = new JValue (boolean3);
				__args [6] = new JValue (boolean4);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_homeTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall Lookup (string stringParam, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3)
		{
			if (id_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "lookup", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			// The .NET string becomes a new JNI local string before the try, so the finally block
			// has a handle to delete whether the Java call returns or throws.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [4];
				// Slot 0 takes the JNI string handle, not the .NET string, and the three Booleans
				// follow at 1 to 3.
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (boolean);
				__args [2] = new JValue (boolean2);
				__args [3] = new JValue (boolean3);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_lookup_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is needed only for the call, so it is released
				// right after, which keeps repeated calls from piling up local references.
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}

		public unsafe global::Square.Retrofit2.ICall MentionsTimeline (global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3)
		{
			if (id_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "mentionsTimeline", "(Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// Six slots use the same layout as RetweetsOfMe: an Integer, two Longs, then three
				// Booleans. HomeTimeline has this layout plus a fourth Boolean.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (integer);
				__args [1] = new JValue (longParam);
				__args [2] = new JValue (longParam2);
				__args [3] = new JValue (boolean);
				__args [4] = new JValue (boolean2);
				__args [5] = new JValue (boolean3);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_mentionsTimeline_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall Retweet (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean)
		{
			// Retweet, Unretweet and Destroy share the (Long, Boolean) shape, yet each resolves
			// and caches a separate ID because the Java method names differ.
			if (id_retweet_Ljava_lang_Long_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_retweet_Ljava_lang_Long_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "retweet", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (boolean);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_retweet_Ljava_lang_Long_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall RetweetsOfMe (global::Java.Lang.Integer integer, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3)
		{
			if (id_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "retweetsOfMe", "(Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// Both Long slots carry handles of java.lang.Long objects, matching the
				// Ljava/lang/Long; entries in the signature rather than the primitive J type.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (integer);
				__args [1] = new JValue (longParam);
				__args [2] = new JValue (longParam2);
				__args [3] = new JValue (boolean);
				__args [4] = new JValue (boolean2);
				__args [5] = new JValue (boolean3);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_retweetsOfMe_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall Show (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3)
		{
			if (id_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// Four slots put the Long at 0 and the three Booleans at 1 to 3, as in the
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (boolean);
				__args [2] = new JValue (boolean2);
				__args [3] = new JValue (boolean3);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_show_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall Unretweet (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean)
		{
			if (id_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "unretweet", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// Two slots mirror Retweet, with the Long at 0 and the Boolean at 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (boolean);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_unretweet_Ljava_lang_Long_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall Update (string stringParam, global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean, global::Java.Lang.Double doubleParam, global::Java.Lang.Double doubleParam2, string stringParam2, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3, string stringParam3)
		{
			if (id_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_ == IntPtr.Zero)
				id_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;)Lretrofit2/Call;");
			// All three JNI strings are created before the try, so every handle the finally block
			// deletes has already been assigned.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			IntPtr native_stringParam3 = JNIEnv.NewString (stringParam3);
			try {
				// Nine slots mix two kinds of handle. The strings go to 0, 5 and 8 as fresh JNI
				// strings, while the Long, Booleans and Doubles at 1 to 4, 6 and 7 pass the
				// handles of their existing Java objects.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (longParam);
				__args [2] = new JValue (boolean);
				__args [3] = new JValue (doubleParam);
				__args [4] = new JValue (doubleParam2);
				__args [5] = new JValue (native_stringParam2);
				__args [6] = new JValue (boolean2);
				__args [7] = new JValue (boolean3);
				__args [8] = new JValue (native_stringParam3);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_update_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each string has its own DeleteLocalRef, and dropping one would leave that local
				// reference alive after this method returns.
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
				JNIEnv.DeleteLocalRef (native_stringParam3);
			}
		}

		public unsafe global::Square.Retrofit2.ICall UserTimeline (global::Java.Lang.Long longParam, string stringParam, global::Java.Lang.Integer integer, global::Java.Lang.Long longParam2, global::Java.Lang.Long longParam3, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2, global::Java.Lang.Boolean boolean3, global::Java.Lang.Boolean boolean4)
		{
			if (id_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "userTimeline", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			// Only one string is converted here, the second parameter, and it is created before
			// the try so finally always has it to delete.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (longParam);
				// Unlike Lookup and Update, the string is not first: its handle goes to slot 1,
				// after the leading Long at slot 0.
				__args [1] = new JValue (native_stringParam);
				__args [2] = new JValue (integer);
				__args [3] = new JValue (longParam2);
				__args [4] = new JValue (longParam3);
				__args [5] = new JValue (boolean);
				__args [6] = new JValue (boolean2);
				__args [7] = new JValue (boolean3);
				__args [8] = new JValue (boolean4);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_userTimeline_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The ICall returned above holds its own reference, so releasing the string's
				// local reference here does not affect it.
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}
	}
}
