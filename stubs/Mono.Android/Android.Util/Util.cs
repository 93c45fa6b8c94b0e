// Stand-in for Android's android.util (Log, TypedValue, DisplayMetrics, AttributeSet) in Xamarin.Android's shape.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Util {

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

	// Log lines go to standard error as logcat would show them.
	public static partial class Log {
		static int Write (char priority, string tag, string msg)
		{
			Console.Error.WriteLine ($"{priority}/{tag}: {msg}");
			// Always 0 here; Android's Log methods return the number of bytes written.
			return 0;
		}
		public static int Verbose (string tag, string msg) => Write ('V', tag, msg);
		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Warn (string tag, string msg) => Write ('W', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object {
		public DisplayMetrics () { }

		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float ScaledDensity { get; set; }
		public float Xdpi { get; set; }

		// The device's screen: a 1080x1920 phone at 480 dpi (density 3).
		public void SetToDefaults ()
		{
			// Android's SetToDefaults sets both pixel sizes to 0 and takes density and xdpi from
			// the real device; here the values are fixed, so ApplyDimension (Dip, 16, Device)
			// always gives 48.
			WidthPixels = 1080; HeightPixels = 1920;
			Density = 3f; ScaledDensity = 3f; Xdpi = 480f;
		}

		internal static DisplayMetrics Device { get { var m = new DisplayMetrics (); m.SetToDefaults (); return m; } }
	}

	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public partial class TypedValue : Java.Lang.Object {
		public TypedValue () { }

		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			default: return value;
			}
		}

		// "16dp", "12sp", "3px", … in pixels of the device's screen (as aapt and Resources read dimensions).
		internal static float ParseDimension (string text)
		{
			if (string.IsNullOrEmpty (text))
				return 0;
			var units = new (string, ComplexUnitType) [] { ("dip", ComplexUnitType.Dip), ("dp", ComplexUnitType.Dip), ("sp", ComplexUnitType.Sp), ("px", ComplexUnitType.Px), ("pt", ComplexUnitType.Pt), ("in", ComplexUnitType.In), ("mm", ComplexUnitType.Mm) };
			foreach (var (suffix, unit) in units)
				if (text.EndsWith (suffix, StringComparison.Ordinal) && float.TryParse (text.Substring (0, text.Length - suffix.Length), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v))
					return ApplyDimension (unit, v, DisplayMetrics.Device);
			return float.TryParse (text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var px) ? px : 0;
		}
	}

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject {
		string GetAttributeValue (string namespaceURI, string name);
		int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue);
	}

	// The attributes of one element of a layout file, as the inflater hands them to a view's (Context, IAttributeSet) constructor.
	internal sealed partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet {
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";
		readonly List<XAttribute> attrs;

		public XmlAttributeSet (XElement element)
		{
			Element = element;
			attrs = element.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToList ();
		}

		internal XElement Element { get; }

		// An android: attribute (or, for names the app's own views declare, any namespace) by local name.
		internal string AndroidAttr (string name) => Element.Attribute (XName.Get (name, AndroidNs))?.Value;
		internal string Any (string name) => attrs.FirstOrDefault (a => a.Name.LocalName == name)?.Value;

		public string GetAttributeValue (string namespaceURI, string name) => namespaceURI == null ? Any (name) : Element.Attribute (XName.Get (name, namespaceURI))?.Value;

		public int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue)
		{
			var v = GetAttributeValue (namespaceURI, attribute);
			var (pkg, kind, name) = AppResources.Split (v);
			if (kind == null)
				return defaultValue;
			var id = pkg == "android" ? AppResources.FrameworkId (kind, name) : AppResources.Id (kind, name);
			return id != 0 ? id : defaultValue;
		}
	}
}
