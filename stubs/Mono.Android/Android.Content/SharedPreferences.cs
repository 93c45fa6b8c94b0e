// Stand-in for android.content.SharedPreferences (Xamarin.Android shape): each name is a file
// shared_prefs/<name>.xml in the device folder, in Android's own format; loaded once per process, as Android does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.OS;

namespace Android.Content {

	public partial interface ISharedPreferences {
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		string GetString (string key, string defValue);
	}

	public partial interface ISharedPreferencesEditor {
		bool Commit ();
		void Apply ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}

	internal sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences {
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();
		readonly string path;
		readonly Dictionary<string, object> map;

		SharedPreferences (string path)
		{
			this.path = path;
			map = Read (path);
		}

		internal static ISharedPreferences Open (string name)
		{
			var path = Path.Combine (DeviceRoot.SharedPrefsDir, name + ".xml");
			lock (open) {
				if (!open.TryGetValue (path, out var p))
					open [path] = p = new SharedPreferences (path);
				return p;
			}
		}

		static Dictionary<string, object> Read (string path)
		{
			var map = new Dictionary<string, object> ();
			if (!System.IO.File.Exists (path))
				return map;
			foreach (var e in XDocument.Load (path).Root.Elements ()) {
				string key = (string) e.Attribute ("name"), v = (string) e.Attribute ("value");
				if (key == null) continue;
				map [key] = e.Name.LocalName switch {
					"string" => e.Value,
					"boolean" => v == "true",
					"int" => int.Parse (v, CultureInfo.InvariantCulture),
					"long" => long.Parse (v, CultureInfo.InvariantCulture),
					"float" => float.Parse (v, CultureInfo.InvariantCulture),
					"set" => (object) new HashSet<string> (e.Elements ("string").Select (s => s.Value)),
					_ => null,
				};
			}
			return map;
		}

		void Write ()
		{
			var root = new XElement ("map", map.Select (p => p.Value switch {
				string s => new XElement ("string", new XAttribute ("name", p.Key), s),
				bool b => new XElement ("boolean", new XAttribute ("name", p.Key), new XAttribute ("value", b ? "true" : "false")),
				int i => new XElement ("int", new XAttribute ("name", p.Key), new XAttribute ("value", i)),
				long l => new XElement ("long", new XAttribute ("name", p.Key), new XAttribute ("value", l)),
				float f => new XElement ("float", new XAttribute ("name", p.Key), new XAttribute ("value", f.ToString (CultureInfo.InvariantCulture))),
				HashSet<string> set => new XElement ("set", new XAttribute ("name", p.Key), set.Select (s => new XElement ("string", s))),
				_ => null,
			}));
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			new XDocument (new XDeclaration ("1.0", "utf-8", "yes"), root).Save (path);
		}

		// A value stored as another type is a ClassCastException, as on Android.
		T Get<T> (string key, T defValue)
		{
			lock (map) {
				if (key == null || !map.TryGetValue (key, out var v) || v == null)
					return defValue;
				return v is T t ? t : throw new Java.Lang.ClassCastException (v.GetType ().Name + " cannot be cast to " + typeof (T).Name);
			}
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);

		sealed partial class Editor : Java.Lang.Object, ISharedPreferencesEditor {
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly object removed = new object ();

			public Editor (SharedPreferences prefs) { this.prefs = prefs; }

			ISharedPreferencesEditor Set (string key, object value) { lock (changes) changes [key] = value ?? removed; return this; }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Set (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Set (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Set (key, value);
			public ISharedPreferencesEditor Remove (string key) => Set (key, removed);

			// As Android: the edits go in and the file is written each time.
			public bool Commit ()
			{
				lock (prefs.map) {
					lock (changes) {
						foreach (var c in changes)
							if (c.Value == removed) prefs.map.Remove (c.Key); else prefs.map [c.Key] = c.Value;
						changes.Clear ();
					}
					try {
						prefs.Write ();
						return true;
					} catch (IOException) {
						return false;
					}
				}
			}

			/// <summary>
			/// Writes at once on the calling thread, where Android updates memory at once and
			/// writes the file in the background.
			/// </summary>
			public void Apply () => Commit ();
		}
	}
}
