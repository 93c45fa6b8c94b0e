// Stand-in for java.util's Date, Calendar, TimeZone and Locale (Xamarin.Android shapes) over System.DateTime and
// CultureInfo. "Now" is the device's clock: the real time plus what the device skipped ahead.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object, Java.IO.ISerializable {
		internal static long NowMillis => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + Android.OS.MainLoop.Offset;

		public Date () : this (NowMillis) { }
		public Date (long date) { Time = date; }
		public long Time { get; set; }

		public bool Before (Date when) => Time < when.Time;
		public override bool Equals (object obj) => obj is Date d && d.Time == Time;
		public override int GetHashCode () => Time.GetHashCode ();
		/// <summary>
		/// The zone comes out as GMT with an offset through SimpleDateFormat, where Java's
		/// Date.toString gives the zone's short name.
		/// </summary>
		public override string ToString () => new Java.Text.SimpleDateFormat ("EEE MMM dd HH:mm:ss zzz yyyy", Locale.Us).Format (this);
	}

	public enum CalendarField {
		Era = 0, Year = 1, Month = 2, WeekOfYear = 3, WeekOfMonth = 4, Date = 5, DayOfMonth = 5, DayOfYear = 6,
		DayOfWeek = 7, DayOfWeekInMonth = 8, AmPm = 9, Hour = 10, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14,
	}

	// A lenient Gregorian calendar in the device's time zone; months count from 0 as in Java.
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public partial class Calendar : Java.Lang.Object, Java.IO.ISerializable {
		protected Calendar () { }
		public static Calendar Instance => new Calendar { TimeInMillis = Date.NowMillis };

		public long TimeInMillis { get; set; }
		public Date Time { get => new Date (TimeInMillis); set => TimeInMillis = value.Time; }

		DateTime Local {
			get => DateTimeOffset.FromUnixTimeMilliseconds (TimeInMillis).ToLocalTime ().DateTime;
			set => TimeInMillis = new DateTimeOffset (value, TimeZoneInfo.Local.GetUtcOffset (value)).ToUnixTimeMilliseconds ();
		}

		public int Get (CalendarField field)
		{
			var d = Local;
			return field switch {
				CalendarField.Era => 1,
				CalendarField.Year => d.Year,
				CalendarField.Month => d.Month - 1,
				CalendarField.WeekOfYear => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear (d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
				CalendarField.WeekOfMonth => (d.Day + (int) new DateTime (d.Year, d.Month, 1).DayOfWeek - 1) / 7 + 1,
				CalendarField.DayOfMonth => d.Day,
				CalendarField.DayOfYear => d.DayOfYear,
				CalendarField.DayOfWeek => (int) d.DayOfWeek + 1,
				CalendarField.DayOfWeekInMonth => (d.Day - 1) / 7 + 1,
				CalendarField.AmPm => d.Hour < 12 ? 0 : 1,
				CalendarField.Hour => d.Hour % 12,
				CalendarField.HourOfDay => d.Hour,
				CalendarField.Minute => d.Minute,
				CalendarField.Second => d.Second,
				CalendarField.Millisecond => d.Millisecond,
				_ => 0,
			};
		}

		/// <summary>
		/// Set works by adding the difference, so setting Month to 1 on January 31 gives February
		/// 28 or 29 here; Java's lenient Calendar gives March 3 or 2.
		/// </summary>
		public void Set (CalendarField field, int value) => Add (field, value - Get (field));

		public void Set (int year, int month, int date)
		{
			var d = Local;
			Local = new DateTime (year, 1, 1, d.Hour, d.Minute, d.Second, d.Millisecond).AddMonths (month).AddDays (date - 1);
		}

		public void Add (CalendarField field, int amount)
		{
			var d = Local;
			Local = field switch {
				CalendarField.Year => d.AddYears (amount),
				CalendarField.Month => d.AddMonths (amount),
				CalendarField.WeekOfYear or CalendarField.WeekOfMonth or CalendarField.DayOfWeekInMonth => d.AddDays (7 * amount),
				CalendarField.DayOfMonth or CalendarField.DayOfYear or CalendarField.DayOfWeek => d.AddDays (amount),
				CalendarField.AmPm => d.AddHours (12 * amount),
				CalendarField.Hour or CalendarField.HourOfDay => d.AddHours (amount),
				CalendarField.Minute => d.AddMinutes (amount),
				CalendarField.Second => d.AddSeconds (amount),
				CalendarField.Millisecond => d.AddMilliseconds (amount),
				_ => d,
			};
		}
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public partial class TimeZone : Java.Lang.Object {
		internal readonly TimeZoneInfo Info;
		TimeZone (TimeZoneInfo info) { Info = info; }
		public static TimeZone Default => new TimeZone (TimeZoneInfo.Local);
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object, Java.IO.ISerializable {
		internal readonly CultureInfo Culture;
		public Locale (string language, string country)
		{
			// A null language or country becomes empty here; Java's Locale constructor throws
			// NullPointerException.
			Language = language?.ToLowerInvariant () ?? "";
			Country = country?.ToUpperInvariant () ?? "";
			try { Culture = CultureInfo.GetCultureInfo (Country == "" ? Language : Language + "-" + Country); } catch (CultureNotFoundException) { Culture = CultureInfo.InvariantCulture; }
		}
		public static Locale Us { get; } = new Locale ("en", "US");
		public string Language { get; }
		public string Country { get; }
		public override string ToString () => Country == "" ? Language : Language + "_" + Country;
		/// <summary>
		/// An empty language stays empty here, so Locale("", "US") gives -US; Java writes und,
		/// giving und-US.
		/// </summary>
		public string ToLanguageTag () => Country == "" ? Language : Language + "-" + Country;
		public override bool Equals (object obj) => obj is Locale l && l.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}
