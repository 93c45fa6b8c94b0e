// Stand-in for android.content's Intent, IntentFilter, ComponentName and BroadcastReceiver (Xamarin.Android shapes):
// an intent keeps its action, data, type, categories, flags, component and extras.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content {

	[Flags]
	public enum ActivityFlags {
		GrantReadUriPermission = 1,
		NoHistory = 1073741824, SingleTop = 536870912, NewTask = 268435456,
		ClearTop = 67108864, ExcludeFromRecents = 8388608,
		ClearTask = 32768,
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object, IParcelable {
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public ComponentName (Context pkg, Type cls) : this (pkg.PackageName, Android.Runtime.JNIEnv.JavaName (cls).Replace ('/', '.')) { Type = cls; }
		public string PackageName { get; }
		public string ClassName { get; }
		public string ShortClassName => ClassName.StartsWith (PackageName + ".", StringComparison.Ordinal) ? ClassName.Substring (PackageName.Length) : ClassName;
		// The managed class it names, where the intent was made with a type.
		internal Type Type { get; }
		public string FlattenToString () => PackageName + "/" + ClassName;
		public override string ToString () => "ComponentInfo{" + FlattenToString () + "}";
		public override bool Equals (object obj) => obj is ComponentName c && c.FlattenToString () == FlattenToString ();
		public override int GetHashCode () => FlattenToString ().GetHashCode ();
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object, IParcelable, ICloneable {
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		Bundle extras;
		/// <summary>
		/// Categories keep the order they were added in, and FilterEquals compares them in that
		/// order, so adding A then B differs from B then A here; Android compares them as a set.
		/// </summary>
		readonly List<string> categories = new List<string> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }
		public Intent (Intent o)
		{
			Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; Component = o.Component; Package = o.Package;
			categories.AddRange (o.categories);
			if (o.extras != null) extras = new Bundle (o.extras);
		}
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ActivityFlags Flags { get; set; }
		public ComponentName Component { get; set; }
		public string Package { get; set; }
		public Bundle Extras => extras == null ? null : new Bundle (extras);

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; Type = null; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent AddCategory (string category) { if (!categories.Contains (category)) categories.Add (category); return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }

		Bundle Put => extras ??= new Bundle ();
		public Intent PutExtra (string name, string value) { Put.PutString (name, value); return this; }
		public Intent PutExtra (string name, bool value) { Put.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, Java.IO.ISerializable value) { Put.PutSerializable (name, value); return this; }
		public Intent PutExtras (Bundle extras) { Put.PutAll (extras); return this; }

		public string GetStringExtra (string name) => extras?.GetString (name);
		public bool GetBooleanExtra (string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean (name, defaultValue);
		public IList<string> GetStringArrayListExtra (string name) => extras?.GetStringArrayList (name);

		// Same action, data, type, package, component and categories (extras aside), as Android compares pending intents.
		public bool FilterEquals (Intent other)
			=> other != null && other.Action == Action && Equals (other.Data, Data) && other.Type == Type && other.Package == Package
				&& Equals (other.Component, Component) && other.categories.SequenceEqual (categories);

		public object Clone () => new Intent (this);

		public override string ToString ()
		{
			// Flags are never printed here; Android adds flg=0x… when any are set and prints the
			// data in its safe form, which hides most of the URI.
			var parts = new List<string> ();
			if (Action != null) parts.Add ("act=" + Action);
			if (categories.Count > 0) parts.Add ("cat=[" + string.Join (",", categories) + "]");
			if (Data != null) parts.Add ("dat=" + Data);
			if (Type != null) parts.Add ("typ=" + Type);
			if (Package != null) parts.Add ("pkg=" + Package);
			if (Component != null) parts.Add ("cmp=" + Component.PackageName + "/" + Component.ShortClassName);
			if (extras != null && extras.Size () > 0) parts.Add ("(has extras)");
			return "Intent { " + string.Join (" ", parts) + " }";
		}
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object, IParcelable {
		readonly List<string> actions = new List<string> ();
		public IntentFilter (string action) { AddAction (action); }
		public void AddAction (string action) { if (!actions.Contains (action)) actions.Add (action); }
		public bool HasAction (string action) => actions.Contains (action);
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);
	}
}
