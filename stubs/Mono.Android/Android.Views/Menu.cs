// Stand-in for Android's android.view Menu, MenuItem and MenuInflater (Xamarin.Android shape): menus keep their items; MenuInflater reads the app's menu XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	/// <summary>
	/// Menus here are plain lists that never reach a screen, and MenuInflater reads the menu's XML
	/// text through AppResources rather than compiled resources, so only the attributes Add reads
	/// have any effect.
	/// </summary>
	[Flags]
	public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4, CollapseActionView = 8 }

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public partial interface IMenu : IJavaObject {
		IMenuItem FindItem (int id);
		IMenuItem Add (int groupId, int itemId, int order, string title);
	}

	[Register ("android/view/MenuItem$OnActionExpandListener", "", "Android.Views.IMenuItemOnActionExpandListenerInvoker")]
	public partial interface IMenuItemOnActionExpandListener : IJavaObject {
		bool OnMenuItemActionCollapse (IMenuItem item);
		bool OnMenuItemActionExpand (IMenuItem item);
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public partial interface IMenuItem : IJavaObject {
		int ItemId { get; }
		bool IsVisible { get; }
		bool IsActionViewExpanded { get; }
		Drawable Icon { get; }
		View ActionView { get; }
		IMenuItem SetVisible (bool visible);
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetActionView (View view);
		IMenuItem SetActionView (int resId);
		void SetShowAsAction ([GeneratedEnum] ShowAsAction actionEnum);
		IMenuItem SetOnActionExpandListener (IMenuItemOnActionExpandListener listener);
		bool ExpandActionView ();
		bool CollapseActionView ();
	}

	// The menu an activity (or toolbar) hands to OnCreateOptionsMenu.
	internal sealed partial class MenuImpl : Java.Lang.Object, IMenu {
		readonly Context context;
		internal readonly List<MenuItemImpl> Items = new List<MenuItemImpl> ();

		internal MenuImpl (Context context) { this.context = context; }

		public IMenuItem FindItem (int id) => Items.FirstOrDefault (i => i.ItemId == id);

		/// <summary>
		/// groupId and order are ignored, so items stay in the order they were added, whereas
		/// Android places each item by its order value.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItemImpl (context, itemId) { Title = title };
			Items.Add (item);
			return item;
		}
	}

	internal sealed partial class MenuItemImpl : Java.Lang.Object, IMenuItem {
		readonly Context context;
		IMenuItemOnActionExpandListener onExpand;

		internal MenuItemImpl (Context context, int itemId) { this.context = context; ItemId = itemId; }

		internal string Title { get; set; }
		public int ItemId { get; }
		public bool IsVisible { get; private set; } = true;
		public bool IsActionViewExpanded { get; private set; }
		public ShowAsAction ShowAsAction { get; private set; }
		public Drawable Icon { get; private set; }
		public View ActionView { get; private set; }

		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetIcon (int iconRes) { Icon = iconRes == 0 ? null : Drawable.FromResource (iconRes); return this; }
		public IMenuItem SetActionView (View view) { ActionView = view; return this; }
		public IMenuItem SetActionView (int resId) { ActionView = LayoutInflater.From (context).Inflate (resId, null); return this; }
		public void SetShowAsAction (ShowAsAction actionEnum) => ShowAsAction = actionEnum;
		public IMenuItem SetOnActionExpandListener (IMenuItemOnActionExpandListener listener) { onExpand = listener; return this; }

		public bool ExpandActionView ()
		{
			if (ActionView == null || IsActionViewExpanded || !ShowAsAction.HasFlag (ShowAsAction.CollapseActionView))
				return false;
			if (onExpand != null && !onExpand.OnMenuItemActionExpand (this))
				return false;
			IsActionViewExpanded = true;
			return true;
		}

		public bool CollapseActionView ()
		{
			if (!IsActionViewExpanded)
				return false;
			if (onExpand != null && !onExpand.OnMenuItemActionCollapse (this))
				return false;
			IsActionViewExpanded = false;
			return true;
		}

		public override string ToString () => Title ?? "";
	}

	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public partial class MenuInflater : Java.Lang.Object {
		readonly Context context;

		public MenuInflater (Context context) { this.context = context; }
		protected MenuInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Items of <menu> (and of its <group>s) are added in order; an item's actionViewClass (app: or android:) is made as a layout tag would be.
		public virtual void Inflate (int menuRes, IMenu menu)
		{
			// A missing menu resource throws InflateException here, whereas Android's Resources
			// throw Resources.NotFoundException for it.
			var path = AppResources.FileOf (menuRes, "menu") ?? throw new InflateException ("Binary XML file: menu resource #0x" + menuRes.ToString ("x") + " not found");
			Add (XDocument.Load (path).Root, menu, 0);
		}

		void Add (XElement parent, IMenu menu, int groupId)
		{
			// Only group and item elements are read: a menu nested in an item makes no submenu,
			// and a group's attributes other than its id do not reach its items as they do on
			// Android.
			foreach (var el in parent.Elements ()) {
				var a = new XmlAttributeSet (el);
				if (el.Name.LocalName == "group") {
					Add (el, menu, a.AndroidAttr ("id") is string gid ? AppResources.IdOf (gid) : 0);
					continue;
				}
				if (el.Name.LocalName != "item")
					continue;
				// Enabled, checkable and checked are not read here, though Android applies them.
				int.TryParse (a.AndroidAttr ("orderInCategory"), out var order);
				var item = menu.Add (groupId, a.AndroidAttr ("id") is string id ? AppResources.IdOf (id) : 0, order, LayoutInflater.Text (context, a.AndroidAttr ("title")));
				if (a.AndroidAttr ("visible") == "false")
					item.SetVisible (false);
				var (_, kind, icon) = AppResources.Split (a.AndroidAttr ("icon"));
				if (kind != null)
					item.SetIcon (AppResources.Id (kind, icon));
				if (a.Any ("actionViewClass") is string cls && LayoutInflater.ViewType (cls) is Type t)
					item.SetActionView ((View) Activator.CreateInstance (t, context));
				else if (AppResources.Split (a.Any ("actionLayout")) is var (_, lk, layout) && lk != null)
					item.SetActionView (AppResources.Id (lk, layout));
				var show = a.Any ("showAsAction") ?? "";
				item.SetShowAsAction ((show.Contains ("always") ? ShowAsAction.Always : show.Contains ("ifRoom") ? ShowAsAction.IfRoom : 0)
					| (show.Contains ("withText") ? ShowAsAction.WithText : 0) | (show.Contains ("collapseActionView") ? ShowAsAction.CollapseActionView : 0));
			}
		}
	}
}
