// Stand-in for the phone's display: the top activity's views, dialogs and popups as text, then a line per toast, snackbar, [speak], notification, alarm and intent since the last command.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace AndroidDevice {

	internal sealed partial class Engine {

		// Open dialogs and popups of the top activity (or of no activity), oldest first.
		List<Dialog> Dialogs () => Locked (Dialog.Showing).Where (d => d.IsShowing && Owner (d.Context) is var o && (o == null || o == Top)).ToList ();
		List<PopupWindow> Popups () => Locked (PopupWindow.Open).Where (p => p.IsShowing && Owner (p.Context ?? p.ContentView?.Context) is var o && (o == null || o == Top)).ToList ();

		string Screen ()
		{
			var s = new StringBuilder ();
			var top = Top;
			if (Closed)
				s.AppendLine ("(the app closed)");
			else if (top != null) {
				var bar = Visible (top.ContentView).OfType<Android.Support.V7.Widget.Toolbar> ().FirstOrDefault ();
				s.AppendLine (top.GetType ().Name + (bar?.Title != null ? " \"" + Short (bar.Title) + "\"" : ""));
				if (menu != null && menuOwner == top) {
					var items = menu.Items.Where (i => i.IsVisible).Select (i => (IdName (i.ItemId) is string n ? "#" + n + " " : "") + "\"" + i.Title + "\"").ToList ();
					if (items.Count > 0)
						s.AppendLine ("menu: " + string.Join (" · ", items));
					foreach (var v in ActionViews ())
						Tree (s, v, 1, null);
				}
				Tree (s, top.ContentView, 1, null);
				foreach (var p in Popups ()) {
					s.AppendLine ("popup");
					Tree (s, p.ContentView, 1, null);
				}
				foreach (var d in Dialogs ())
					DialogText (s, d);
			}
			var passed = opened.Where (a => !stack.Contains (a)).Select (a => a.GetType ().Name).ToList ();
			opened.Clear ();
			if (passed.Count > 0)
				s.AppendLine ("passed: " + string.Join (", ", passed));
			// Every toast since the last command is listed at once, whatever its duration, while a
			// phone shows queued toasts one after another, each for its set time.
			foreach (var t in Take (Toast.Shown))
				s.AppendLine ("toast: " + t.Text);
			foreach (var b in Take (Snackbar.Shown))
				s.AppendLine ("snackbar: " + b.Text + (b.ActionText != null ? " [" + b.ActionText + "]" : ""));
			foreach (var e in DeviceState.TakeEvents ())
				s.AppendLine (e);
			foreach (var p in problems)
				s.AppendLine (p);
			problems.Clear ();
			return s.ToString ().TrimEnd ();
		}

		static List<T> Take<T> (List<T> list)
		{
			lock (list) {
				var all = list.ToList ();
				list.Clear ();
				return all;
			}
		}

		void DialogText (StringBuilder s, Dialog d)
		{
			var a = d as Android.App.AlertDialog;
			s.Append (d is ProgressDialog ? "progress" : "dialog");
			if (d.TitleText != null)
				s.Append (" \"").Append (Short (d.TitleText)).Append ('"');
			if (a?.Message != null)
				s.Append (": ").Append (Short (a.Message));
			if (d is ProgressDialog p && p.Style == ProgressDialogStyle.Horizontal)
				s.Append (' ').Append (p.Progress).Append ('/').Append (p.Max);
			s.AppendLine ();
			for (int i = 0; i < (a?.Items?.Length ?? 0); i++)
				s.Append ("  [").Append (i).Append ("] ").AppendLine (Short (a.Items [i]));
			Tree (s, d.ContentView, 1, null);
			var names = new Dictionary<int, string> { [-1] = "positive", [-2] = "negative", [-3] = "neutral" };
			if (a != null && a.Buttons.Count > 0)
				s.AppendLine ("  buttons: " + string.Join (" · ", a.Buttons.OrderBy (b => b.Key).Reverse ().Select (b => "[" + b.Value.Text + "] (" + names [b.Key] + ")")));
		}

		// One line a view; layout containers with nothing but empty containers in them are left out, and a plain one with a single child gives way to it.
		void Tree (StringBuilder s, View v, int depth, string label)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				return;
			var children = v is ViewGroup ? Shown (v) : null;
			if (label == null && IsLayout (v) && !v.Listens) {
				if (!HasContent (v))
					return;
				if (children.Count == 1 && IdName (v.Id) == null) {
					Tree (s, children [0], depth, null);
					return;
				}
			}
			s.Append (' ', depth * 2).Append (label).AppendLine (Describe (v));
			if (children == null)
				return;
			var all = ((ViewGroup) v).Children.ToList ();
			foreach (var c in children) {
				string row = null;
				if (v is ExpandableListView e && GroupOf (e, all.IndexOf (c)) is var (g, ch))
					row = ch < 0 ? "[" + g + "] " : "[" + g + "." + ch + "] ";
				else if (v is AbsSpinner sp)
					row = "[" + all.IndexOf (c) + (all.IndexOf (c) == sp.SelectedItemPosition ? "*" : "") + "] ";
				else if (v is AdapterView || v is RecyclerView)
					row = "[" + all.IndexOf (c) + "] ";
				Tree (s, c, depth + 1, row);
			}
		}

		bool HasContent (View v) => !IsLayout (v) || v.Listens || Shown (v).Any (HasContent);

		bool IsLayout (View v) => v is ViewGroup && !(v is AdapterView || v is RecyclerView || v is ViewPager || v is TabLayout || v is SearchView
			|| v is Android.Support.V7.Widget.Toolbar || v is WebView || v is DatePicker) && v.GetType ().Assembly != app;

		// Type, #id, text (or hint, image, title, url, page, tabs), [checked], [disabled], [error: the field's error].
		static string Describe (View v)
		{
			var s = new StringBuilder (v.GetType ().Name);
			if (IdName (v.Id) is string id)
				s.Append (" #").Append (id);
			string text = v switch {
				TextView t when !string.IsNullOrEmpty (t.Text) => "\"" + Short (t.Text) + "\"",
				TextView t when !string.IsNullOrEmpty (t.Hint) => "hint \"" + Short (t.Hint) + "\"",
				ImageView i when ImageOf (i) is string image => "<" + image + ">",
				Android.Support.V7.Widget.Toolbar b when b.Title != null => "\"" + Short (b.Title) + "\"",
				SearchView q => q.Query != "" ? "\"" + Short (q.Query) + "\"" : q.QueryHint != null ? "hint \"" + q.QueryHint + "\"" : null,
				WebView w when w.Url != null => Short (w.Url),
				ProgressBar p when !p.Indeterminate && p.Progress > 0 => p.Progress + "/" + p.Max,
				ViewPager p when p.Adapter != null => "page " + p.CurrentItem + " of " + p.Adapter.Count,
				TabLayout t => "tabs: " + string.Join (" | ", Enumerable.Range (0, t.TabCount).Select (i => t.GetTabAt (i)).Select (x => (x.IsSelected ? "*" : "") + x.Text)),
				AdapterView a => "(" + a.Count + " rows)",
				RecyclerView r => "(" + (r.GetAdapter ()?.ItemCount ?? 0) + " rows)",
				_ => null,
			};
			if (text != null)
				s.Append (' ').Append (text);
			if (v is TextView bold && bold.Typeface?.Style is Android.Graphics.TypefaceStyle.Bold or Android.Graphics.TypefaceStyle.BoldItalic)
				s.Append (" [bold]");
			if (v is CompoundButton c && c.Checked)
				s.Append (" [checked]");
			if (!v.Enabled)
				s.Append (" [disabled]");
			if (v is TextView e && !string.IsNullOrEmpty (e.Error))
				s.Append (" [error: ").Append (Short (e.Error)).Append (']');
			return s.ToString ();
		}

		// An image view's picture: its image, else its background (a drawable, not a plain colour).
		static string ImageOf (View v) => v is ImageView i ? (i.Drawable ?? (i.Background is Android.Graphics.Drawables.ColorDrawable ? null : i.Background))?.ToString () : null;

		static string Short (string text)
		{
			// Line breaks show as \n, and text over 120 characters is cut to 117 plus "...". A
			// screen line can therefore hold less than the view does, while a real TextView keeps
			// its whole text.
			text = (text ?? "").Replace ("\r", "").Replace ("\n", "\\n").Trim ();
			return text.Length > 120 ? text.Substring (0, 117) + "..." : text;
		}
	}
}
