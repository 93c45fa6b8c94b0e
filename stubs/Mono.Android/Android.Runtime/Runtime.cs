// Stand-in for Xamarin.Android's Android.Runtime support types (JValue, JniHandleOwnership, Register, IJavaObject, JNINativeWrapper).
using System;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute {
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static class JNINativeWrapper {
		// A Java-side call reaches the delegate as it is: exceptions go to the caller.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// One JNI argument: a primitive or an object handle.
	public struct JValue {
		internal readonly long j;
		internal readonly double d;
		internal readonly bool isFloat;

		/// <summary>
		/// Xamarin.Android's JValue also has float, char, short and sbyte constructors over one
		/// shared 8-byte value. Here a float binds to the double constructor and the others bind to
		/// the int one. A value built from a double reads back as 0 or false when To asks for an
		/// integer or bool.
		/// </summary>
		public JValue (bool value) : this () { j = value ? 1 : 0; }
		public JValue (int value) : this () { j = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; isFloat = true; }
		public JValue (IntPtr value) : this () { j = (long) value; }
		public JValue (IJavaObject value) : this () { j = value == null ? 0 : (long) value.Handle; }

		internal object To (Type type)
		{
			if (type == typeof (IntPtr)) return (IntPtr) j;
			if (type == typeof (bool)) return j != 0;
			if (type == typeof (sbyte)) return (sbyte) j;
			if (type == typeof (char)) return (char) j;
			if (type == typeof (short)) return (short) j;
			if (type == typeof (int)) return (int) j;
			if (type == typeof (long)) return j;
			if (type == typeof (float)) return (float) d;
			if (type == typeof (double)) return d;
			return null;
		}

		public override string ToString () => isFloat ? d.ToString (System.Globalization.CultureInfo.InvariantCulture) : j.ToString ();
	}
}
