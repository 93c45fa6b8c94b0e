/*
 * Exposes Java model classes to managed code through JNI: each class wraps a Java object handle,
 * resolves its Java class once through class_ref and caches method and field IDs in static fields
 * on first use. Property accessors on Card, Configuration and Coordinates read and write Java
 * fields directly or call Java getters. The static n_ methods run the other way, letting Java
 * invoke the managed ContainsKey, Get, Deserialize, Serialize and coordinate getters. Each
 * callback delegate is built lazily by its Get...Handler method and kept in a static field, and
 * every ID lookup passes class_ref so the class is resolved before any member is looked up.
 */
using System;
using System.Collections;
using Android.Runtime;
using GoogleGson;
using Java.Interop;
using Java.Lang.Reflect;

namespace Bindings.TwitterSdk.Core.Models
{
	[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/BindingValues", DoNotGenerateAcw = true)]
	
	public partial class BindingValues : global::Java.Lang.Object {
		/// <summary>
		/// Reference to the Java class, filled in by the first read of class_ref and reused
		/// afterwards by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over the
		/// reference in javaReference or leave it with the caller.
		/// </summary>
		protected BindingValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved on the first construction of an
		/// exact BindingValues and then reused.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_Ljava_util_Map_;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <java-signature>
		/// ()V
		/// </java-signature>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BindingValues () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so a second
			// Java object must not be created.
			if (((global::Android.Runtime.IJavaObject) this).Handle != IntPtr.Zero)
				return;
			
			try {
				// For a managed subclass the Java class to instantiate is the one generated for
				// that subclass, so the instance is created by type and signature rather than
				// through the cached BindingValues constructor ID.
				if (GetType () != typeof (BindingValues)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it before
					// FinishCreateInstance runs the constructor, so a call from Java back into
					// managed code during construction already finds this instance.
					// TransferLocalRef hands the returned local reference over to this wrapper.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject) this).Handle, "()V");
					return;
				}
				
				// The constructor ID is cached on first use; the lookup goes through class_ref,
				// which resolves the class if no earlier call has.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}
		
		/// <summary>
		/// Looks the class up by its JNI name on the first call and returns the cached handle on
		/// later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/BindingValues", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types this binding maps;
		/// comparing GetType() with ThresholdType tells an exact instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingValues); }
		}
		
		static Delegate cb_containsKey_Ljava_lang_String_;
		static IntPtr id_containsKey_Ljava_lang_String_;
		
		/// <summary>
		/// Creates the delegate Java uses for containsKey only once and caches it in the static
		/// field, so repeated registrations reuse the same wrapper around n_ContainsKey.
		/// </summary>
		static Delegate GetContainsKey_Ljava_lang_String_Handler ()
		{
			if (cb_containsKey_Ljava_lang_String_ == null)
				cb_containsKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Ljava_lang_String_);
			return cb_containsKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point called from Java: turns the receiver and key handles into a managed object
		/// and string, then returns the managed ContainsKey result. DoNotTransfer is used because
		/// both references belong to the JNI caller and must not be released here.
		/// </summary>
		static bool n_ContainsKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Bindings.TwitterSdk.Core.Models.BindingValues __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.BindingValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (key);
			return __ret;
		}
		
		static Delegate cb_get_Ljava_lang_String_;
		static IntPtr id_get_Ljava_lang_String_;
		
		/// <summary>
		/// Same lazy, cached delegate creation as for containsKey, here wrapping n_Get.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Marshals the key to a managed string, calls Get, and returns its result as a new local
		/// reference that Java receives as the method's return value.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Bindings.TwitterSdk.Core.Models.BindingValues __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.BindingValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (key));
			return __ret;
		}

	}

	[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/BindingValuesAdapter", DoNotGenerateAcw = true)]
	
	public partial class BindingValuesAdapter : global::Java.Lang.Object, global::GoogleGson.IJsonDeserializer, global::GoogleGson.IJsonSerializer {
		/// <summary>
		/// Cached Java class reference for BindingValuesAdapter, kept apart from the one in
		/// BindingValues.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		protected BindingValuesAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_ctor;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <java-signature>
		/// ()V
		/// </java-signature>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BindingValuesAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction path as BindingValues: return early when already bound, create a
			// subclass by its own Java type, otherwise call the cached no-argument constructor.
			if (((global::Android.Runtime.IJavaObject) this).Handle != IntPtr.Zero)
				return;
			
			try {
				if (GetType () != typeof (BindingValuesAdapter)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject) this).Handle, "()V");
					return;
				}
				
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/BindingValuesAdapter", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingValuesAdapter); }
		}
		
		static Delegate cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_;
		static IntPtr id_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_;
		
		/// <summary>
		/// Delegate for the Gson deserialize callback, created once; its Func takes the JNI
		/// environment, the receiver and the three Java arguments, and returns the result handle.
		/// </summary>
		static Delegate GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler ()
		{
			if (cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ == null)
				cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_);
			return cb_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_;
		}

		/// <summary>
		/// Wraps the JSON element, the target Java type and the deserialization context as managed
		/// objects without taking ownership, then hands the managed Deserialize result back to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_Deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x0, IntPtr native_x1, IntPtr native_x2)
		{
			global::Bindings.TwitterSdk.Core.Models.BindingValuesAdapter __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.BindingValuesAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var x0 = global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (native_x0, JniHandleOwnership.DoNotTransfer);
			var x1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_x1, JniHandleOwnership.DoNotTransfer);
			var x2 = global::Java.Lang.Object.GetObject<global::GoogleGson.IJsonDeserializationContext> (native_x2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deserialize (x0, x1, x2));
			return __ret;
		}
		
		static Delegate cb_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
		static IntPtr id_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
		
		/// <summary>
		/// Delegate for the Gson serialize callback, built once and cached like the deserialize
		/// one.
		/// </summary>
		static Delegate GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler ()
		{
			if (cb_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ == null)
				cb_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_);
			return cb_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_;
		}

		/// <summary>
		/// src arrives as a plain Java object because the Java serialize signature takes Object;
		/// the managed Serialize receives it unconverted together with the source type and the
		/// context.
		/// </summary>
		static IntPtr n_Serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_typeOfSrc, IntPtr native_context)
		{
			global::Bindings.TwitterSdk.Core.Models.BindingValuesAdapter __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.BindingValuesAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_src, JniHandleOwnership.DoNotTransfer);
			var typeOfSrc = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_typeOfSrc, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::GoogleGson.IJsonSerializationContext> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Serialize (src, typeOfSrc, context));
			return __ret;
		}
		
	}

	/// <summary>
	/// Wraps the Java Card object; both properties read and write Java fields directly by field ID
	/// instead of calling Java methods, so no Java code runs on access.
	/// </summary>
	[global::Android.Runtime.Register("com/twitter/sdk/android/core/models/Card", DoNotGenerateAcw = true)]
	public class Card : global::Java.Lang.Object {

		/// <summary>
		/// Field IDs looked up on first access and shared by all Card instances; they stay valid
		/// while the class is held through class_ref.
		/// </summary>
		static IntPtr bindingValues_jfieldId;
		static IntPtr name_jfieldId;

		internal static IntPtr java_class_handle;

		protected Card (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_models_BindingValues_Ljava_lang_String_;
		[global::Android.Runtime.Register ("bindingValues")]
		public global::Bindings.TwitterSdk.Core.Models.BindingValues BindingValues {
			// GetObjectField yields a local reference, and TransferLocalRef lets the returned
			// wrapper take it over so none is left behind.
			get {
				if (bindingValues_jfieldId == IntPtr.Zero)
					bindingValues_jfieldId = JNIEnv.GetFieldID (class_ref, "bindingValues", "Lcom/twitter/sdk/android/core/models/BindingValues;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Android.Runtime.IJavaObject) this).Handle, bindingValues_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.BindingValues> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (bindingValues_jfieldId == IntPtr.Zero)
					bindingValues_jfieldId = JNIEnv.GetFieldID (class_ref, "bindingValues", "Lcom/twitter/sdk/android/core/models/BindingValues;");
				// ToLocalJniHandle produces a new local reference for value, which the finally
				// block deletes whether or not SetField throws, so repeated sets do not fill the
				// local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, bindingValues_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Android.Runtime.IJavaObject) this).Handle, name_jfieldId);
				// GetString converts the Java string and, with TransferLocalRef, releases the
				// local reference it was given.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// NewString creates a Java string from value as a local reference, deleted right
				// after the field is set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Card", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Card); }
		}
	}

	/// <summary>
	/// Wraps the Java Configuration object with five field-backed properties; each accessor reads
	/// or writes its Java field directly, using a field ID cached on first use.
	/// </summary>
	[global::Android.Runtime.Register("com/twitter/sdk/android/core/models/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : global::Java.Lang.Object {


		static IntPtr dmTextCharacterLimit_jfieldId;
		static IntPtr nonUsernamePaths_jfieldId;
		static IntPtr photoSizeLimit_jfieldId;
		static IntPtr photoSizes_jfieldId;
		static IntPtr shortUrlLengthHttps_jfieldId;

		internal static IntPtr java_class_handle;
		
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_ctor_ILjava_util_List_JLcom_twitter_sdk_android_core_models_MediaEntity_Sizes_I;

		[global::Android.Runtime.Register ("dmTextCharacterLimit")]
		public int DmTextCharacterLimit {
			get {
				if (dmTextCharacterLimit_jfieldId == IntPtr.Zero)
					dmTextCharacterLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "dmTextCharacterLimit", "I");
				return JNIEnv.GetIntField (((global::Android.Runtime.IJavaObject) this).Handle, dmTextCharacterLimit_jfieldId);
			} set {
				if (dmTextCharacterLimit_jfieldId == IntPtr.Zero)
					dmTextCharacterLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "dmTextCharacterLimit", "I");
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, dmTextCharacterLimit_jfieldId, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("nonUsernamePaths")]
		public global::System.Collections.IList NonUsernamePaths {
			get {
				if (nonUsernamePaths_jfieldId == IntPtr.Zero)
					nonUsernamePaths_jfieldId = JNIEnv.GetFieldID (class_ref, "nonUsernamePaths", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Android.Runtime.IJavaObject) this).Handle, nonUsernamePaths_jfieldId);
				// JavaList.FromJniHandle presents the Java list through IList and takes over the
				// local reference from GetObjectField.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (nonUsernamePaths_jfieldId == IntPtr.Zero)
					nonUsernamePaths_jfieldId = JNIEnv.GetFieldID (class_ref, "nonUsernamePaths", "Ljava/util/List;");
				// Converts the managed list into a local reference to a Java list, deleted after
				// SetField in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, nonUsernamePaths_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("photoSizeLimit")]
		public long PhotoSizeLimit {
			get {
				// J is the JNI descriptor for a 64-bit Java long, so a C# long holds every value
				// without loss.
				if (photoSizeLimit_jfieldId == IntPtr.Zero)
					photoSizeLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "photoSizeLimit", "J");
				return JNIEnv.GetLongField (((global::Android.Runtime.IJavaObject) this).Handle, photoSizeLimit_jfieldId);
			} set {
				if (photoSizeLimit_jfieldId == IntPtr.Zero)
					photoSizeLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "photoSizeLimit", "J");
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, photoSizeLimit_jfieldId, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("photoSizes")]
		public global::Bindings.TwitterSdk.Core.Models.MediaEntity.Sizes PhotoSizes {
			get {
				if (photoSizes_jfieldId == IntPtr.Zero)
					photoSizes_jfieldId = JNIEnv.GetFieldID (class_ref, "photoSizes", "Lcom/twitter/sdk/android/core/models/MediaEntity$Sizes;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Android.Runtime.IJavaObject) this).Handle, photoSizes_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.MediaEntity.Sizes> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (photoSizes_jfieldId == IntPtr.Zero)
					photoSizes_jfieldId = JNIEnv.GetFieldID (class_ref, "photoSizes", "Lcom/twitter/sdk/android/core/models/MediaEntity$Sizes;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, photoSizes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("shortUrlLengthHttps")]
		public int ShortUrlLengthHttps {
			get {
				// Another 32-bit int field, accessed the same way as DmTextCharacterLimit.
				if (shortUrlLengthHttps_jfieldId == IntPtr.Zero)
					shortUrlLengthHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "shortUrlLengthHttps", "I");
				return JNIEnv.GetIntField (((global::Android.Runtime.IJavaObject) this).Handle, shortUrlLengthHttps_jfieldId);
			} set {
				if (shortUrlLengthHttps_jfieldId == IntPtr.Zero)
					shortUrlLengthHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "shortUrlLengthHttps", "I");
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, shortUrlLengthHttps_jfieldId, value);
				} finally {
				}
			}
		}


		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Configuration", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Configuration); }
		}
	}

	/// <summary>
	/// Wraps the Java Coordinates object: Latitude and Longitude call Java getter methods, while
	/// CoordinatesValue and Type access fields directly.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/twitter/sdk/android/core/models/Coordinates", DoNotGenerateAcw = true)]
	public class Coordinates : global::Java.Lang.Object {
		static Delegate cb_getLatitude;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for getLatitude, created once; the RegisterAttribute on the Latitude getter
		/// names this method, so the runtime can connect Java's getLatitude to n_GetLatitude for
		/// managed subclasses that override Latitude.
		/// </summary>
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Called from Java when getLatitude runs on a managed subclass; it reads the managed
		/// Latitude, which may be overridden, and returns it as a local reference to a
		/// java.lang.Double.
		/// </summary>
		static IntPtr n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Models.Coordinates __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Coordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Latitude);
		}
#pragma warning restore 0169

		static IntPtr id_getLatitude;
		/// <java-name>
		/// getLatitude
		/// </java-name>
		/// <java-signature>
		/// ()Ljava/lang/Double;
		/// </java-signature>
		public virtual unsafe global::Java.Lang.Double Latitude {
			[global::Android.Runtime.RegisterAttribute ("getLatitude", "()Ljava/lang/Double;", "GetGetLatitudeHandler")]
			get {
				// The method ID of getLatitude on this class is cached after the first call.
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()Ljava/lang/Double;");
				try {
					// An exact Coordinates instance uses a normal virtual call. A managed subclass
					// calls the method non-virtually on ThresholdClass so the Java base
					// implementation runs; a virtual call would reach the subclass's Java
					// override, which routes back into this getter and recurses without end. The
					// non-virtual branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Lang.Double> (JNIEnv.CallObjectMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_getLatitude), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Lang.Double> (JNIEnv.CallNonvirtualObjectMethod  (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatitude", "()Ljava/lang/Double;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLongitude;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for getLongitude, built once and cached like the latitude one.
		/// </summary>
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLongitude);
			return cb_getLongitude;
		}

		/// <summary>
		/// Mirror of n_GetLatitude for getLongitude, returning the managed Longitude as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Models.Coordinates __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Coordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Longitude);
		}
#pragma warning restore 0169

		static IntPtr id_getLongitude;
		/// <java-name>
		/// getLongitude
		/// </java-name>
		/// <java-signature>
		/// ()Ljava/lang/Double;
		/// </java-signature>
		public virtual unsafe global::Java.Lang.Double Longitude {
			[global::Android.Runtime.RegisterAttribute ("getLongitude", "()Ljava/lang/Double;", "GetGetLongitudeHandler")]
			get {
				// Same lookup and dispatch as Latitude, with its own cached method ID.
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()Ljava/lang/Double;");
				try {
					// The subclass branch again calls non-virtually to avoid re-entering the
					// managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Java.Lang.Double> (JNIEnv.CallObjectMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_getLongitude), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Java.Lang.Double> (JNIEnv.CallNonvirtualObjectMethod  (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLongitude", "()Ljava/lang/Double;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field IDs for the coordinates and type fields, resolved on first access and shared by
		/// all instances.
		/// </summary>
		static IntPtr coordinates_jfieldId;
		static IntPtr type_jfieldId;
		internal static IntPtr java_class_handle;

		protected Coordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// C# constants are inlined into callers at compile time, so code indexing the coordinates
		/// list with these names uses 1 and 0 directly; IndexLongitude at 0 puts that entry before
		/// IndexLatitude's.
		/// </summary>
		[global::Android.Runtime.Register ("INDEX_LATITUDE")]
		public const int IndexLatitude = (int) 1;

		[global::Android.Runtime.Register ("INDEX_LONGITUDE")]
		public const int IndexLongitude = (int) 0;

		/// <summary>
		/// A C# member may not share the name of its enclosing class, so the Java field coordinates
		/// appears as CoordinatesValue.
		/// </summary>
		[global::Android.Runtime.Register ("coordinates")]
		public global::System.Collections.IList CoordinatesValue {
			get {
				if (coordinates_jfieldId == IntPtr.Zero)
					coordinates_jfieldId = JNIEnv.GetFieldID (class_ref, "coordinates", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Android.Runtime.IJavaObject) this).Handle, coordinates_jfieldId);
				// The Java list is returned through IList, and the wrapper takes over the local
				// reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (coordinates_jfieldId == IntPtr.Zero)
					coordinates_jfieldId = JNIEnv.GetFieldID (class_ref, "coordinates", "Ljava/util/List;");
				// The local reference made from the managed list is deleted once SetField has run.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, coordinates_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_ctor_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_String_;
		[global::Android.Runtime.Register ("type")]
		public string Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Android.Runtime.IJavaObject) this).Handle, type_jfieldId);
				// GetString converts the Java string and releases the local reference passed in.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				// NewString makes a local Java string that the finally block deletes after the
				// field is written.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Android.Runtime.IJavaObject) this).Handle, type_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Resolves the Coordinates class on first use; the getters' method IDs and the field IDs
		/// are all looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Coordinates", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Coordinates); }
		}
	}
}
