// Stand-in for android.app's notifications, alarms, pending intents, TaskStackBuilder and SearchManager (Xamarin.Android
// shapes): notifications shown and alarms set are reported as device events; a due alarm sends its pending intent when
// the device's clock passes it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {

	[Flags]
	public enum PendingIntentFlags { NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728 }

	// One per (kind, request code, intent): getting it again gives the same one, as on Android.
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object, IParcelable {
		static readonly List<PendingIntent> live = new List<PendingIntent> ();
		readonly char kind;
		readonly int requestCode;
		Context context;
		internal Intent Intent { get; private set; }

		PendingIntent (char kind, Context context, int requestCode, Intent intent) { this.kind = kind; this.context = context; this.requestCode = requestCode; Intent = intent; }

		static PendingIntent Get (char kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			lock (live) {
				var p = live.FirstOrDefault (x => x.kind == kind && x.requestCode == requestCode && x.Intent.FilterEquals (intent));
				if (p != null && flags.HasFlag (PendingIntentFlags.CancelCurrent)) { live.Remove (p); p = null; }
				if (p != null) {
					if (flags.HasFlag (PendingIntentFlags.UpdateCurrent)) { p.Intent = new Intent (intent); p.context = context; }
					return p;
				}
				if (flags.HasFlag (PendingIntentFlags.NoCreate))
					return null;
				live.Add (p = new PendingIntent (kind, context, requestCode, new Intent (intent)));
				return p;
			}
		}

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) => Get ('b', context, requestCode, intent, flags);

		/// <summary>
		/// Only removes this intent from the live list, so a later Get builds a new one. Send still
		/// broadcasts afterwards, where Android's send on a cancelled PendingIntent throws
		/// PendingIntent.CanceledException.
		/// </summary>
		public void Cancel () { lock (live) live.Remove (this); }

		public void Send () => DeviceState.Broadcast (context, Intent);

		public override bool Equals (object obj) => ReferenceEquals (this, obj);
		public override int GetHashCode () => base.GetHashCode ();
		public override string ToString () => "PendingIntent{" + requestCode + " " + Intent + "}";
	}

	public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public partial class AlarmManager : Java.Lang.Object {
		internal static readonly AlarmManager Device = new AlarmManager ();
		public const long IntervalDay = 86400000;

		sealed partial class Alarm { public AlarmType Type; public long At, Interval; public PendingIntent Operation; }
		readonly List<Alarm> alarms = new List<Alarm> ();

		AlarmManager () { }

		static long Now (AlarmType type) => type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? Java.Util.Date.NowMillis : MainLoop.Now;

		void Add (AlarmType type, long at, long interval, PendingIntent operation)
		{
			lock (alarms) {
				alarms.RemoveAll (a => a.Operation == operation);
				alarms.Add (new Alarm { Type = type, At = at, Interval = interval, Operation = operation });
			}
			var when = type == AlarmType.Rtc || type == AlarmType.RtcWakeup
				? DateTimeOffset.FromUnixTimeMilliseconds (at).ToLocalTime ().ToString ("yyyy-MM-dd HH:mm")
				: "+" + TimeSpan.FromMilliseconds (Math.Max (0, at - MainLoop.Now));
			DeviceState.Report ("alarm set: " + when + (interval > 0 ? " every " + TimeSpan.FromMilliseconds (interval) : "") + " " + operation.Intent);
		}

		/// <summary>
		/// Stored exactly as given: the alarm fires at triggerAtMillis and then at each full
		/// interval. Android may shift and batch inexact repeating alarms.
		/// </summary>
		public void SetInexactRepeating ([GeneratedEnum] AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Add (type, triggerAtMillis, intervalMillis, operation);
		public void Cancel (PendingIntent operation) { lock (alarms) alarms.RemoveAll (a => a.Operation == operation); }

		// Sends every alarm that is due by the device's clock (a repeating one once, then it moves on past now).
		internal void FireDue ()
		{
			var due = new List<PendingIntent> ();
			lock (alarms) {
				foreach (var a in alarms.ToList ()) {
					long now = Now (a.Type);
					if (a.At > now) continue;
					due.Add (a.Operation);
					if (a.Interval > 0)
						a.At += ((now - a.At) / a.Interval + 1) * a.Interval;
					else
						alarms.Remove (a);
				}
			}
			foreach (var p in due)
				p.Send ();
		}
	}

	[Flags]
	public enum NotificationFlags { AutoCancel = 16 }

	[Flags]
	public enum NotificationDefaults { Vibrate = 2 }

	public enum NotificationImportance { Default = 3 }

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object, IParcelable {
		public Notification () { }
		public NotificationFlags Flags { get; set; }
		public NotificationDefaults Defaults { get; set; }
		public int Icon { get; set; }
		public int Color { get; set; }
		public int Priority { get; set; }
		public Android.Net.Uri Sound { get; set; }
		public string ChannelId { get; set; }
		internal string Title { get; set; }
		internal string Text { get; set; }

		public override string ToString () => (Title + (Text == null ? "" : ": " + Text)).Trim ();

		[Register ("android/app/Notification$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			readonly Notification n = new Notification ();
			public Builder (Context context) { }
			public Builder (Context context, string channelId) { n.ChannelId = channelId; }

			// The notification being built (Android's deprecated field).
			public Notification Notification => n;

			public Builder SetSmallIcon (int icon) { n.Icon = icon; return this; }
			public Builder SetContentTitle (string title) { n.Title = title; return this; }
			public Builder SetContentText (string text) { n.Text = text; return this; }
			public Builder SetAutoCancel (bool autoCancel) { if (autoCancel) n.Flags |= NotificationFlags.AutoCancel; else n.Flags &= ~NotificationFlags.AutoCancel; return this; }
			public Builder SetColor (int argb) { n.Color = argb; return this; }
			public Builder SetSound (Android.Net.Uri sound) { n.Sound = sound; return this; }
			public Builder SetDefaults ([GeneratedEnum] NotificationDefaults defaults) { n.Defaults = defaults; return this; }
			public Builder SetPriority (int pri) { n.Priority = pri; return this; }
			public Notification Build () => n;
		}
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed partial class NotificationChannel : Java.Lang.Object, IParcelable {
		public NotificationChannel (string id, string name, [GeneratedEnum] NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; }
		/// <summary>
		/// The three setters below are empty in this stub, while Android stores the lights,
		/// vibration and pattern settings on the channel.
		/// </summary>
		public void EnableLights (bool lights) { }
		public void EnableVibration (bool vibration) { }
		public void SetVibrationPattern (long [] pattern) { }
	}

	// Posted notifications are device events; the device shows them in its event lines.
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object {
		internal static readonly NotificationManager Device = new NotificationManager ();
		internal readonly Dictionary<int, Notification> Active = new Dictionary<int, Notification> ();
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();

		NotificationManager () { }

		public void CreateNotificationChannel (NotificationChannel channel) { lock (channels) channels [channel.Id] = channel; }
		public void Notify (int id, Notification notification)
		{
			lock (Active) Active [id] = notification;
			DeviceState.Report ("notification " + id + ": " + notification);
		}
		public void Cancel (int id) { lock (Active) Active.Remove (id); }
	}

	[Register ("android/app/TaskStackBuilder", DoNotGenerateAcw = true)]
	public partial class TaskStackBuilder : Java.Lang.Object {
		TaskStackBuilder () { }
		public static TaskStackBuilder Create (Context context) => new TaskStackBuilder ();
	}

	[Register ("android/app/SearchableInfo", DoNotGenerateAcw = true)]
	public sealed partial class SearchableInfo : Java.Lang.Object, IParcelable {
		internal SearchableInfo (ComponentName activity) { SearchActivity = activity; }
		public ComponentName SearchActivity { get; }
	}

	[Register ("android/app/SearchManager", DoNotGenerateAcw = true)]
	public partial class SearchManager : Java.Lang.Object {
		internal static readonly SearchManager Device = new SearchManager ();
		SearchManager () { }
		/// <summary>
		/// Always gives a new info naming the component, whereas Android returns null for an
		/// activity that is not declared searchable.
		/// </summary>
		public SearchableInfo GetSearchableInfo (ComponentName componentName) => new SearchableInfo (componentName);
	}
}
