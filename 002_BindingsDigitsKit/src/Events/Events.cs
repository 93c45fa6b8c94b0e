/*
 * Binds three Java event-detail classes for the start, success and failure of contact deletion,
 * all built the same way. For each, class_ref finds the Java class once, and the public
 * constructor creates a Java object of the right class for the bound type or a managed subclass.
 * ToString crosses the boundary in both directions. A Java toString call enters through n_ToString
 * and gets a new Java string made from the managed ToString. A .NET ToString call goes out to Java
 * and converts the string it returns.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Events
{
	/// <summary>
	/// Maps this type to the Java class by its JNI name. DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type itself.
	/// </summary>
	[Register("com/digits/sdk/android/events/ContactsDeletionFailureDetails", DoNotGenerateAcw = true)]
	public class ContactsDeletionFailureDetails : EmptyDigitsDetails
	{
		/// <summary>
		/// Caches the Java class reference that class_ref fills by ref on its first read; id_ctor
		/// and id_toString stay zero until first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_toString;
		static IntPtr id_toString;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/events/ContactsDeletionFailureDetails", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell ToString whether the instance is this exact
		/// binding or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ContactsDeletionFailureDetails); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper owns
		/// the given reference.
		/// </summary>
		protected ContactsDeletionFailureDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public ContactsDeletionFailureDetails() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a subclass by its own type, so the Java object belongs to that type's Java
			// class and not the plain one.
			if (GetType() != typeof(ContactsDeletionFailureDetails))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			// Resolves the ()V constructor ID once. The handle then takes ownership of the new
			// local reference between start and finish.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The Register attribute on ToString names this getter. It builds the delegate once and
		/// keeps it referenced.
		/// </summary>
		static Delegate GetToStringHandler()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToString));
			return cb_toString;
		}

		/// <summary>
		/// NewString builds a Java string from the managed ToString result, and that reference is
		/// returned to Java as the value of toString.
		/// </summary>
		static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ContactsDeletionFailureDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.ToString());
		}

		[Register("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override string ToString()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");

			// CallObjectMethod returns a local reference. GetString with TransferLocalRef reads it
			// into a .NET string and takes ownership of that reference.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			// For a subclass, toString is called nonvirtually on ThresholdClass, so that this Java
			// class's own body runs instead of the subclass override. The method ID is fetched on
			// each call.
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Has the same shape as ContactsDeletionFailureDetails, bound to the start-event class.
	/// </summary>
	[Register("com/digits/sdk/android/events/ContactsDeletionStartDetails", DoNotGenerateAcw = true)]
	public class ContactsDeletionStartDetails : EmptyDigitsDetails
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_toString;
		static IntPtr id_toString;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/events/ContactsDeletionStartDetails", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ContactsDeletionStartDetails); }
		}

		protected ContactsDeletionStartDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public ContactsDeletionStartDetails() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already attached means the constructor does nothing more.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own Java type instead of one made from
			// class_ref.
			if (GetType() != typeof(ContactsDeletionStartDetails))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		static Delegate GetToStringHandler()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToString));
			return cb_toString;
		}

		/// <summary>
		/// Builds a new Java string from the managed ToString, so a .NET override answers Java's
		/// toString.
		/// </summary>
		static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ContactsDeletionStartDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.ToString());
		}

		[Register("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override string ToString()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");

			// Uses a virtual call with the cached ID when the type matches exactly; otherwise it
			// makes a nonvirtual call on ThresholdClass. Either way, the local reference returned
			// by Java is handed to GetString.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Has the same shape again, bound to the success-event class.
	/// </summary>
	[Register("com/digits/sdk/android/events/ContactsDeletionSuccessDetails", DoNotGenerateAcw = true)]
	public class ContactsDeletionSuccessDetails : EmptyDigitsDetails
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_toString;
		static IntPtr id_toString;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/digits/sdk/android/events/ContactsDeletionSuccessDetails", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ContactsDeletionSuccessDetails); }
		}

		protected ContactsDeletionSuccessDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public ContactsDeletionSuccessDetails() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created by its own type; the plain binding uses the cached constructor
			// ID below.
			if (GetType() != typeof(ContactsDeletionSuccessDetails))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		static Delegate GetToStringHandler()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ToString));
			return cb_toString;
		}

		/// <summary>
		/// Wraps the Java this without taking its reference and returns the managed text as a new
		/// Java string.
		/// </summary>
		static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ContactsDeletionSuccessDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.ToString());
		}

		[Register("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override string ToString()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");

			// Example: a derived SuccessDetailsView type fails this test and takes the nonvirtual
			// branch, so Java's own toString runs without re-entering the override.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
