// Stand-in for java.text's SimpleDateFormat, NumberFormat/DecimalFormat and ParseException (Xamarin.Android shapes)
// over .NET formatting: Java's pattern letters are mapped to .NET's.
using System;
using System.Globalization;
using System.Text;
using Android.Runtime;
using Java.Util;

namespace Java.Text {

	[Register ("java/text/ParseException", DoNotGenerateAcw = true)]
	public partial class ParseException : Java.Lang.Exception {
		public ParseException (string detailMessage, int location) : base (detailMessage) { ErrorOffset = location; }
		public int ErrorOffset { get; }
	}

	[Register ("java/text/Format", DoNotGenerateAcw = true)]
	public abstract partial class Format : Java.Lang.Object {
	}

	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract partial class DateFormat : Format {
		public abstract string Format (Date date);
		public abstract Date Parse (string source);
		public Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;
	}

	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public partial class SimpleDateFormat : DateFormat {
		readonly string pattern;
		readonly CultureInfo culture;

		public SimpleDateFormat (string pattern, Locale locale) { this.pattern = pattern; culture = locale.Culture; }

		DateTime ToZone (long millis) => TimeZoneInfo.ConvertTime (DateTimeOffset.FromUnixTimeMilliseconds (millis), TimeZone.Info).DateTime;

		public override string Format (Date date)
		{
			var t = ToZone (date.Time);
			var offset = TimeZone.Info.GetUtcOffset (t);
			// For z this stub always writes GMT with an offset; Java's SimpleDateFormat writes the
			// zone's short name, such as PST, where it has one.
			string zone = offset == TimeSpan.Zero ? "GMT" : "GMT" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString ("hh\\:mm");
			string rfc = (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString ("hhmm");
			return t.ToString (Convert (pattern, false), culture).Replace ("\uE000", zone).Replace ("\uE001", rfc);
		}

		// Lenient as Java's: one or two digits for day and month, surrounding blanks ignored.
		public override Date Parse (string source)
		{
			if (source != null && DateTime.TryParseExact (source.Trim (), Convert (pattern, true), culture, DateTimeStyles.AllowWhiteSpaces, out var t)) {
				var utc = TimeZoneInfo.ConvertTimeToUtc (DateTime.SpecifyKind (t, DateTimeKind.Unspecified), TimeZone.Info);
				return new Date (new DateTimeOffset (utc).ToUnixTimeMilliseconds ());
			}
			// ErrorOffset is always 0 here; Java reports the index where parsing stopped.
			throw new ParseException ("Unparseable date: \"" + source + "\"", 0);
		}

		// Java pattern letters to a .NET custom format; other characters become literals.
		static string Convert (string javaPattern, bool forParse)
		{
			var sb = new StringBuilder ();
			for (int i = 0; i < javaPattern.Length;) {
				char c = javaPattern [i];
				if (c == '\'') {
					int end = javaPattern.IndexOf ('\'', i + 1);
					if (end < 0) end = javaPattern.Length;
					string lit = end == i + 1 ? "'" : javaPattern.Substring (i + 1, end - i - 1);
					foreach (char l in lit) sb.Append ('\\').Append (l);
					i = end + 1;
					continue;
				}
				int n = 1;
				while (i + n < javaPattern.Length && javaPattern [i + n] == c) n++;
				i += n;
				string f = c switch {
					'y' => n == 2 ? "yy" : "yyyy",
					'M' => n >= 4 ? "MMMM" : n == 3 ? "MMM" : forParse ? "M" : new string ('M', n),
					'd' => forParse ? "d" : new string ('d', Math.Min (n, 2)),
					'H' => forParse ? "H" : new string ('H', Math.Min (n, 2)),
					'h' => forParse ? "h" : new string ('h', Math.Min (n, 2)),
					'm' => forParse ? "m" : new string ('m', Math.Min (n, 2)),
					's' => forParse ? "s" : new string ('s', Math.Min (n, 2)),
					'S' => new string ('f', Math.Min (n, 7)),
					'E' => n >= 4 ? "dddd" : "ddd",
					'a' => "tt",
					'z' => forParse ? "" : "\uE000",
					'Z' => forParse ? "zzz" : "\uE001",
					_ => null,
				};
				if (f == null)
					for (int k = 0; k < n; k++) sb.Append ('\\').Append (c);
				else
					sb.Append (f);
			}
			return sb.ToString ();
		}
	}

	[Register ("java/text/NumberFormat", DoNotGenerateAcw = true)]
	public abstract partial class NumberFormat : Format {
		public int MaximumFractionDigits { get; set; } = 3;
		public int MinimumFractionDigits { get; set; }
		public int MinimumIntegerDigits { get; set; } = 1;
		public bool GroupingUsed { get; set; } = true;

		// Java rounds half to even.
		public string Format (double number)
		{
			double r = Math.Round (number, Math.Min (15, MaximumFractionDigits), MidpointRounding.ToEven);
			string f = new string ('0', Math.Max (1, MinimumIntegerDigits)) + (MaximumFractionDigits > 0 ? "." + new string ('0', MinimumFractionDigits) + new string ('#', Math.Max (0, MaximumFractionDigits - MinimumFractionDigits)) : "");
			if (GroupingUsed) f = "#," + f;
			// Digits and separators always use invariant symbols here, whereas Java's NumberFormat
			// uses its locale's symbols.
			return r.ToString (f, CultureInfo.InvariantCulture);
		}

		public string Format (long number) => Format ((double) number);
	}

	[Register ("java/text/DecimalFormat", DoNotGenerateAcw = true)]
	public partial class DecimalFormat : NumberFormat {
		public DecimalFormat () : this ("#,##0.###") { }

		/// <summary>
		/// Only grouping and digit counts are taken from the pattern; prefixes, suffixes, quoted
		/// text, percent signs and the grouping size are ignored, unlike Java's DecimalFormat.
		/// </summary>
		public DecimalFormat (string pattern)
		{
			int dot = pattern.IndexOf ('.');
			string whole = dot < 0 ? pattern : pattern.Substring (0, dot);
			string frac = dot < 0 ? "" : pattern.Substring (dot + 1);
			GroupingUsed = whole.Contains (',');
			MinimumIntegerDigits = whole.Split ('0').Length - 1;
			MinimumFractionDigits = frac.Split ('0').Length - 1;
			MaximumFractionDigits = MinimumFractionDigits + frac.Split ('#').Length - 1;
		}
	}
}
