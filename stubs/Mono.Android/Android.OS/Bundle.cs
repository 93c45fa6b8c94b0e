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
		/// <summary>
		/// A bundle wrapped from a Java handle starts empty here, because its values live only in
		/// this process's map; Xamarin.Android's Bundle reads them from the Java object.
		/// </summary>
		protected BaseBundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		internal BaseBundle () { }

		T Get<T> (string key, T defaultValue) => key != null && Map.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public int Size () => Map.Count;

		/// <summary>
		/// A null key throws here, since the map is a Dictionary, whereas Android's Bundle accepts
		/// null keys.
		/// </summary>
		public void PutString (string key, string value) => Map [key] = value;
		public void PutInt (string key, int value) => Map [key] = value;
		public void PutBoolean (string key, bool value) => Map [key] = value;
		public string GetString (string key) => Get<string> (key, null);
		public int GetInt (string key) => Get (key, 0);
		public bool GetBoolean (string key) => Get (key, false);
		public bool GetBoolean (string key, bool defaultValue) => Get (key, defaultValue);
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : BaseBundle, IParcelable {
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) PutAll (b); }

		public void PutAll (Bundle b) { foreach (var e in b.Map) Map [e.Key] = e.Value; }
		public void PutSerializable (string key, Java.IO.ISerializable value) => Map [key] = value;
		public Java.IO.ISerializable GetSerializable (string key) => Map.TryGetValue (key ?? "", out var v) ? v as Java.IO.ISerializable : null;
		public IList<string> GetStringArrayList (string key) => Map.TryGetValue (key ?? "", out var v) ? v as IList<string> : null;
	}

	[Register ("android/os/PersistableBundle", DoNotGenerateAcw = true)]
	public sealed partial class PersistableBundle : BaseBundle {
		public PersistableBundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
