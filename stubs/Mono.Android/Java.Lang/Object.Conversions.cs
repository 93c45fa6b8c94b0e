// Stand-in for more of Xamarin.Android's Java.Lang.Object: the conversions between Java objects and C# values, and arrays.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang {

	public partial class Object {
		// The boxed value of a java.lang.String/Integer/… (a C# value such as an int or a string).
		static object Boxed (Object value) => value == null ? throw new NullPointerException ("value") : JNIEnv.ValueOf (value.Handle) ?? value.ToString ();

		public static explicit operator int (Object value) => Convert.ToInt32 (Boxed (value), CultureInfo.InvariantCulture);
		public static explicit operator string (Object value) => value?.ToString ();

		public static implicit operator Object (Object [] value) => value == null ? null : new JavaObjectArray (value);
		public static Object FromArray<T> (T [] value) where T : Object => value == null ? null : new JavaObjectArray (value);
	}

	// A Java Object[] handed around as one object.
	sealed partial class JavaObjectArray : Object {
		internal readonly Object [] Items;
		internal JavaObjectArray (Object [] items) { Items = (Object []) items.Clone (); }
	}

	public partial class Throwable {
		public virtual Throwable FillInStackTrace () => this;
	}

	public partial class Exception {
		public Exception (Throwable cause) : base (cause?.Message, cause) { }
	}
}
