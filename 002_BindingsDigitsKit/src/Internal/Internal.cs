/*
 * Wraps Java classes of a phone-number sign-in SDK so that C# code can create, read and call them
 * through JNI. Each wrapper finds its Java class once through class_ref and caches that class in
 * java_class_handle. Method and field IDs are cached in static fields the first time they are
 * used, and raw JNI references are turned into managed peers with GetObject or GetString. Calls
 * from C# go to Java virtually for plain wrappers and nonvirtually through ThresholdClass for C#
 * subclasses. Calls from Java into overridden members come back through the n_ callbacks, which
 * the Get...Handler methods hand to the runtime. The event-details builder keeps country, language
 * and two boxed timestamps as Java fields, chains With... setters, builds a details object and
 * writes itself to a Parcel.
 */
using Android.Runtime;
using Android.OS;
using System;

namespace Bindings.DigitsKit.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='ButtonThemer']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/internal/ButtonThemer", DoNotGenerateAcw=true)]
	internal partial class ButtonThemer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that the first class_ref read fills in. The new modifier
		/// hides the base class field, so each wrapper type keeps a cache for its own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='ButtonThemer']/constructor[@name='ButtonThemer' and count(parameter)=1 and parameter[1][@type='android.content.res.Resources']]"
		static IntPtr id_ctor_Landroid_content_res_Resources_;

		/// <summary>
		/// Looks the Java class up by its JNI name on first access and stores it in
		/// java_class_handle, so later reads reuse that reference instead of searching again.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/ButtonThemer", ref java_class_handle);
			}
		}

		/// <summary>
		/// This type has no public constructor, so instances only come from wrapping Java objects
		/// that already exist. The transfer value decides whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected ButtonThemer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java class that the runtime pairs with this wrapper. Wrappers compare their runtime type
		/// with ThresholdType to choose between a virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; an instance whose runtime type differs from it
		/// is a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ButtonThemer); }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='ColorPrimaryImageView']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/internal/ColorPrimaryImageView", DoNotGenerateAcw=true)]
	public partial class ColorPrimaryImageView : global::Android.Widget.ImageView {
		/// <summary>
		/// Per-type cache of the image view's Java class, kept apart from the handle of the
		/// ImageView base class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='ColorPrimaryImageView']/constructor[@name='ColorPrimaryImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='ColorPrimaryImageView']/constructor[@name='ColorPrimaryImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='ColorPrimaryImageView']/constructor[@name='ColorPrimaryImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;

		/// <summary>
		/// Constructor method IDs, one per Java overload, each fetched on first use by its matching
		/// constructor and reused afterwards; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Same lazy lookup-and-cache of the Java class as in every wrapper here, using this type's
		/// own handle field.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/ColorPrimaryImageView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Three-argument overload. The base call leaves the wrapper with no handle, so this
		/// constructor must create the Java object itself before the view can be used.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public ColorPrimaryImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor. It is used both to find the constructor ID
			// and to pick the overload when a subclass instance is created.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			// A C# subclass needs a Java object of its own Java type, so that Java can reach its
			// overrides. StartCreateInstance is therefore given the managed type and the signature
			// rather than this class's cached constructor ID.
			if (((object) this).GetType () != typeof (ColorPrimaryImageView)) {
				// Allocation and construction are separate steps. TransferLocalRef hands the local
				// reference returned by StartCreateInstance to this wrapper, which keeps its own
				// reference and releases the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated with the same three
				// arguments, then returns so that the plain-type path below is skipped.
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}
			// Lazy lookup of the constructor ID. JNI method IDs stay fixed for a loaded class, so
			// two threads racing here would only both store the same value.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// Plain ColorPrimaryImageView: allocate an instance of exactly this Java class with
			// the cached constructor ID and take ownership of its reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the constructor after SetHandle, so Handle already names the new object when
			// the Java constructor executes.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}


		/// <summary>
		/// Two-argument overload, following the same subclass-or-plain pattern as above with the
		/// context and the attribute set only.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public ColorPrimaryImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Subclass path: create a Java object of the subclass's Java type, take its reference,
			// then construct it with both arguments.
			if (((object) this).GetType () != typeof (ColorPrimaryImageView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1));
				return;
			}
			// Looks up the two-argument constructor ID once, then allocates, takes ownership and
			// constructs as in the overload above.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}


		/// <summary>
		/// Context-only overload, with the same two paths and a single argument.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public ColorPrimaryImageView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Subclass path for the single-argument form.
			if (((object) this).GetType () != typeof (ColorPrimaryImageView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0));
				return;
			}
			// Plain path for the single-argument form, with its own cached constructor ID.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Wraps a Java view that already exists; the runtime uses it when it needs a C# peer for
		/// an object made on the Java side.
		/// </summary>
		protected ColorPrimaryImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java class used for nonvirtual dispatch and for telling plain instances apart from
		/// subclass instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to tell a plain wrapper from a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ColorPrimaryImageView); }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/internal/Dependencies", DoNotGenerateAcw=true)]
	public partial class Dependencies : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the Java static field singleton. Only the ID is kept; the value itself is
		/// read again on every access.
		/// </summary>
		static IntPtr singleton_jfieldId;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']/constructor[@name='Dependencies' and count(parameter)=0]"


		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']/method[@name='getInvitesFactory' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']/method[@name='setInvitesFactory' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.InvitesFactory']]"

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']/field[@name='singleton']"
		[Register ("singleton")]
		public static global::Bindings.DigitsKit.Internal.Dependencies Singleton {
			// Each read fetches the current Java static value, so a replacement made on the Java
			// side is seen here, and a null field yields null.
			get {
				if (singleton_jfieldId == IntPtr.Zero)
					singleton_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "singleton", "Lcom/digits/sdk/android/internal/Dependencies;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, singleton_jfieldId);
				// GetObject returns the managed peer already registered for this Java object, or
				// else a new wrapper. TransferLocalRef lets it release the local reference
				// returned by GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.Dependencies> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy class lookup shared by Singleton and the InvitesFactory property.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/Dependencies", ref java_class_handle);
			}
		}

		/// <summary>
		/// No public constructor, so instances are obtained by wrapping Java objects, as Singleton
		/// does.
		/// </summary>
		protected Dependencies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dependencies); }
		}

		/// <summary>
		/// Delegate used when Java calls getInvitesFactory on a C# subclass. It is kept in a static
		/// field so that it is built once and stays reachable while Java holds its native pointer.
		/// </summary>
		static Delegate cb_getInvitesFactory;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when it registers a
		/// subclass's overrides, and CreateDelegate wraps n_GetInvitesFactory so that managed
		/// exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetInvitesFactoryHandler ()
		{
			if (cb_getInvitesFactory == null)
				cb_getInvitesFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvitesFactory);
			return cb_getInvitesFactory;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer without taking the caller's reference,
		/// reads the possibly overridden C# InvitesFactory, and returns a new local reference for
		/// Java to own.
		/// </summary>
		static IntPtr n_GetInvitesFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Internal.Dependencies __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.Dependencies> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvitesFactory);
		}
#pragma warning restore 0169

		static Delegate cb_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_;
#pragma warning disable 0169
		static Delegate GetSetInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_Handler ()
		{
			if (cb_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ == null)
				cb_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_);
			return cb_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_;
		}

		/// <summary>
		/// Entry point from Java for setInvitesFactory, used when a C# subclass overrides the
		/// setter.
		/// </summary>
		static void n_SetInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invitesFactory)
		{
			global::Bindings.DigitsKit.Internal.Dependencies __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.Dependencies> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The factory reference belongs to the Java caller, so DoNotTransfer leaves it alone;
			// the result is typed as the IInvitesFactory interface wrapper.
			IInvitesFactory invitesFactory = global::Java.Lang.Object.GetObject<IInvitesFactory> (native_invitesFactory, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property reaches the virtual setter, so a C# override receives
			// the value.
			__this.InvitesFactory = invitesFactory;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, filled in on first use.
		/// </summary>
		static IntPtr id_getInvitesFactory;
		static IntPtr id_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_;
		/// <summary>
		/// Virtual so that C# subclasses may override it; the base implementation forwards to the
		/// Java methods.
		/// </summary>
		public virtual unsafe IInvitesFactory InvitesFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']/method[@name='getInvitesFactory' and count(parameter)=0]"
			[Register ("getInvitesFactory", "()Lcom/digits/sdk/android/InvitesFactory;", "GetGetInvitesFactoryHandler")]
			get {
				if (id_getInvitesFactory == IntPtr.Zero)
					id_getInvitesFactory = JNIEnv.GetMethodID (class_ref, "getInvitesFactory", "()Lcom/digits/sdk/android/InvitesFactory;");
				try {

					// A plain wrapper makes a virtual JNI call, so any Java override runs. A C#
					// subclass calls nonvirtually on ThresholdClass instead. A virtual call would
					// reach the subclass's Java type, come back through n_GetInvitesFactory to the
					// C# override, and loop if that override calls base. The method ID for the
					// nonvirtual path is looked up on every call.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IInvitesFactory> (JNIEnv.CallObjectMethod (Handle, id_getInvitesFactory), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IInvitesFactory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvitesFactory", "()Lcom/digits/sdk/android/InvitesFactory;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Dependencies']/method[@name='setInvitesFactory' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.InvitesFactory']]"
			[Register ("setInvitesFactory", "(Lcom/digits/sdk/android/InvitesFactory;)V", "GetSetInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_Handler")]
			set {
				if (id_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ == IntPtr.Zero)
					id_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ = JNIEnv.GetMethodID (class_ref, "setInvitesFactory", "(Lcom/digits/sdk/android/InvitesFactory;)V");
				try {
					// The single argument lives on the stack only for the duration of the JNI
					// call; building a JValue from the factory passes its Java handle.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same choice between a virtual and a nonvirtual call as in the getter, for
					// the same reason of avoiding re-entry.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvitesFactory", "(Lcom/digits/sdk/android/InvitesFactory;)V"), __args);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/internal/DigitsEventDetailsBuilder", DoNotGenerateAcw=true)]
	public partial class DigitsEventDetailsBuilder : global::Java.Lang.Object, global::Android.OS.IParcelable {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Cached field IDs. CREATOR is a static field; the other four are instance fields of the
		/// Java builder that the properties below read and write directly.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		static IntPtr authStartTime_jfieldId;
		static IntPtr country_jfieldId;
		static IntPtr currentTime_jfieldId;
		static IntPtr language_jfieldId;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/constructor[@name='DigitsEventDetailsBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DigitsEventDetailsBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached to this peer.
			// Creating another would leave two Java objects for one wrapper, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// C# subclass: create a Java object of the subclass's own Java type through the
				// no-argument constructor signature.
				if (((object) this).GetType () != typeof (DigitsEventDetailsBuilder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}
				// Plain builder: look up the no-argument constructor once, then allocate, take
				// ownership of the local reference and run the constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Parcelable creator taken from the Java class, which Android uses to rebuild a
			// builder from a Parcel. It is read fresh each time; only its field ID is cached.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/field[@name='authStartTime']"
		[Register ("authStartTime")]
		public global::Java.Lang.Long AuthStartTime {
			// Reads the Java field directly without going through withAuthStartTime. The field
			// holds a boxed Long, so a null field comes back as null rather than as zero.
			get {
				if (authStartTime_jfieldId == IntPtr.Zero)
					authStartTime_jfieldId = JNIEnv.GetFieldID (class_ref, "authStartTime", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authStartTime_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authStartTime_jfieldId == IntPtr.Zero)
					authStartTime_jfieldId = JNIEnv.GetFieldID (class_ref, "authStartTime", "Ljava/lang/Long;");
				// ToLocalJniHandle makes a new local reference for the value, and a null value
				// clears the field. The finally block frees that reference, because SetField does
				// not take it over and the JNI local-reference table is limited.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, authStartTime_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/field[@name='country']"
		[Register ("country")]
		public string Country {
			// GetString converts the Java string to a C# string, and TransferLocalRef deletes the
			// local reference that GetObjectField returned.
			get {
				if (country_jfieldId == IntPtr.Zero)
					country_jfieldId = JNIEnv.GetFieldID (class_ref, "country", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, country_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (country_jfieldId == IntPtr.Zero)
					country_jfieldId = JNIEnv.GetFieldID (class_ref, "country", "Ljava/lang/String;");
				// NewString makes a Java copy of the C# string as a local reference. The finally
				// block deletes it after SetField, whether or not SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, country_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/field[@name='currentTime']"
		[Register ("currentTime")]
		public global::Java.Lang.Long CurrentTime {
			// Same boxed-Long read as AuthStartTime, here for the currentTime field.
			get {
				if (currentTime_jfieldId == IntPtr.Zero)
					currentTime_jfieldId = JNIEnv.GetFieldID (class_ref, "currentTime", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, currentTime_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (currentTime_jfieldId == IntPtr.Zero)
					currentTime_jfieldId = JNIEnv.GetFieldID (class_ref, "currentTime", "Ljava/lang/Long;");
				// New local reference for the Long, freed in finally once the field is written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, currentTime_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/field[@name='language']"
		[Register ("language")]
		public string Language {
			// Same string-field read as Country, here for the language field.
			get {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, language_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				// Java copy of the language string, deleted after SetField.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, language_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/constructor[@name='DigitsEventDetailsBuilder' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/constructor[@name='DigitsEventDetailsBuilder' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Long']]"


		static IntPtr id_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/digits/sdk/android/events/DigitsEventDetails;", "GetBuildHandler")]
		public virtual unsafe Bindings.DigitsKit.Events.DigitsEventDetails Build ()
		{
			// Delegates to the Java build method and wraps the details object it returns; what
			// that object holds is decided on the Java side.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/digits/sdk/android/events/DigitsEventDetails;");
			try {

				// A plain builder makes a virtual call. A C# subclass makes a nonvirtual one, so
				// that an overriding Build that calls base does not re-enter itself through
				// n_Build.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Events.DigitsEventDetails> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Events.DigitsEventDetails> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/digits/sdk/android/events/DigitsEventDetails;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in Build's Register attribute, built once and cached like every other
		/// callback delegate here.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Java calls come here when a C# subclass overrides Build. It returns a new local
		/// reference to the details object for Java to own.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Returns the Java result unchanged. Parcelable uses this value to report special
			// contents such as file descriptors.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {

				// Same dispatch rule as Build, with an int result, so no reference handling is
				// needed.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Callback for a C# override of DescribeContents; the int goes straight back to Java with
		/// no conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each With... method sends one value to the Java builder and returns whatever builder
		/// Java gives back. Calls chain on one object as long as Java returns itself, and GetObject
		/// then returns the existing C# peer rather than a new wrapper.
		/// </summary>
		static IntPtr id_withAuthStartTime_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='withAuthStartTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withAuthStartTime", "(Ljava/lang/Long;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;", "GetWithAuthStartTime_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder WithAuthStartTime (global::Java.Lang.Long authStartTime)
		{
			if (id_withAuthStartTime_Ljava_lang_Long_ == IntPtr.Zero)
				id_withAuthStartTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "withAuthStartTime", "(Ljava/lang/Long;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;");
			// The Long becomes a local reference, zero for null, which is deleted in finally once
			// the call returns or throws.
			IntPtr native_authStartTime = JNIEnv.ToLocalJniHandle (authStartTime);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_authStartTime);

				// Virtual call for a plain builder and nonvirtual call for a subclass; the
				// returned builder's local reference is handed to GetObject to release.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallObjectMethod (Handle, id_withAuthStartTime_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAuthStartTime", "(Ljava/lang/Long;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_authStartTime);
			}
		}

		static Delegate cb_withAuthStartTime_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetWithAuthStartTime_Ljava_lang_Long_Handler ()
		{
			if (cb_withAuthStartTime_Ljava_lang_Long_ == null)
				cb_withAuthStartTime_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAuthStartTime_Ljava_lang_Long_);
			return cb_withAuthStartTime_Ljava_lang_Long_;
		}

		/// <summary>
		/// Callback for a C# override of WithAuthStartTime. It wraps Java's Long without taking its
		/// reference, calls the override and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_WithAuthStartTime_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authStartTime)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long authStartTime = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_authStartTime, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAuthStartTime (authStartTime));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withCountry_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='withCountry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCountry", "(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;", "GetWithCountry_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder WithCountry (string country)
		{
			if (id_withCountry_Ljava_lang_String_ == IntPtr.Zero)
				id_withCountry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withCountry", "(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;");
			// Java copy of the country string, deleted after the call. For example,
			// WithCountry("US") creates one local string, passes it, and frees it before returning
			// the builder.
			IntPtr native_country = JNIEnv.NewString (country);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_country);

				// Same dispatch and result wrapping as WithAuthStartTime.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallObjectMethod (Handle, id_withCountry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withCountry", "(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_country);
			}
		}

		static Delegate cb_withCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCountry_Ljava_lang_String_Handler ()
		{
			if (cb_withCountry_Ljava_lang_String_ == null)
				cb_withCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCountry_Ljava_lang_String_);
			return cb_withCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overriding WithCountry. The Java string is converted with DoNotTransfer
		/// because the caller still owns that reference.
		/// </summary>
		static IntPtr n_WithCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_country)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string country = JNIEnv.GetString (native_country, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCountry (country));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withCurrentTime_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='withCurrentTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withCurrentTime", "(Ljava/lang/Long;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;", "GetWithCurrentTime_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder WithCurrentTime (global::Java.Lang.Long currentTime)
		{
			if (id_withCurrentTime_Ljava_lang_Long_ == IntPtr.Zero)
				id_withCurrentTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "withCurrentTime", "(Ljava/lang/Long;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;");
			// Local reference for the current-time Long, freed in finally below.
			IntPtr native_currentTime = JNIEnv.ToLocalJniHandle (currentTime);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_currentTime);

				// Same dispatch as the other With... methods.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallObjectMethod (Handle, id_withCurrentTime_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withCurrentTime", "(Ljava/lang/Long;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_currentTime);
			}
		}

		static Delegate cb_withCurrentTime_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetWithCurrentTime_Ljava_lang_Long_Handler ()
		{
			if (cb_withCurrentTime_Ljava_lang_Long_ == null)
				cb_withCurrentTime_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCurrentTime_Ljava_lang_Long_);
			return cb_withCurrentTime_Ljava_lang_Long_;
		}

		/// <summary>
		/// Callback for an overriding WithCurrentTime; it follows the same wrap, call and return
		/// steps as n_WithAuthStartTime.
		/// </summary>
		static IntPtr n_WithCurrentTime_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentTime)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long currentTime = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_currentTime, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCurrentTime (currentTime));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withLanguage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='withLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withLanguage", "(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;", "GetWithLanguage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder WithLanguage (string language)
		{
			if (id_withLanguage_Ljava_lang_String_ == IntPtr.Zero)
				id_withLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withLanguage", "(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;");
			// Java copy of the language string, freed once the call returns.
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_language);

				// Same dispatch as the other With... methods.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallObjectMethod (Handle, id_withLanguage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withLanguage", "(Ljava/lang/String;)Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		static Delegate cb_withLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_withLanguage_Ljava_lang_String_ == null)
				cb_withLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithLanguage_Ljava_lang_String_);
			return cb_withLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overriding WithLanguage, converting the caller-owned string without
		/// deleting it.
		/// </summary>
		static IntPtr n_WithLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_language)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string language = JNIEnv.GetString (native_language, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLanguage (language));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='DigitsEventDetailsBuilder']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags)
		{
			// Cached ID of the instance method writeToParcel.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			try {
				// Two stack arguments: the Parcel's Java handle, and the flags as a plain int
				// because the Java method takes an int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (dest);
				// The cast passes the enum's underlying number unchanged, and n_WriteToParcel
				// casts it back.
				__args [1] = new JValue ((int) flags);

				// No local reference is created for dest, so unlike the With... methods there is
				// nothing to free afterwards.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Callback for an overriding WriteToParcel. It wraps the Java Parcel without owning it and
		/// turns the int flags back into the enum.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_;

		/// <summary>
		/// Wraps a builder that already exists in Java, such as one the With... methods return or
		/// one rebuilt from a Parcel.
		/// </summary>
		protected DigitsEventDetailsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/DigitsEventDetailsBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for the nonvirtual calls that subclasses make.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsEventDetailsBuilder); }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Alpha.Feature']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/internal/Alpha$Feature", DoNotGenerateAcw=true)]
	public sealed partial class AlphaFeature : global::Java.Lang.Enum {
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// JNI name of the nested Java enum, with a dollar sign between the outer and inner class,
		/// looked up once and cached.
		/// </summary>
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/Alpha$Feature", ref java_class_handle);
			}
		}

		/// <summary>
		/// The constructor is internal on a sealed class, so every AlphaFeature instance wraps a
		/// constant that exists on the Java side.
		/// </summary>
		internal AlphaFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlphaFeature); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Alpha.Feature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='Alpha.Feature']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/digits/sdk/android/internal/Alpha$Feature;", "")]
		public static unsafe global::Bindings.DigitsKit.Internal.AlphaFeature[] Values ()
		{
			// values() is static, so it is called on the class reference; its method ID is cached
			// after the first call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/digits/sdk/android/internal/Alpha$Feature;");
			try {
				// GetArray copies the Java array into a new managed array of AlphaFeature
				// wrappers, one for each constant in declaration order. TransferLocalRef frees the
				// array's local reference, and an enum with no constants gives an empty array.
				return (global::Bindings.DigitsKit.Internal.AlphaFeature[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Bindings.DigitsKit.Internal.AlphaFeature));
			} finally {
			}
		}
	}
}
