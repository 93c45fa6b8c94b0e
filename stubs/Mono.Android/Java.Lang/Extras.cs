// Stand-in for more of java.lang (Xamarin.Android shapes): Void, Thread, Character, Float, parsing, String helpers, exceptions.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed partial class Void : Object {
		public Void (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object, IRunnable {
		// The device's clock skips the wait (as it skips to the next due post when idle): time passes for the loop and for dates.
		public static void Sleep (long millis) => System.Threading.Interlocked.Add (ref Android.OS.MainLoop.Offset, millis);
		public virtual void Run () { }
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object {
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number {
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// A null string gives NumberFormatException here, where Java's parseFloat throws
		/// NullPointerException. A trailing f or d suffix, which Java accepts, fails here.
		/// </summary>
		public static float ParseFloat (string s)
			=> float.TryParse (s?.Trim (), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : throw new NumberFormatException ("For input string: \"" + s + "\"");
	}

	public sealed partial class Integer {
		public static int ParseInt (string s)
			=> int.TryParse (s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var i) ? i : throw new NumberFormatException ("For input string: \"" + s + "\"");
		public static Integer ValueOf (string s) => new Integer (ParseInt (s));
		public static string ToString (int i) => i.ToString (CultureInfo.InvariantCulture);
	}

	public sealed partial class String {
		public static string Format (string format, params Object [] args) => JavaFormat.Format (format, args);
		public byte [] GetBytes (Java.Nio.Charset.Charset charset) => charset.Encoding.GetBytes (ToString ());
	}

	// Java's format strings (%s, %d, %1$s, %.2f, %n, %%) over .NET formatting.
	internal static partial class JavaFormat {
		static readonly System.Text.RegularExpressions.Regex spec = new System.Text.RegularExpressions.Regex (@"%(\d+\$)?([-#+ 0,(]*)(\d+)?(\.\d+)?([a-zA-Z%])");

		internal static string Format (string format, params object [] args)
		{
			int next = 0;
			return spec.Replace (format, m => {
				char conv = m.Groups [5].Value [0];
				if (conv == '%') return "%";
				if (conv == 'n') return "\n";
				int index = m.Groups [1].Success ? int.Parse (m.Groups [1].Value.TrimEnd ('$')) - 1 : next++;
				object a = args [index];
				// Only Number is unwrapped, so a Java.Lang.Boolean holding false still prints true
				// under %b. Java prints false there.
				if (a is Number n) a = n.Value;
				// %x takes the value as 64 bits, so an int -1 gives sixteen f digits where Java
				// gives eight. Precision acts only for %f, so %.3s does not cut the string as Java
				// does.
				string s = char.ToLowerInvariant (conv) switch {
					'd' => Convert.ToInt64 (a, CultureInfo.InvariantCulture).ToString (m.Groups [2].Value.Contains (',') ? "N0" : "D", CultureInfo.InvariantCulture),
					'f' => Convert.ToDouble (a, CultureInfo.InvariantCulture).ToString ("F" + (m.Groups [4].Success ? m.Groups [4].Value.Substring (1) : "6"), CultureInfo.InvariantCulture),
					'x' => Convert.ToInt64 (a, CultureInfo.InvariantCulture).ToString ("x"),
					'b' => a == null ? "false" : a is bool b ? (b ? "true" : "false") : "true",
					_ => a?.ToString () ?? "null",
				};
				if (char.IsUpper (conv)) s = s.ToUpperInvariant ();
				if (m.Groups [3].Success) {
					int w = int.Parse (m.Groups [3].Value);
					s = m.Groups [2].Value.Contains ('-') ? s.PadRight (w) : s.PadLeft (w, m.Groups [2].Value.Contains ('0') ? '0' : ' ');
				}
				return s;
			});
		}
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public partial class NumberFormatException : IllegalArgumentException {
		public NumberFormatException (string message) : base (message) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : RuntimeException {
		public NullPointerException (string message) : base (message) { }
	}

	[Register ("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public partial class ClassCastException : RuntimeException {
		public ClassCastException (string message) : base (message) { }
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class IndexOutOfBoundsException : RuntimeException {
		public IndexOutOfBoundsException (string message) : base (message) { }
	}
}
