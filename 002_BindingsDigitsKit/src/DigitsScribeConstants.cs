/*
 * Exposes three Java enum types, Action, Component and Element, to C# as managed wrappers nested
 * inside a wrapper for their Java outer class. Each enum constant is a static property. On first
 * read it resolves a JNI field ID against its own type's class_ref and caches it, and on every
 * read it fetches the Java constant and turns it into a managed peer through
 * Java.Lang.Object.GetObject. class_ref caches a global class reference in java_class_handle, so
 * every field and method lookup of a nested type depends on it. Each type also has one instance
 * method that calls a no-argument Java getter and returns the resulting String.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsScribeConstants", DoNotGenerateAcw=true)]
	internal class DigitsScribeConstants : global::Java.Lang.Object {

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether it adopts the incoming reference or must make its own. The outer type has
		/// no class_ref, field or method of its own, so its role is to scope the three nested enum
		/// wrappers.
		/// </summary>
		protected DigitsScribeConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']"
		[Register ("com/digits/sdk/android/DigitsScribeConstants$Action", DoNotGenerateAcw=true)]
		internal sealed class Action : global::Java.Lang.Enum {


			/// <summary>
			/// Holds the JNI field ID of the Java CLICK constant; IntPtr.Zero means it has not been
			/// looked up yet, and after the first successful read it never changes.
			/// </summary>
			static IntPtr CLICK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='CLICK']"
			[Register ("CLICK")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Click {
				// First read of Click: CLICK_jfieldId is zero, so GetStaticFieldID runs and stores
				// the ID. Any later read skips that lookup and goes straight to
				// GetStaticObjectField, but the Java field itself is still read each time, not
				// cached.
				get {
					// The descriptor string must name the field's exact Java type, with '$'
					// marking the nested class; if it or the field name is wrong, the lookup fails
					// at runtime rather than at build time.
					if (CLICK_jfieldId == IntPtr.Zero)
						CLICK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLICK", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					// GetStaticObjectField returns a JNI local reference to the enum constant,
					// which is only valid on the current thread until it is released.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLICK_jfieldId);
					// TransferLocalRef hands ownership of the local reference to GetObject, which
					// returns the managed peer already registered for that Java object or builds
					// one through the internal Action(IntPtr, JniHandleOwnership) constructor.
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for DISABLE, filled lazily by the Disable getter below in the
			/// same way as Click.
			/// </summary>
			static IntPtr DISABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='DISABLE']"
			[Register ("DISABLE")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Disable {
				// Same lookup-then-fetch sequence as Click; only the Java field name differs, and
				// it must match the Java constant exactly because JNI names are case-sensitive.
				get {
					if (DISABLE_jfieldId == IntPtr.Zero)
						DISABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLE", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for ENABLE; each constant keeps its own ID field, so a lookup
			/// for one constant never fills another's.
			/// </summary>
			static IntPtr ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='ENABLE']"
			[Register ("ENABLE")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Enable {
				// Reads the Java ENABLE constant; because GetObject reuses a registered peer,
				// repeated reads give back the same managed wrapper for as long as that peer stays
				// registered.
				get {
					if (ENABLE_jfieldId == IntPtr.Zero)
						ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for ERROR, zero until Error is first read.
			/// </summary>
			static IntPtr ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Error {
				// The managed name Error maps to the Java field ERROR through the Register
				// attribute and the string passed to GetStaticFieldID; renaming the property does
				// not change which Java field is read.
				get {
					if (ERROR_jfieldId == IntPtr.Zero)
						ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for FAILURE; Component declares a FAILURE field of its own, but
			/// that ID belongs to a different class and is cached separately.
			/// </summary>
			static IntPtr FAILURE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='FAILURE']"
			[Register ("FAILURE")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Failure {
				// Reads Action.FAILURE; the descriptor names the Action type, so this ID cannot be
				// mixed up with Component.FAILURE.
				get {
					if (FAILURE_jfieldId == IntPtr.Zero)
						FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILURE", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for IMPRESSION.
			/// </summary>
			static IntPtr IMPRESSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='IMPRESSION']"
			[Register ("IMPRESSION")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Impression {
				// Same lazy ID lookup as the other constants; the first read also forces class_ref
				// to resolve the Java class if no earlier member has done so.
				get {
					if (IMPRESSION_jfieldId == IntPtr.Zero)
						IMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMPRESSION", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMPRESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for JOIN.
			/// </summary>
			static IntPtr JOIN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='JOIN']"
			[Register ("JOIN")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Join {
				// Reads the Java JOIN constant through the shared class_ref; a missing class or
				// field surfaces here as a Java exception on first access.
				get {
					if (JOIN_jfieldId == IntPtr.Zero)
						JOIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JOIN", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JOIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for SET.
			/// </summary>
			static IntPtr SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='SET']"
			[Register ("SET")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Set {
				// Reads the Java SET constant; the property name Set is an ordinary identifier
				// here, unrelated to a C# accessor.
				get {
					if (SET_jfieldId == IntPtr.Zero)
						SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for SUCCESS, the last constant exposed for Action.
			/// </summary>
			static IntPtr SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Action Success {
				// Reads the Java SUCCESS constant with the same lookup-then-fetch steps as every
				// other Action constant.
				get {
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/digits/sdk/android/DigitsScribeConstants$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Storage for the global reference to the Java Action class; FindClass fills it on the
			/// first read of class_ref and every Action member reads through it afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every field ID, method ID and threshold lookup in Action goes through this property,
			/// so it must resolve before any of them can work.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass with a ref handle looks the class up only while java_class_handle
					// is zero, stores a global reference there, and returns the cached handle on
					// later reads, so the lookup happens once per type.
					return JNIEnv.FindClass ("com/digits/sdk/android/DigitsScribeConstants$Action", ref java_class_handle);
				}
			}

			/// <summary>
			/// Called by GetObject when no managed peer exists yet for a Java Action; internal, so
			/// outside code obtains instances only through the static constants.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Gives the base class the Java class this wrapper binds to, which it uses when it
			/// needs a class handle for calls on this object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Pairs with ThresholdClass to name the managed type that corresponds to that Java
			/// class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Action); }
			}


			/// <summary>
			/// Cached JNI method ID for getAction; zero until GetAction is first called.
			/// </summary>
			static IntPtr id_getAction;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Action']/method[@name='getAction' and count(parameter)=0]"
			[Register ("getAction", "()Ljava/lang/String;", "")]
			public string GetAction ()
			{
				// The method ID is resolved against the Action class rather than the object's
				// runtime class; an ID found this way is valid for any Action instance.
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				// CallObjectMethod invokes getAction on this object's Handle and returns a local
				// reference to a Java String, which GetString converts to a C# string while taking
				// ownership of that reference.
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']"
		[Register ("com/digits/sdk/android/DigitsScribeConstants$Component", DoNotGenerateAcw=true)]
		internal sealed class Component : global::Java.Lang.Enum {


			/// <summary>
			/// Cached JNI field ID for Component's AUTH constant; each field in Component resolves
			/// against Component.class_ref, not Action's.
			/// </summary>
			static IntPtr AUTH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='AUTH']"
			[Register ("AUTH")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Auth {
				// Follows the same steps as Action's constants; inside Component the bare name
				// class_ref resolves to Component's own property, so only the descriptor and field
				// name differ.
				get {
					if (AUTH_jfieldId == IntPtr.Zero)
						AUTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTH", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for CONTACTS.
			/// </summary>
			static IntPtr CONTACTS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='CONTACTS']"
			[Register ("CONTACTS")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Contacts {
				// Reads the Java CONTACTS constant and returns its Component peer.
				get {
					if (CONTACTS_jfieldId == IntPtr.Zero)
						CONTACTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTACTS", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTACTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for EMAIL.
			/// </summary>
			static IntPtr EMAIL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='EMAIL']"
			[Register ("EMAIL")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Email {
				// Reads the Java EMAIL constant; the ID is looked up on first read and reused
				// afterwards.
				get {
					if (EMAIL_jfieldId == IntPtr.Zero)
						EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for Component's EMPTY; Element also has an EMPTY field with its
			/// own separate ID.
			/// </summary>
			static IntPtr EMPTY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='EMPTY']"
			[Register ("EMPTY")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Empty {
				// Reads Component.EMPTY; the name refers to a Java enum constant, not to an empty
				// managed value or a null.
				get {
					if (EMPTY_jfieldId == IntPtr.Zero)
						EMPTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMPTY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for Component's FAILURE, independent of Action's
			/// FAILURE_jfieldId despite the shared name.
			/// </summary>
			static IntPtr FAILURE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='FAILURE']"
			[Register ("FAILURE")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Failure {
				// Reads Component.FAILURE against Component's class, so it returns a Component
				// wrapper, not an Action.
				get {
					if (FAILURE_jfieldId == IntPtr.Zero)
						FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILURE", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for FIND_FRIENDS.
			/// </summary>
			static IntPtr FIND_FRIENDS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='FIND_FRIENDS']"
			[Register ("FIND_FRIENDS")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component FindFriends {
				// The Java name FIND_FRIENDS becomes the managed name FindFriends; the underscore
				// form must still be used in the lookup string.
				get {
					if (FIND_FRIENDS_jfieldId == IntPtr.Zero)
						FIND_FRIENDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIND_FRIENDS", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIND_FRIENDS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for INVITE.
			/// </summary>
			static IntPtr INVITE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='INVITE']"
			[Register ("INVITE")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Invite {
				// Reads the Java INVITE constant through Component.class_ref.
				get {
					if (INVITE_jfieldId == IntPtr.Zero)
						INVITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVITE", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for LOGIN.
			/// </summary>
			static IntPtr LOGIN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='LOGIN']"
			[Register ("LOGIN")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Login {
				// Reads the Java LOGIN constant with the same lazy ID caching.
				get {
					if (LOGIN_jfieldId == IntPtr.Zero)
						LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for LOGOUT.
			/// </summary>
			static IntPtr LOGOUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='LOGOUT']"
			[Register ("LOGOUT")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Logout {
				// Reads the Java LOGOUT constant; the field ID is resolved on first access only.
				get {
					if (LOGOUT_jfieldId == IntPtr.Zero)
						LOGOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGOUT", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for PIN.
			/// </summary>
			static IntPtr PIN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='PIN']"
			[Register ("PIN")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Pin {
				// Reads the Java PIN constant and wraps it as a Component.
				get {
					if (PIN_jfieldId == IntPtr.Zero)
						PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for SANDBOX.
			/// </summary>
			static IntPtr SANDBOX_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='SANDBOX']"
			[Register ("SANDBOX")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Sandbox {
				// Reads the Java SANDBOX constant with the same lookup-then-fetch steps as the
				// other Component constants.
				get {
					if (SANDBOX_jfieldId == IntPtr.Zero)
						SANDBOX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SANDBOX", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SANDBOX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for SIGNUP, the last constant exposed for Component.
			/// </summary>
			static IntPtr SIGNUP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/field[@name='SIGNUP']"
			[Register ("SIGNUP")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Component Signup {
				// Reads the Java SIGNUP constant; like every getter here it fetches the field on
				// each call and caches only the ID.
				get {
					if (SIGNUP_jfieldId == IntPtr.Zero)
						SIGNUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNUP", "Lcom/digits/sdk/android/DigitsScribeConstants$Component;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNUP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Component> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference for Component, separate from Action's and Element's; all
			/// three are named java_class_handle but are distinct statics of their own types.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves Component's Java class through its nested binary name; all of Component's
			/// field and method IDs depend on it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// The '$' in the class name is how JNI names a nested Java class; a plain
					// dotted or slash-only name would not be found.
					return JNIEnv.FindClass ("com/digits/sdk/android/DigitsScribeConstants$Component", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets GetObject build a Component peer around a Java reference returned by the
			/// constant getters or by other bound code.
			/// </summary>
			internal Component (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Supplies Component's Java class to the base class when it needs one for calls on
			/// this object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names Component as the managed type matching ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Component); }
			}


			/// <summary>
			/// Cached JNI method ID for getComponent.
			/// </summary>
			static IntPtr id_getComponent;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Component']/method[@name='getComponent' and count(parameter)=0]"
			[Register ("getComponent", "()Ljava/lang/String;", "")]
			public string GetComponent ()
			{
				// Resolved against Component's class on the first call, then reused for every
				// instance.
				if (id_getComponent == IntPtr.Zero)
					id_getComponent = JNIEnv.GetMethodID (class_ref, "getComponent", "()Ljava/lang/String;");
				try {
					// Invokes getComponent on this instance and converts the returned Java String
					// to a C# string, taking ownership of the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getComponent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']"
		[Register ("com/digits/sdk/android/DigitsScribeConstants$Element", DoNotGenerateAcw=true)]
		internal sealed class Element : global::Java.Lang.Enum {


			/// <summary>
			/// Cached JNI field ID for Element's BACK constant; Element keeps its own set of IDs
			/// and class handle, just like Action and Component.
			/// </summary>
			static IntPtr BACK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='BACK']"
			[Register ("BACK")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Back {
				// Reads the Java BACK constant against Element.class_ref and returns an Element
				// wrapper.
				get {
					if (BACK_jfieldId == IntPtr.Zero)
						BACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for CALL.
			/// </summary>
			static IntPtr CALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='CALL']"
			[Register ("CALL")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Call {
				// Reads the Java CALL constant; despite the name it reads a field and does not
				// invoke anything on the Java side.
				get {
					if (CALL_jfieldId == IntPtr.Zero)
						CALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CALL", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for CANCEL.
			/// </summary>
			static IntPtr CANCEL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='CANCEL']"
			[Register ("CANCEL")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Cancel {
				// Reads the Java CANCEL constant with the usual lazy ID lookup.
				get {
					if (CANCEL_jfieldId == IntPtr.Zero)
						CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCEL", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANCEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for COUNTRY_CODE.
			/// </summary>
			static IntPtr COUNTRY_CODE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='COUNTRY_CODE']"
			[Register ("COUNTRY_CODE")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element CountryCode {
				// The Java name COUNTRY_CODE becomes CountryCode in C#; the lookup string keeps
				// the Java spelling.
				get {
					if (COUNTRY_CODE_jfieldId == IntPtr.Zero)
						COUNTRY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COUNTRY_CODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for DISMISS.
			/// </summary>
			static IntPtr DISMISS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='DISMISS']"
			[Register ("DISMISS")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Dismiss {
				// Reads the Java DISMISS constant and wraps it as an Element.
				get {
					if (DISMISS_jfieldId == IntPtr.Zero)
						DISMISS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISMISS", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISMISS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for Element's EMPTY, separate from Component's EMPTY_jfieldId.
			/// </summary>
			static IntPtr EMPTY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='EMPTY']"
			[Register ("EMPTY")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Empty {
				// Reads Element.EMPTY, a Java constant distinct from Component.EMPTY even though
				// both share the name.
				get {
					if (EMPTY_jfieldId == IntPtr.Zero)
						EMPTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMPTY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for RESEND.
			/// </summary>
			static IntPtr RESEND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='RESEND']"
			[Register ("RESEND")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Resend {
				// Reads the Java RESEND constant through Element.class_ref.
				get {
					if (RESEND_jfieldId == IntPtr.Zero)
						RESEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESEND", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESEND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for RETRY.
			/// </summary>
			static IntPtr RETRY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='RETRY']"
			[Register ("RETRY")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Retry {
				// Reads the Java RETRY constant; the ID lookup runs only while RETRY_jfieldId is
				// still zero.
				get {
					if (RETRY_jfieldId == IntPtr.Zero)
						RETRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RETRY", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RETRY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for SEND.
			/// </summary>
			static IntPtr SEND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='SEND']"
			[Register ("SEND")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Send {
				// Reads the Java SEND constant with the same steps as the other Element constants.
				get {
					if (SEND_jfieldId == IntPtr.Zero)
						SEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached JNI field ID for SUBMIT, the last constant exposed for Element.
			/// </summary>
			static IntPtr SUBMIT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/field[@name='SUBMIT']"
			[Register ("SUBMIT")]
			public static global::Bindings.DigitsKit.DigitsScribeConstants.Element Submit {
				// Reads the Java SUBMIT constant; the Java field is fetched again on every call.
				get {
					if (SUBMIT_jfieldId == IntPtr.Zero)
						SUBMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBMIT", "Lcom/digits/sdk/android/DigitsScribeConstants$Element;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUBMIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsScribeConstants.Element> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Global class reference for Element, filled on first use by class_ref below.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves Element's Java class; every Element field and method lookup uses it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass stores the global reference in java_class_handle the first time
					// and returns that cached value afterwards.
					return JNIEnv.FindClass ("com/digits/sdk/android/DigitsScribeConstants$Element", ref java_class_handle);
				}
			}

			/// <summary>
			/// Constructor that GetObject uses to wrap a Java Element reference; not meant to be
			/// called to create new enum values.
			/// </summary>
			internal Element (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Supplies Element's Java class to the base class when it needs one for calls on this
			/// object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names Element as the managed type matching ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Element); }
			}


			/// <summary>
			/// Cached JNI method ID for getElement.
			/// </summary>
			static IntPtr id_getElement;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsScribeConstants']/class[@name='Element']/method[@name='getElement' and count(parameter)=0]"
			[Register ("getElement", "()Ljava/lang/String;", "")]
			public string GetElement ()
			{
				// Looked up against Element's class on the first call only; later calls on any
				// instance reuse it.
				if (id_getElement == IntPtr.Zero)
					id_getElement = JNIEnv.GetMethodID (class_ref, "getElement", "()Ljava/lang/String;");
				try {
					// Calls getElement on this instance and converts the returned Java String to a
					// C# string, while GetString takes ownership of the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getElement), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}
