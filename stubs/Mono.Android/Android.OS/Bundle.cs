// Stand-in for android.os.Bundle (Xamarin.Android shape): a map of keys to values, kept in the process.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject {
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public partial class BaseBundle : Java.Lang.Object {
		internal readonly Dictionary<string, object> Map = new Dictionary<string, object> ();
		protected BaseBundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		internal BaseBundle () { }

		T Get<T> (string key, T defaultValue) => key != null && Map.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public int Size () => Map.Count;
		public bool IsEmpty => Map.Count == 0;
		public bool ContainsKey (string key) => key != null && Map.ContainsKey (key);
		public void Remove (string key) => Map.Remove (key);
		public void Clear () => Map.Clear ();
		public ICollection<string> KeySet () => new List<string> (Map.Keys);
		public Java.Lang.Object Get (string key) => Get<object> (key, null) switch { null => null, Java.Lang.Object o => o, string s => s, int i => i, long l => l, bool b => b, double d => d, _ => null };

		public void PutString (string key, string value) => Map [key] = value;
		public void PutInt (string key, int value) => Map [key] = value;
		public void PutLong (string key, long value) => Map [key] = value;
		public void PutBoolean (string key, bool value) => Map [key] = value;
		public void PutDouble (string key, double value) => Map [key] = value;
		public void PutStringArray (string key, string [] value) => Map [key] = value;
		public string GetString (string key) => Get<string> (key, null);
		public string GetString (string key, string defaultValue) => Get (key, defaultValue);
		public int GetInt (string key) => Get (key, 0);
		public int GetInt (string key, int defaultValue) => Get (key, defaultValue);
		public long GetLong (string key) => Get (key, 0L);
		public long GetLong (string key, long defaultValue) => Get (key, defaultValue);
		public bool GetBoolean (string key) => Get (key, false);
		public bool GetBoolean (string key, bool defaultValue) => Get (key, defaultValue);
		public double GetDouble (string key) => Get (key, 0.0);
		public string [] GetStringArray (string key) => Get<string []> (key, null);
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : BaseBundle, IParcelable {
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) PutAll (b); }

		public void PutAll (Bundle b) { foreach (var e in b.Map) Map [e.Key] = e.Value; }
		public void PutSerializable (string key, Java.IO.ISerializable value) => Map [key] = value;
		public Java.IO.ISerializable GetSerializable (string key) => Map.TryGetValue (key ?? "", out var v) ? v as Java.IO.ISerializable : null;
		public void PutParcelable (string key, IParcelable value) => Map [key] = value;
		public Java.Lang.Object GetParcelable (string key) => Map.TryGetValue (key ?? "", out var v) ? v as Java.Lang.Object : null;
		public void PutBundle (string key, Bundle value) => Map [key] = value;
		public Bundle GetBundle (string key) => Map.TryGetValue (key ?? "", out var v) ? v as Bundle : null;
		public void PutStringArrayList (string key, IList<string> value) => Map [key] = value;
		public IList<string> GetStringArrayList (string key) => Map.TryGetValue (key ?? "", out var v) ? v as IList<string> : null;
	}

	[Register ("android/os/PersistableBundle", DoNotGenerateAcw = true)]
	public sealed partial class PersistableBundle : BaseBundle {
		public PersistableBundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public PersistableBundle () { }
	}
}
