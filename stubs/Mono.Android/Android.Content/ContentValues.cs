// Stand-in for android.content.ContentValues and ContentResolver (Xamarin.Android shapes): values keep their Java types
// (string, long, double); the device has no content providers.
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

		public void Put (string key, string value) => Map [key] = value;
		public void Put (string key, int value) => Map [key] = (long) value;
		public void Put (string key, double value) => Map [key] = value;
		public void Put (string key, float value) => Map [key] = (double) value;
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
