// Stand-in for android.content.ContentValues and ContentResolver (Xamarin.Android shapes): values keep their Java types
// (string, long, double, boolean as 1/0, bytes); the device has no content providers.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.OS;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object, IParcelable {
		internal readonly Dictionary<string, object> Map = new Dictionary<string, object> ();
		public ContentValues () { }
		public ContentValues (ContentValues from) { foreach (var e in from.Map) Map [e.Key] = e.Value; }

		public void Put (string key, string value) => Map [key] = value;
		public void Put (string key, int value) => Map [key] = (long) value;
		public void Put (string key, long value) => Map [key] = value;
		public void Put (string key, short value) => Map [key] = (long) value;
		public void Put (string key, double value) => Map [key] = value;
		public void Put (string key, float value) => Map [key] = (double) value;
		public void Put (string key, bool value) => Map [key] = value ? 1L : 0L;
		public void Put (string key, byte [] value) => Map [key] = value;
		public void PutNull (string key) => Map [key] = null;
		public void Remove (string key) => Map.Remove (key);
		public void Clear () => Map.Clear ();
		public bool ContainsKey (string key) => Map.ContainsKey (key);
		public int Size () => Map.Count;
		public string GetAsString (string key) => Map.TryGetValue (key, out var v) && v != null ? Convert.ToString (v, System.Globalization.CultureInfo.InvariantCulture) : null;
		public ICollection<string> KeySet () => Map.Keys;
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract partial class ContentResolver : Java.Lang.Object {
		internal static readonly ContentResolver Device = new DeviceResolver ();
		protected ContentResolver () { }

		// No provider answers on this device.
		public ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder) => null;

		sealed partial class DeviceResolver : ContentResolver { }
	}
}
