/*
 * Declares the managed form of the Java EventTransform interface, whose only method turns an
 * object into a byte array, together with an invoker that carries calls to a Java implementation.
 * IEventTransformInvoker checks the wrapped object's class when it is built and keeps a global
 * reference to that object's runtime class. It calls toBytes through a method ID looked up against
 * that class. The static n_ToBytes path runs the other way, letting Java call a managed
 * implementation and turning its byte[] into a new Java array.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']"
	[Register ("io/fabric/sdk/android/services/events/EventTransform", "", "Bindings.FabricSdk.Services.Events.IEventTransformInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IEventTransform : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']/method[@name='toBytes' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		
		[global::Android.Runtime.Register ("toBytes", "(Ljava/lang/Object;)[B", "GetToBytes_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Events.IEventTransformInvoker, FabricSdk.Platform")]
		byte[] ToBytes (Java.Lang.Object p0);
		
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']"
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/events/EventTransform", DoNotGenerateAcw=true)]
	internal class IEventTransformInvoker : global::Java.Lang.Object, IEventTransform {
		
		/// <summary>
		/// Resolved once when the type initializes. Validate tests every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventTransform");
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IEventTransformInvoker); }
		}
		
		/// <summary>
		/// Global reference to the wrapped object's actual Java class. The constructor creates it,
		/// Dispose releases it, and method IDs are looked up against it.
		/// </summary>
		global::System.IntPtr class_ref;
		
		public static IEventTransform GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.IEventTransform> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement
		/// EventTransform throws InvalidCastException naming both types instead of producing a
		/// wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.EventTransform"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose skips
			// the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IEventTransformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid beyond this call, and the local one is freed at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_toBytes_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetToBytes_Ljava_lang_Object_Handler ()
		{
			if (cb_toBytes_Ljava_lang_Object_ == null)
				cb_toBytes_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToBytes_Ljava_lang_Object_);
			return cb_toBytes_Ljava_lang_Object_;
		}

		/// <summary>
		/// The callback signature is env, this and the object to convert. It returns the handle of
		/// the Java byte array.
		/// </summary>
		static IntPtr n_ToBytes_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			Bindings.FabricSdk.Services.Events.IEventTransform __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.IEventTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed result, and that handle is returned
			// to Java as the method's value.
			IntPtr __ret = JNIEnv.NewArray (__this.ToBytes (t));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// An instance field rather than static, because the ID is resolved against class_ref,
		/// which can differ from one wrapped object to another.
		/// </summary>
		IntPtr id_toBytes_Ljava_lang_Object_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']/method[@name='toBytes' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe byte[] ToBytes (Java.Lang.Object p0)
		{
			if (id_toBytes_Ljava_lang_Object_ == IntPtr.Zero)
				id_toBytes_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "toBytes", "(Ljava/lang/Object;)[B");
			// The jbyteArray returned by toBytes is read into a managed byte[] by GetArray<Byte>.
			if (GetType () == ThresholdType)
				return JNIEnv.GetArray<Byte> (JNIEnv.CallObjectMethod  (Handle, id_toBytes_Ljava_lang_Object_, new JValue (p0)));
			else
				return JNIEnv.GetArray<Byte> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBytes", "(Ljava/lang/Object;)[B"), new JValue (p0)));
		}
		
	}
	
}
