// Stand-in for android.content.res's Resources, TypedArray and AssetManager (Xamarin.Android shapes): values come from
// the app's Resources/values/*.xml beside the program (ids mapped to names through the app's Resource class);
// drawables are placeholders that keep their name; assets are files under Assets/ beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {

	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object {
		internal static readonly Resources App = new Resources ();
		Dictionary<string, XElement> values;   // "kind/name" -> element

		internal Resources () { }

		public DisplayMetrics DisplayMetrics => DisplayMetrics.Device;

		// Android's own values for the framework ids the app names.
		static readonly Dictionary<int, string> frameworkStrings = new Dictionary<int, string> {
			[Android.Resource.String.Ok] = "OK", [Android.Resource.String.Cancel] = "Cancel",
			[Android.Resource.String.Yes] = "Yes", [Android.Resource.String.No] = "No",
		};

		Dictionary<string, XElement> Values {
			get {
				if (values != null)
					return values;
				var map = new Dictionary<string, XElement> (StringComparer.Ordinal);
				var dir = Path.Combine (AppResources.ResourcesDirectory, "values");
				if (Directory.Exists (dir))
					foreach (var file in Directory.EnumerateFiles (dir, "*.xml").OrderBy (f => f, StringComparer.Ordinal))
						foreach (var e in XDocument.Load (file).Root.Elements ()) {
							var kind = e.Name.LocalName switch { "string-array" or "integer-array" or "array" => "array", "item" => (string) e.Attribute ("type"), var k => k };
							if (e.Attribute ("name") != null && kind != null)
								map [kind + "/" + (string) e.Attribute ("name")] = e;
						}
				return values = map;
			}
		}

		(string Kind, string Name) NameOf (int id) => AppResources.Name (id) ?? throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));

		XElement Value (int id, string kind)
		{
			var n = NameOf (id);
			return Values.TryGetValue (kind + "/" + n.Name, out var e) ? e : throw new NotFoundException ("Resource ID #0x" + id.ToString ("x") + " (" + kind + "/" + n.Name + ") has no value");
		}

		// "@kind/name" references resolve to the referenced value.
		string Resolve (string text, string kind)
		{
			for (int i = 0; i < 8 && text != null && text.StartsWith ("@", StringComparison.Ordinal); i++) {
				var (_, k, name) = AppResources.Split (text.Trim ());
				if (k == null || !Values.TryGetValue (k + "/" + name, out var e))
					break;
				text = e.Value;
			}
			return text;
		}

		// As aapt reads a string: surrounding quotes kept literal, runs of blanks collapsed outside quotes, escapes applied.
		static string Text (string raw)
		{
			var sb = new StringBuilder ();
			bool quoted = false, space = false;
			for (int i = 0; i < raw.Length; i++) {
				char c = raw [i];
				if (c == '\\' && i + 1 < raw.Length) {
					char n = raw [++i];
					sb.Append (n switch { 'n' => '\n', 't' => '\t', 'u' when i + 4 < raw.Length => (char) Convert.ToInt32 (raw.Substring (i + 1, 4), 16), _ => n });
					if (n == 'u') i += 4;
					space = false;
				} else if (c == '"') {
					quoted = !quoted;
				} else if (!quoted && char.IsWhiteSpace (c)) {
					if (!space) sb.Append (' ');
					space = true;
				} else {
					sb.Append (c);
					space = false;
				}
			}
			return sb.ToString ().Trim ();
		}

		public string GetString (int id)
		{
			if (frameworkStrings.TryGetValue (id, out var s))
				return s;
			return Text (Resolve (Value (id, "string").Value, "string"));
		}

		public string [] GetStringArray (int id) => Value (id, "array").Elements ("item").Select (e => Text (Resolve (e.Value, "string"))).ToArray ();

		public Color GetColor (int id) => GetColor (id, null);
		/// <summary>
		/// The theme is ignored here, as it is by both GetDrawable overloads.
		/// </summary>
		public Color GetColor (int id, Theme theme)
		{
			if (id == Android.Resource.Color.Transparent)
				return Color.Transparent;
			var text = Resolve (Value (id, "color").Value.Trim (), "color");
			return Color.ParseColor (text.Length == 4 || text.Length == 5 ? "#" + string.Concat (text.Substring (1).Select (c => new string (c, 2))) : text);
		}

		public float GetDimension (int id) => TypedValue.ParseDimension (Resolve (Value (id, "dimen").Value.Trim (), "dimen"));
		/// <summary>
		/// Any nonzero dimension gives at least 1 here, so a negative one comes out as 1; Android
		/// keeps the sign and rounds away from zero, giving -1 or less.
		/// </summary>
		public int GetDimensionPixelSize (int id) { var d = GetDimension (id); return d == 0 ? 0 : Math.Max (1, (int) (d + 0.5f)); }

		public Drawable GetDrawable (int id) => Drawable.FromResource (id);
		public Drawable GetDrawable (int id, Theme theme) => Drawable.FromResource (id);

		// By name: the app's ids (the package is the app's).
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			var (_, kind, n) = AppResources.Split (name.StartsWith ("@", StringComparison.Ordinal) ? name : "@" + (defType ?? "") + "/" + name);
			return kind == null ? 0 : AppResources.Id (kind, n);
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException {
			public NotFoundException (string name) : base (name) { }
		}

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed partial class Theme : Java.Lang.Object {
			internal static readonly Theme Default = new Theme ();
			Theme () { }
		}
	}

	// The attributes of a layout element, as a view asks for them through its styleable (an int[] of attribute ids).
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public partial class TypedArray : Java.Lang.Object {
		readonly Context context;
		readonly IAttributeSet set;
		readonly int [] attrs;

		internal TypedArray (Context context, IAttributeSet set, int [] attrs) { this.context = context; this.set = set; this.attrs = attrs ?? new int [0]; }

		// The indices that have a value in the layout.
		public int IndexCount => Indices.Count;
		public int GetIndex (int at) => Indices [at];
		List<int> Indices { get { var l = new List<int> (); for (int i = 0; i < attrs.Length; i++) if (Raw (i) != null) l.Add (i); return l; } }

		string Raw (int index)
		{
			if (set == null || index < 0 || index >= attrs.Length) return null;
			var n = AppResources.Name (attrs [index]);
			// Only the value written on the element itself is read; unlike Android, neither a
			// style nor the theme supplies a value.
			return n == null ? null : set.GetAttributeValue (null, n.Value.Name);
		}

		public Color GetColor (int index, int defValue)
		{
			var v = Raw (index);
			if (v == null) return new Color (defValue);
			var (_, kind, name) = AppResources.Split (v);
			return kind == "color" ? context.Resources.GetColor (AppResources.Id (kind, name)) : Color.ParseColor (v);
		}

		// The id a reference value names; defValue when the value is missing or not a reference.
		public int GetResourceId (int index, int defValue)
		{
			var (_, kind, name) = AppResources.Split (Raw (index));
			return kind == null ? defValue : AppResources.Id (kind, name);
		}

		public float GetDimension (int index, float defValue)
		{
			var v = Raw (index);
			if (v == null) return defValue;
			var (_, kind, name) = AppResources.Split (v);
			return kind == "dimen" ? context.Resources.GetDimension (AppResources.Id (kind, name)) : TypedValue.ParseDimension (v);
		}

		/// <summary>
		/// Rounds by adding 0.5 and truncating, so 0.3 gives 0 and -2 gives -1; Android gives at
		/// least one pixel for any nonzero value and rounds negatives away from zero.
		/// </summary>
		public int GetDimensionPixelSize (int index, int defValue) => Raw (index) == null ? defValue : (int) (GetDimension (index, defValue) + 0.5f);
		/// <summary>
		/// Does nothing here; Android returns the array to a pool and throws if it is recycled
		/// twice.
		/// </summary>
		public void Recycle () { }
	}

	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object {
		internal static readonly AssetManager App = new AssetManager ();
		AssetManager () { }

		static string Root => Path.Combine (AppContext.BaseDirectory, "Assets");

		public Stream Open (string fileName)
		{
			var path = Path.Combine (Root, fileName);
			return File.Exists (path) ? File.OpenRead (path) : throw new Java.IO.FileNotFoundException (fileName);
		}
	}
}
