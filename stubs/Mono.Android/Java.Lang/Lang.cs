// Stand-in for java.lang's basic types in Xamarin.Android's shapes (Throwable, String, boxed numbers, Class, Runnable).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject {
		char CharAt (int index);
		int Length ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal partial class IRunnableInvoker : Object, IRunnable {
		static IntPtr id_run;
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		static Delegate cb_run;
		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
		static void n_Run (IntPtr jnienv, IntPtr native__this) => GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		public void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Runnable"), "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence {
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
		/// <summary>
		/// An index out of range throws .NET IndexOutOfRangeException here, where Java throws
		/// StringIndexOutOfBoundsException.
		/// </summary>
		public char CharAt (int index) => ToString () [index];
		public int Length () => ToString ().Length;
		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer);
		public override bool Equals (object obj) => obj is String s && s.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}

	// A boxed Java value: the Java object keeps the value.
	public abstract partial class Number : Object {
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected Number (string cls, object value) : base (JNIEnv.NewObject (cls, value), JniHandleOwnership.TransferLocalRef) { }
		internal object Value => JNIEnv.ValueOf (Handle);
		/// <summary>
		/// Convert.ToInt32 rounds a double to the nearest even integer and throws OverflowException
		/// out of range. For example, a Double holding 3.7 gives 4 here and 2.5 gives 2, where
		/// Java's intValue truncates to 3 and 2. A Long beyond int range overflows here instead of
		/// wrapping as in Java.
		/// </summary>
		public int IntValue () => Convert.ToInt32 (Value);
		/// <summary>
		/// A Double holding 1.0 prints 1 here, where Java's toString gives 1.0.
		/// </summary>
		public override string ToString () => Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Number n && Equals (n.Value, Value);
		public override int GetHashCode () => Value?.GetHashCode () ?? 0;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number {
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Integer (int value) : base ("java/lang/Integer", value) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number {
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Long (long value) : base ("java/lang/Long", value) { }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number {
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Double (double value) : base ("java/lang/Double", value) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object {
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Boolean (bool value) : base (JNIEnv.NewObject ("java/lang/Boolean", value), JniHandleOwnership.TransferLocalRef) { }
		public bool BooleanValue () => JNIEnv.ValueOf (Handle) is bool b && b;
		public override string ToString () => BooleanValue () ? "true" : "false";
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Class (string name) : base (JNIEnv.NewObject ("java/lang/Class", name), JniHandleOwnership.TransferLocalRef) { }
		/// <summary>
		/// Any name gives a Class here, unlike Java's forName, which throws ClassNotFoundException
		/// for an unknown class.
		/// </summary>
		public static Class ForName (string className) => new Class (className);
		public string Name => (string) JNIEnv.ValueOf (Handle);
		public override string ToString () => "class " + Name;
	}

	// Xamarin's Throwable is a System.Exception with a Java peer.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer))
		{
			this.handle = handle;
			if (handle != IntPtr.Zero)
				JNIEnv.SetPeer (handle, this);
		}

		public Throwable () : this ((string) null) { }

		public Throwable (string message) : base (message)
		{
			handle = JNIEnv.AllocObject (this);
		}

		public Throwable (string message, Throwable cause) : base (message, cause)
		{
			handle = JNIEnv.AllocObject (this);
		}

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass (handle);
		protected virtual Type ThresholdType => typeof (Throwable);
		public void PrintStackTrace () => Console.Error.WriteLine (this);
		/// <summary>
		/// The transfer argument is ignored here; Xamarin.Android uses it to decide how to take
		/// ownership of the reference.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; JNIEnv.SetPeer (value, this); }
		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public RuntimeException (string message) : base (message) { }
	}
}
