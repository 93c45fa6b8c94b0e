// Stand-in for the user's fingers and the other apps: the device's typed commands (DESIGN §3.3) as taps, typing, keys and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidDevice {

	internal sealed partial class Engine {

		public string Run (string line)
		{
			var words = Words (line ?? "");
			if (words.Count > 0 && words [0] == "quit") {
				Closed = true;
				return "(quit)";
			}
			return Turn (() => {
				if (words.Count > 0)
					Command (words [0].ToLowerInvariant (), words.Skip (1).ToList (), line);
			});
		}

		void Command (string name, List<string> a, string line)
		{
			switch (name) {
			case "screen": break;
			case "tap": Need (a, 1); TapOrPress (a [0]); break;
			case "type": Need (a, 2); TypeInto (Find (a [0], v => v is TextView || v is SearchView), Rest (line, 2)); break;
			case "check": Need (a, 1); Tap (Find (a [0], v => v is CompoundButton)); break;
			case "item": Need (a, 2); Item (Find (a [0], IsList), Number (a [1]), a.Count > 2 ? a [2] : null); break;
			case "group": Need (a, 2); Group (Find (a [0], v => v is ExpandableListView), Number (a [1]), -1); break;
			case "child": Need (a, 3); Group (Find (a [0], v => v is ExpandableListView), Number (a [1]), Number (a [2])); break;
			case "tab": Need (a, 2); Item (Find (a [0], v => v is TabLayout || v is ViewPager), Number (a [1]), null); break;
			case "menu": Need (a, 1); Menu (a [0]); break;
			case "dialog": Need (a, 1); PressDialog (Rest (line, 1)); break;
			case "submit": Need (a, 2); Submit (a [0], Rest (line, 2)); break;
			case "back": Back (); break;
			case "swipe": Need (a, 2); Swipe (Find (a [0]), a [1]); break;
			case "clock": Need (a, 1); MainLoop.Advance (Duration (a [0])); break;
			case "message": Need (a, 1); Message (a [0], a.Skip (1)); break;
			default: throw new Problem ("unknown command " + name + " (screen, tap, type, check, item, group, child, tab, menu, dialog, submit, back, swipe, clock, message, quit)");
			}
		}

		// Words split at spaces; "quoted words" stay one word and keep their quotes (a quoted word names a view by its text, or by its picture as "<drawable/name>").
		const string Word = "(?:\"[^\"]*\"|[^\\s\"])+";
		static List<string> Words (string line) => Regex.Matches (line, Word).Select (m => m.Value).ToList ();

		// The text after the first n words, without surrounding quotes.
		static string Rest (string line, int n)
		{
			var m = Regex.Match (line, "^\\s*(?:" + Word + "\\s+){" + n + "}(.*)$");
			return Unquote (m.Success ? m.Groups [1].Value.Trim () : "");
		}

		static string Unquote (string s) => s.Length >= 2 && s [0] == '"' && s [s.Length - 1] == '"' ? s.Substring (1, s.Length - 2) : s;

		static void Need (List<string> a, int n)
		{
			if (a.Count < n)
				throw new Problem ("this command needs " + n + " word" + (n > 1 ? "s" : "") + " after it");
		}

		static int Number (string s) => int.TryParse (s, out var n) ? n : throw new Problem (s + " is not a number");

		// +2d, 3h, 30m, 10s (ms for a bare number).
		static long Duration (string s)
		{
			var m = Regex.Match (s, "^\\+?(\\d+)([dhms]?)$");
			if (!m.Success)
				throw new Problem ("clock takes +Nd, +Nh, +Nm or +Ns");
			long n = long.Parse (m.Groups [1].Value);
			return m.Groups [2].Value switch { "d" => n * 86400000, "h" => n * 3600000, "m" => n * 60000, "s" => n * 1000, _ => n };
		}

		static bool IsList (View v) => v is AdapterView || v is RecyclerView || v is ViewPager || v is TabLayout;

		// The views a finger can reach now: open popups, else an open dialog (it is modal), else the top activity and its toolbar's action views.
		IEnumerable<View> Roots ()
		{
			foreach (var p in Enumerable.Reverse (Popups ()))
				yield return p.ContentView;
			var dialogs = Enumerable.Reverse (Dialogs ()).ToList ();
			foreach (var d in dialogs)
				yield return d.ContentView;
			if (dialogs.Count > 0)
				yield break;
			foreach (var v in ActionViews ())
				yield return v;
			yield return Top?.ContentView;
		}

		static IEnumerable<View> Visible (View v)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				yield break;
			yield return v;
			foreach (var c in Shown (v))
				foreach (var x in Visible (c))
					yield return x;
		}

		// The visible children of a view; in a frame, a later child that fills it and is opaque hides those before it.
		static List<View> Shown (View v)
		{
			var children = (v as ViewGroup)?.Children.Where (c => c.Visibility == ViewStates.Visible).ToList () ?? new List<View> ();
			if (v is FrameLayout)
				children = children.Skip (Math.Max (0, children.FindLastIndex (Covers))).ToList ();
			return children;
		}

		static bool Covers (View v)
		{
			var lp = v.LayoutParameters;
			if (lp == null || lp.Width != ViewGroup.LayoutParams.MatchParent || lp.Height != ViewGroup.LayoutParams.MatchParent)
				return false;
			var children = Shown (v);
			return v.Background != null || (children.Count == 1 && Covers (children [0]));
		}

		// A view by its id name (#name or name) or, for a "quoted" word (or a name no id has), by its text; a toolbar item's id stands for its action view.
		View Find (string key, Func<View, bool> kind = null)
			=> FindIn (Roots (), key, kind) ?? (MenuItem (key)?.ActionView is View v && ActionViews ().Contains (v) ? Visible (v).FirstOrDefault (kind ?? (x => true)) : null)
				?? throw new Problem ("nothing on the screen is " + key);

		// A view of the wrong kind stands for the first of the right kind inside it (a custom list view wrapping an ExpandableListView).
		View FindIn (IEnumerable<View> roots, string key, Func<View, bool> kind = null)
		{
			kind ??= v => true;
			var all = roots.SelectMany (Visible).ToList ();
			var views = all.Where (kind).ToList ();
			if (!key.StartsWith ("\"")) {
				var name = key.TrimStart ('#');
				var byId = all.Where (v => string.Equals (IdName (v.Id), name, StringComparison.OrdinalIgnoreCase))
					.Select (v => Visible (v).FirstOrDefault (kind)).FirstOrDefault (v => v != null);
				if (byId != null || key.StartsWith ("#"))
					return byId;
			}
			var text = Unquote (key).Trim ();
			if (text.StartsWith ("<"))
				return views.FirstOrDefault (v => string.Equals ("<" + ImageOf (v) + ">", text, StringComparison.OrdinalIgnoreCase));
			return views.FirstOrDefault (v => string.Equals (TextOf (v)?.Trim (), text, StringComparison.OrdinalIgnoreCase))
				?? views.FirstOrDefault (v => TextOf (v)?.IndexOf (text, StringComparison.OrdinalIgnoreCase) >= 0);
		}

		static string TextOf (View v) => (v as TextView)?.Text;

		static string IdName (int id) => id != -1 && AppResources.Name (id) is var (kind, name) && kind == "id" ? name : null;

		// A dialog's buttons are not views: a tap on one with that text presses it.
		void TapOrPress (string key)
		{
			if (FindIn (Roots (), key) is View v)
				Tap (v);
			else if (Dialogs ().Count > 0)
				PressDialog (Unquote (key));
			else
				Find (key);
		}

		// A tap reaches the nearest view that listens for it (a list row goes to its list); a touch listener that takes the touch comes first.
		void Tap (View v)
		{
			for (var x = v; x != null; x = x.ParentGroup) {
				if (x.TouchListens && x.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 0, 0, 0))) {
					x.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, 0, 0, 0));
					return;
				}
				if (!x.Listens && !(x is CompoundButton) && x.ParentGroup is AdapterView list) {
					RowClick (list, list.IndexOfChild (x));
					return;
				}
				if (x.Listens || x is CompoundButton) {
					if (!x.PerformClick ())
						throw new Problem (Describe (x) + " is disabled");
					return;
				}
			}
			throw new Problem (Describe (v) + " does not answer taps");
		}

		void RowClick (AdapterView list, int row)
		{
			if (list is AbsSpinner s)
				s.SetSelection (row);
			else
				list.PerformItemClick (list.GetChildAt (row), row, list.GetItemIdAtPosition (row));
		}

		// The group and child (-1 for the group's own row) of a row of an expandable list, in the order it made its rows.
		static (int Group, int Child) GroupOf (ExpandableListView e, int row)
		{
			var a = e.ExpandableListAdapter;
			for (int g = 0, r = 0; a != null && g < a.GroupCount; g++, r++) {
				if (r == row)
					return (g, -1);
				if (!e.IsExpanded (g))
					continue;
				int n = a.GetChildrenCount (g);
				if (row <= r + n)
					return (g, row - r - 1);
				r += n;
			}
			throw new Problem ("the list has no row " + row);
		}

		// A group's row (child -1) or a child's row of an open group is tapped as the list's row at that place.
		void Group (View v, int group, int child)
		{
			var e = (ExpandableListView) v;
			for (int row = 0; row < e.ChildCount; row++)
				if (GroupOf (e, row) == (group, child)) {
					RowClick (e, row);
					return;
				}
			throw new Problem ("the list shows no " + (child < 0 ? "group " + group : "child " + child + " of group " + group + " (is the group open?)"));
		}

		// Row n of a list, grid, recycler or spinner (or the view named inside it), page n of a pager, tab n of a tab strip.
		void Item (View v, int n, string inside)
		{
			switch (v) {
			case ViewPager p:
				if (n < 0 || n >= (p.Adapter?.Count ?? 0))
					throw new Problem (Describe (p) + " has no page " + n);
				p.CurrentItem = n;
				return;
			case TabLayout t:
				(t.GetTabAt (n) ?? throw new Problem (Describe (t) + " has no tab " + n)).Select ();
				return;
			case AbsSpinner s when inside == null:
				if (n < 0 || n >= s.Count)
					throw new Problem (Describe (s) + " has no row " + n);
				s.SetSelection (n);
				return;
			}
			var row = ((ViewGroup) v).GetChildAt (n) ?? throw new Problem (Describe (v) + " has no row " + n);
			if (inside != null)
				Tap (FindIn (new [] { row }, inside) ?? throw new Problem ("row " + n + " has no " + inside));
			else if (v is AdapterView list && !row.Listens)
				RowClick (list, n);
			else
				Tap (Visible (row).FirstOrDefault (x => x.Listens) ?? row);
		}

		// Typing into a field hides its error, as Android does once the user edits it (unless the edit sets a new one).
		void TypeInto (View v, string text)
		{
			if (v is SearchView s)
				s.SetQuery (text, false);
			else {
				((TextView) v).Error = null;
				((TextView) v).Text = text;
			}
		}

		// A finger drawn 100 px from the middle of the view to the left or right (a move every 10 px), to the nearest view that takes touches.
		void Swipe (View v, string way)
		{
			int sign = way.ToLowerInvariant () switch { "left" => -1, "right" => 1, _ => throw new Problem ("swipe ID left|right") };
			var x = v;
			while (x != null && !x.TouchListens)
				x = x.ParentGroup;
			if (x == null)
				throw new Problem (Describe (v) + " does not answer swipes");
			int from = x.Width / 2;
			x.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, from, 0, 0));
			for (int d = 10; d <= 100; d += 10)
				x.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Move, from + sign * d, 0, 0));
			x.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, from + sign * 100, 0, 0));
		}

		void Submit (string key, string text)
		{
			((SearchView) Find (key, v => v is SearchView)).SetQuery (text, true);
		}

		IMenuItem MenuItem (string key)
		{
			key = Unquote (key.TrimStart ('#'));
			return menu?.Items.FirstOrDefault (i => i.IsVisible && (string.Equals (IdName (i.ItemId), key, StringComparison.OrdinalIgnoreCase)
				|| string.Equals (i.Title, key, StringComparison.OrdinalIgnoreCase)));
		}

		// An options (toolbar) item is selected, then its collapsible action view expands (and is attached), as Android's menu does; `menu home` is the toolbar's home.
		void Menu (string key)
		{
			var top = Top ?? throw new Problem ("no activity is showing");
			var item = key == "home" ? new MenuItemImpl (top, Android.Resource.Id.Home) : MenuItem (key) as MenuItemImpl;
			if (item == null)
				throw new Problem ("the menu has no item " + key);
			top.PerformOptionsItemSelected (item);
			if (Collapsible (item))
				item.ExpandActionView ();
		}

		static bool Collapsible (MenuItemImpl i) => i.ActionView != null && i.ShowAsAction.HasFlag (ShowAsAction.CollapseActionView);

		// The action views the toolbar shows: those of its visible items, a collapsible one while expanded.
		IEnumerable<View> ActionViews ()
			=> menu == null || menuOwner != Top ? Enumerable.Empty<View> ()
				: menu.Items.Where (i => i.IsVisible && i.ActionView != null && (Collapsible (i) ? i.IsActionViewExpanded : i.ShowAsAction != 0)).Select (i => i.ActionView);

		void PressDialog (string key)
		{
			var d = Dialogs ().LastOrDefault () ?? throw new Problem ("no dialog is open");
			if (d is Android.App.AlertDialog a) {
				int which = key.ToLowerInvariant () switch { "positive" => -1, "negative" => -2, "neutral" => -3, _ => int.MinValue };
				var item = Regex.Match (key, "^item (\\d+)$");
				if (item.Success)
					which = int.Parse (item.Groups [1].Value);
				else if (which == int.MinValue && a.Buttons.FirstOrDefault (b => string.Equals (b.Value.Text, key, StringComparison.OrdinalIgnoreCase)) is var b && b.Value.Text != null)
					which = b.Key;
				else if (which == int.MinValue && a.Items != null && Array.FindIndex (a.Items, i => string.Equals (i, key, StringComparison.OrdinalIgnoreCase)) is int i && i >= 0)
					which = i;
				if (which >= 0 ? a.Items != null && which < a.Items.Length : a.Buttons.ContainsKey (which)) {
					a.Press (which);
					return;
				}
			}
			Tap (FindIn (new [] { d.ContentView }, "\"" + key + "\"") ?? throw new Problem ("the dialog has no button " + key));
		}

		// Back closes a focusable popup (a popup without focus does not get keys), then a dialog, then an expanded action view; otherwise the top activity hears it.
		void Back ()
		{
			var p = Popups ().LastOrDefault (x => x.Focusable);
			var d = Dialogs ().LastOrDefault ();
			var expanded = menuOwner == Top ? menu?.Items.FirstOrDefault (i => Collapsible (i) && i.IsActionViewExpanded) : null;
			if (p != null)
				p.Dismiss ();
			else if (d != null)
				d.OnBackPressed ();
			else if (expanded == null || !expanded.CollapseActionView ())
				(Top ?? throw new Problem ("no activity is showing")).PerformBackPressed ();
		}

		// What another app sends to an exported service it binds to: a message whose data bundle holds the key=value pairs.
		void Message (string service, IEnumerable<string> pairs)
		{
			var byAction = new Intent (service);
			var type = AppTypes ().FirstOrDefault (t => typeof (Service).IsAssignableFrom (t) && (t.Name == service || t.FullName == service))
				?? DeviceState.Resolve<Service> (byAction) ?? throw new Problem ("the app has no service " + service);
			if (type.GetCustomAttribute<ServiceAttribute> ()?.Exported != true)
				throw new Problem (type.Name + " is not exported");
			var intent = type.Name == service || type.FullName == service ? new Intent (Application.Context, type) : byAction;
			var binder = DeviceState.Bind (type, intent) ?? throw new Problem (type.Name + " gave no binder");
			var message = Android.OS.Message.Obtain ();
			foreach (var pair in pairs.Select (Unquote)) {
				int eq = pair.IndexOf ('=');
				if (eq <= 0)
					throw new Problem ("message takes key=value pairs, not " + pair);
				message.Data.PutString (Unquote (pair.Substring (0, eq)), Unquote (pair.Substring (eq + 1)));
			}
			new Messenger (binder).Send (message);
		}
	}
}
