// Stand-in for the resource table Android builds from an app's R class: id <-> name lookups over the app's Resource designer class, and its Resources/ folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Util {

	// The app's Resource class is the one its assembly names with [assembly: ResourceDesigner ("AlviVex.Resource", IsApplication = true)].
	// Its nested classes (Id, Layout, String, Drawable, Animation, Dimension, …) map names to ids; kinds here are aapt's names
	// ("id", "layout", "string", "drawable", "anim", "dimen", …). Files are read from Resources/<folder>/ beside the program.
	internal static partial class AppResources {

		static readonly Dictionary<string, string> classOfKind = new Dictionary<string, string> {
			["anim"] = "Animation", ["attr"] = "Attribute", ["dimen"] = "Dimension", ["bool"] = "Boolean",
		};

		static Type designer;
		static Dictionary<string, Dictionary<string, int>> ids;   // kind -> name -> id
		static Dictionary<int, (string Kind, string Name)> names;
		static readonly Dictionary<string, int> madeIds = new Dictionary<string, int> (StringComparer.Ordinal);

		public static Type Designer {
			get {
				if (designer != null)
					return designer;
				var asms = AppDomain.CurrentDomain.GetAssemblies ().ToList ();
				var entry = Assembly.GetEntryAssembly ();
				if (entry != null && !asms.Contains (entry))
					asms.Insert (0, entry);
				foreach (var a in asms) {
					ResourceDesignerAttribute attr;
					try { attr = a.GetCustomAttributes<ResourceDesignerAttribute> ().FirstOrDefault (x => x.IsApplication); } catch { continue; }
					if (attr != null && a.GetType (attr.FullName, false) is Type t)
						return designer = t;
				}
				return null;
			}
		}

		static void Load ()
		{
			if (ids != null || Designer == null)
				return;
			var byKind = new Dictionary<string, Dictionary<string, int>> ();
			var byId = new Dictionary<int, (string, string)> ();
			foreach (var nested in designer.GetNestedTypes ()) {
				var kind = classOfKind.FirstOrDefault (p => p.Value == nested.Name).Key ?? nested.Name.ToLowerInvariant ();
				var map = new Dictionary<string, int> (StringComparer.Ordinal);
				foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static)) {
					if (f.FieldType != typeof (int))
						continue;
					int v = (int) f.GetValue (null);
					map [f.Name] = v;
					if (kind != "styleable")
						byId.TryAdd (v, (kind, f.Name));
				}
				byKind [kind] = map;
			}
			names = byId;
			ids = byKind;
		}

		// The id of a resource by its aapt kind and name (case-insensitive where no exact name matches); 0 when there is none.
		public static int Id (string kind, string name)
		{
			Load ();
			if (ids == null || !ids.TryGetValue (kind, out var map))
				return 0;
			if (map.TryGetValue (name, out var id))
				return id;
			return map.FirstOrDefault (p => string.Equals (p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
		}

		// The kind and name of an id, or null.
		public static (string Kind, string Name)? Name (int id)
		{
			Load ();
			return names != null && names.TryGetValue (id, out var n) ? n : null;
		}

		// "@+id/x", "@id/x", "@android:id/x": the app's id (or the framework's), or one made for a name the designer lacks.
		public static int IdOf (string reference)
		{
			var (pkg, kind, name) = Split (reference);
			if (kind == null)
				return int.TryParse (reference, out var n) ? n : 0;
			if (pkg == "android")
				return FrameworkId (kind, name);
			var id = Id (kind, name);
			if (id != 0 || kind != "id")
				return id;
			lock (madeIds) {
				if (!madeIds.TryGetValue (name, out id))
					madeIds [name] = id = 0x7e000001 + madeIds.Count;
				return id;
			}
		}

		// A reference "@[+][pkg:]kind/name" split; kind is null when the text is not a reference.
		public static (string Package, string Kind, string Name) Split (string reference)
		{
			if (string.IsNullOrEmpty (reference) || reference [0] != '@' || reference.IndexOf ('/') < 0)
				return (null, null, null);
			var s = reference.TrimStart ('@', '+');
			var slash = s.IndexOf ('/');
			var kind = s.Substring (0, slash);
			string pkg = null;
			var colon = kind.IndexOf (':');
			if (colon >= 0) {
				pkg = kind.Substring (0, colon);
				kind = kind.Substring (colon + 1);
			}
			return (pkg, kind, s.Substring (slash + 1));
		}

		// Android's own ids (Android.Resource.<Kind>) by name.
		public static int FrameworkId (string kind, string name)
		{
			var cls = typeof (AppResources).Assembly.GetType ("Android.Resource+" + (classOfKind.TryGetValue (kind, out var c) ? c : char.ToUpperInvariant (kind [0]) + kind.Substring (1)), false);
			var member = name.Replace ("_", "");
			var f = cls?.GetFields (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (x => string.Equals (x.Name, member, StringComparison.OrdinalIgnoreCase));
			return f != null ? Convert.ToInt32 (f.GetValue (null)) : 0;
		}

		public static string ResourcesDirectory => Path.Combine (AppContext.BaseDirectory, "Resources");

		// Resources/<folder>/<name>.xml (the folder and file matched ignoring case), or null.
		public static string FindFile (string folder, string name)
		{
			var root = ResourcesDirectory;
			if (!Directory.Exists (root))
				return null;
			var dir = Directory.EnumerateDirectories (root).FirstOrDefault (d => string.Equals (Path.GetFileName (d), folder, StringComparison.OrdinalIgnoreCase));
			if (dir == null)
				return null;
			return Directory.EnumerateFiles (dir).FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase));
		}

		// The file behind a resource id of the given folder kind ("layout", "menu", "anim", …), or null.
		public static string FileOf (int id, string kind)
		{
			var n = Name (id);
			return n != null && n.Value.Kind == kind ? FindFile (kind, n.Value.Name) : null;
		}
	}
}
