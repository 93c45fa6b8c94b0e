/*
 * Binds a generic Java interface that converts between a value and a string, plus
 * ISerializationStrategyInvoker, which wraps Java objects that implement it. The invoker's
 * Deserialize and Serialize cache a method ID, turn the argument into a JNI local reference, call
 * Java and free that reference in finally. The static n_ methods take calls from Java to a C#
 * implementation, converting strings in both directions. Java's T is erased, so values travel as
 * Java.Lang.Object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Persistence {
	// T is JavaTypeParameter
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='SerializationStrategy']"
	[Register ("io/fabric/sdk/android/services/persistence/SerializationStrategy", "", "Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ISerializationStrategy : global::Android.Runtime.IJavaObject {

		[Register ("deserialize", "(Ljava/lang/String;)Ljava/lang/Object;", "GetDeserialize_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker, FabricSdk.Platform")]
		global::Java.Lang.Object Deserialize (string stringParam);

		[Register ("serialize", "(Ljava/lang/Object;)Ljava/lang/String;", "GetSerialize_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker, FabricSdk.Platform")]
		string Serialize (global::Java.Lang.Object t);

	}

	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/persistence/SerializationStrategy", DoNotGenerateAcw=true)]
	internal class ISerializationStrategyInvoker : global::Java.Lang.Object, ISerializationStrategy {

		/// <summary>
		/// Used only by Validate to confirm that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/persistence/SerializationStrategy");

		/// <summary>
		/// Global reference to the object's runtime class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISerializationStrategy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISerializationStrategy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a mismatched handle throws InvalidCastException
			// before the wrapper takes ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.persistence.SerializationStrategy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISerializationStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which outlives this native
			// frame, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISerializationStrategyInvoker); }
		}

		/// <summary>
		/// Built once, on first request. GetDeserialize_Ljava_lang_String_Handler is named verbatim
		/// in the Register connector text, so its name must stay in step with that text.
		/// </summary>
		static Delegate cb_deserialize_Ljava_lang_String_;
#pragma warning disable 169
		static Delegate GetDeserialize_Ljava_lang_String_Handler ()
		{
			if (cb_deserialize_Ljava_lang_String_ == null)
				cb_deserialize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_Ljava_lang_String_);
			return cb_deserialize_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is borrowed, so GetString converts it to a C# string without
		/// releasing the Java reference; the C# result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Deserialize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deserialize (stringParam));
			return __ret;
		}
#pragma warning restore 169

#pragma warning disable 169
		/// <summary>
		/// Zero until the first Deserialize call looks the method up on class_ref.
		/// </summary>
		IntPtr id_deserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='SerializationStrategy']/method[@name='deserialize' and count(parameter)=1 and parameter[1]/@type='java.lang.String']"
		[Register ("deserialize", "(Ljava/lang/String;)Ljava/lang/Object;", "GetDeserialize_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker, FabricSdk.Platform")]
		public unsafe global::Java.Lang.Object Deserialize (string stringParam)
		{
			if (id_deserialize_Ljava_lang_String_ == IntPtr.Zero) {
				id_deserialize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Ljava/lang/String;)Ljava/lang/Object;");
			}

			// NewString creates a Java string as a local reference, and the finally block deletes
			// it even when the Java call throws.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_stringParam);
				// The returned object's local reference passes to the wrapper through
				// TransferLocalRef, so it needs no manual release.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_deserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
			}
		}
			
#pragma warning restore 169

		/// <summary>
		/// Same lazy first-request creation as the deserialize delegate.
		/// </summary>
		static Delegate cb_serialize_Ljava_lang_Object_;
#pragma warning disable 169
		static Delegate GetSerialize_Ljava_lang_Object_Handler ()
		{
			if (cb_serialize_Ljava_lang_Object_ == null)
				cb_serialize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_);
			return cb_serialize_Ljava_lang_Object_;
		}

		/// <summary>
		/// The object argument is borrowed from Java (DoNotTransfer). The C# Serialize result
		/// becomes a new Java string, whose local reference is returned to the caller.
		/// </summary>
		static IntPtr n_Serialize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Serialize (t));
			return __ret;
		}
#pragma warning restore 169

#pragma warning disable 169
		IntPtr id_serialize_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='SerializationStrategy']/method[@name='serialize' and count(parameter)=1 and parameter[1]/@type='java.lang.Object']"
		[Register ("serialize", "(Ljava/lang/Object;)Ljava/lang/String;", "GetSerialize_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker, FabricSdk.Platform")]
		public unsafe string Serialize (global::Java.Lang.Object t)
		{
			if (id_serialize_Ljava_lang_Object_ == IntPtr.Zero) {
				id_serialize_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/lang/Object;)Ljava/lang/String;");
			}

			// ToLocalJniHandle gives the argument its own local reference, deleted in finally
			// whether or not the call succeeds.
			IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_t);
				// GetString with TransferLocalRef reads the returned Java string into a C# string
				// and releases its local reference in the same step.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serialize_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_t);
			}
		}
			
#pragma warning restore 169


	}

}
