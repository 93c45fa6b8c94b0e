// Stand-in for Android's android.view.LayoutInflater (Xamarin.Android shape): builds the stand-in views from the app's layout XML files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views {

	// A layout id is looked up by name in the app's Resource class and read from Resources/layout/<name>.xml. Each tag is the
	// stand-in type of that name: android widgets by short name (Android.Widget, Android.Views, Android.Webkit), library and app
	// views by full name (Java package names map to the C# namespaces ignoring case; otherwise the class name decides).
	// A view reads its own android: attributes in its (Context, IAttributeSet) constructor, as on Android.
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object {

		// Makes the view of a <fragment> tag (the activity side sets it); until then an empty FrameLayout with the tag's id stands in.
		internal static Func<Context, IAttributeSet, ViewGroup, View> FragmentTag;

		static readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type> (StringComparer.Ordinal);
		static readonly string [] shortNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

		protected LayoutInflater (Context context) { Context = context; }

		public Context Context { get; }
		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var el = Load (AppResources.FileOf (resource, "layout"), "#0x" + resource.ToString ("x"));
			if (el.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				InflateChildren (el, root);
				return root;
			}
			var attrs = new XmlAttributeSet (el);
			var view = CreateView (el, root, attrs);
			var lp = root?.GenerateLayoutParams (attrs);
			if (root != null && !attachToRoot)
				view.LayoutParameters = lp;
			InflateChildren (el, view as ViewGroup);
			if (root != null && attachToRoot) {
				root.AddView (view, lp);
				return root;
			}
			return view;
		}

		static XElement Load (string path, string what)
		{
			if (path == null)
				throw new InflateException ("Binary XML file: layout resource " + what + " not found");
			return XDocument.Load (path).Root;
		}

		void InflateChildren (XElement parentElement, ViewGroup parent)
		{
			if (parent == null)
				return;
			foreach (var el in parentElement.Elements ()) {
				switch (el.Name.LocalName) {
				case "requestFocus":
				case "tag":
					continue;
				case "include":
					Include (el, parent);
					continue;
				case "merge":
					throw new InflateException ("<merge /> must be the root element");
				}
				var attrs = new XmlAttributeSet (el);
				var view = CreateView (el, parent, attrs);
				var lp = parent.GenerateLayoutParams (attrs);
				InflateChildren (el, view as ViewGroup);
					parent.AddView (view, lp);
			}
		}

		// <include layout="@layout/x"/>: the included root takes the include's id, size and visibility where it names them.
		void Include (XElement include, ViewGroup parent)
		{
			var (_, _, name) = AppResources.Split (include.Attribute ("layout")?.Value);
			var el = Load (name == null ? null : AppResources.FindFile ("layout", name), name);
			if (el.Name.LocalName == "merge") {
				InflateChildren (el, parent);
				return;
			}
			var attrs = new XmlAttributeSet (el);
			var view = CreateView (el, parent, attrs);
			var inc = new XmlAttributeSet (include);
			var lp = parent.GenerateLayoutParams (inc.AndroidAttr ("layout_width") != null && inc.AndroidAttr ("layout_height") != null ? inc : attrs);
			InflateChildren (el, view as ViewGroup);
			if (inc.AndroidAttr ("id") is string id)
				view.Id = AppResources.IdOf (id);
			if (inc.AndroidAttr ("visibility") is string vis)
				view.Visibility = Visibility (vis);
			parent.AddView (view, lp);
		}

		View CreateView (XElement el, ViewGroup parent, XmlAttributeSet attrs)
		{
			var name = el.Name.LocalName;
			if (name == "view")
				name = el.Attribute ("class")?.Value ?? name;
			if (name == "fragment") {
				var f = FragmentTag?.Invoke (Context, attrs, parent);
				if (f != null)
					return f;
				name = "FrameLayout";
			}
			var type = ViewType (name) ?? throw new InflateException ("Binary XML file: Error inflating class " + name);
			try {
				var withAttrs = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
				if (withAttrs != null)
					return (View) withAttrs.Invoke (new object [] { Context, attrs });
				var plain = type.GetConstructor (new [] { typeof (Context) }) ?? throw new InflateException ("Binary XML file: Error inflating class " + name + ": no (Context, IAttributeSet) constructor");
				var view = (View) plain.Invoke (new object [] { Context });
				view.ReadAttributes (attrs);
				return view;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// The view type a tag names, or null.
		internal static Type ViewType (string name)
		{
			lock (viewTypes) {
				if (viewTypes.TryGetValue (name, out var t))
					return t;
				if (name.IndexOf ('.') < 0)
					t = shortNamespaces.Select (ns => typeof (View).Assembly.GetType (ns + name, false)).FirstOrDefault (x => x != null);
				else {
					t = Match (name, ViewTypes (false)) ?? Match (name, ViewTypes (true));
				}
				if (t != null)
					viewTypes [name] = t;
				return t;
			}
		}

		static Type Match (string name, List<Type> types)
		{
			var exact = types.FirstOrDefault (x => string.Equals (x.FullName.Replace ('+', '.'), name, StringComparison.OrdinalIgnoreCase));
			if (exact != null)
				return exact;
			// Otherwise the class of that name whose namespace ends most like the Java package (com.github.clans.fab -> Clans.Fab).
			var parts = name.Split ('.');
			return types.Where (x => string.Equals (x.Name, parts [parts.Length - 1], StringComparison.OrdinalIgnoreCase))
				.OrderByDescending (x => {
					var ns = (x.Namespace ?? "").Split ('.');
					int score = 0;
					while (score < ns.Length && score < parts.Length - 1 && string.Equals (ns [ns.Length - 1 - score], parts [parts.Length - 2 - score], StringComparison.OrdinalIgnoreCase))
						score++;
					return score;
				}).FirstOrDefault ();
		}

		// The view types of the loaded assemblies (and, when asked, of the assemblies they reference, loaded now).
		static List<Type> ViewTypes (bool loadReferences)
		{
			var asms = AppDomain.CurrentDomain.GetAssemblies ().ToList ();
			if (loadReferences)
				foreach (var a in asms.ToArray ())
					foreach (var r in a.GetReferencedAssemblies ())
						if (!asms.Any (x => x.GetName ().Name == r.Name))
							try { asms.Add (Assembly.Load (r)); } catch { }
			return asms.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (x => x != null).ToArray (); } })
				.Where (x => typeof (View).IsAssignableFrom (x) && !x.IsAbstract).ToList ();
		}

		internal static ViewStates Visibility (string value) => value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;

		// A text attribute: "@string/name" through the context's Resources (the literal while they cannot answer), else the literal as aapt keeps it.
		internal static string Text (Context context, string value)
		{
			if (value == null)
				return null;
			var (pkg, kind, name) = AppResources.Split (value);
			if (kind == "string") {
				int id = pkg == "android" ? AppResources.FrameworkId (kind, name) : AppResources.Id (kind, name);
				try {
					if (id != 0 && context?.Resources != null)
						return context.Resources.GetString (id);
				} catch (Exception) {
				}
				return value;
			}
			return value.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"");
		}

		// A size attribute in pixels: match_parent, wrap_content, a dimension, or @dimen/name through the context's Resources.
		internal static int Size (Context context, IAttributeSet attrs, string name, int defaultValue = ViewGroup.LayoutParams.WrapContent)
		{
			var value = (attrs as XmlAttributeSet)?.AndroidAttr (name);
			switch (value) {
			case null: return defaultValue;
			case "match_parent":
			case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			}
			var (_, kind, dimen) = AppResources.Split (value);
			if (kind == "dimen") {
				try {
					return context.Resources.GetDimensionPixelSize (AppResources.Id (kind, dimen));
				} catch (Exception) {
					return defaultValue;
				}
			}
			return (int) TypedValue.ParseDimension (value);
		}
	}
}
