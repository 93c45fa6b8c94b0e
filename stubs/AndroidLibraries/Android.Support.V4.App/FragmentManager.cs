// Stand-in for the support library's FragmentManager and FragmentTransaction (Xamarin shapes): transactions are queued on the
// main loop, then put each fragment's view into its container (found by id in the host's views) and run its lifecycle; the back stack undoes them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	using View = Android.Views.View;

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object {

		public const int PopBackStackInclusive = 1;

		internal readonly FragmentActivity activity;   // host of the activity's manager
		internal readonly Fragment parent;             // host of a child manager
		internal readonly List<Fragment> added = new List<Fragment> ();
		readonly List<Fragment> active = new List<Fragment> ();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction> ();
		readonly List<Action> pending = new List<Action> ();
		internal int state;
		bool scheduled, executing;

		internal FragmentManager (FragmentActivity activity) { this.activity = activity; }
		internal FragmentManager (Fragment parent) { this.parent = parent; state = parent.state; }

		FragmentActivity Host => activity ?? parent.host;

		public int BackStackEntryCount => backStack.Count;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public Fragment FindFragmentById (int id)
			=> added.LastOrDefault (f => f.Id == id) ?? active.LastOrDefault (f => f.Id == id);

		public Fragment FindFragmentByTag (string tag)
			=> tag == null ? null : added.LastOrDefault (f => f.Tag == tag) ?? active.LastOrDefault (f => f.Tag == tag);

		public void PopBackStack () => Enqueue (() => Pop (null, 0));
		public void PopBackStack (string name, int flags) => Enqueue (() => Pop (name, flags));
		public bool PopBackStackImmediate () { ExecutePendingTransactions (); return Pop (null, 0); }

		public bool ExecutePendingTransactions ()
		{
			// A nested call returns false here, where the support library throws
			// IllegalStateException because transactions are already executing.
			if (executing)
				return false;
			bool any = false;
			executing = true;
			try {
				while (pending.Count > 0) {
					var a = pending [0];
					pending.RemoveAt (0);
					a ();
					any = true;
				}
			} finally {
				executing = false;
				scheduled = false;
			}
			return any;
		}

		internal void Enqueue (Action action)
		{
			pending.Add (action);
			if (!scheduled) {
				scheduled = true;
				new Handler (Looper.MainLooper).Post (() => ExecutePendingTransactions ());
			}
		}

		internal void Run (FragmentTransaction t)
		{
			if (t.addToBackStack)
				backStack.Add (t);
			foreach (var op in t.ops) {
				var f = op.Fragment;
				switch (op.Cmd) {
				case Cmd.Replace:
					op.Removed = added.Where (g => g != f && g.containerId == op.ContainerId).ToList ();
					foreach (var g in op.Removed)
						Remove (g, t.addToBackStack);
					Add (f, op.ContainerId, op.Tag);
					break;
				case Cmd.Add: Add (f, op.ContainerId, op.Tag); break;
				case Cmd.Remove: Remove (f, t.addToBackStack); break;
				case Cmd.Hide: SetHidden (f, true); break;
				case Cmd.Detach: added.Remove (f); MoveTo (f, Math.Min (state, Fragment.Created)); break;
				case Cmd.Attach: if (!added.Contains (f)) added.Add (f); MoveTo (f, state); break;
				}
			}
		}

		bool Pop (string name, int flags)
		{
			int index = backStack.Count - 1;
			if (name != null || (flags & PopBackStackInclusive) != 0) {
				if (name != null) {
					// With the inclusive flag, only the last entry of that name and those above it
					// are popped; the support library also pops the entries just below it that
					// carry the same name.
					while (index >= 0 && backStack [index].name != name)
						index--;
					if (index < 0)
						return false;
				} else
					index = 0;
				if ((flags & PopBackStackInclusive) == 0)
					index++;
			}
			if (index < 0 || index >= backStack.Count)
				return false;
			while (backStack.Count > index) {
				var t = backStack [backStack.Count - 1];
				backStack.RemoveAt (backStack.Count - 1);
				for (int i = t.ops.Count - 1; i >= 0; i--) {
					var op = t.ops [i];
					switch (op.Cmd) {
					case Cmd.Replace:
						Remove (op.Fragment, false);
						foreach (var g in op.Removed)
							Add (g, g.containerId, g.Tag);
						break;
					case Cmd.Add: Remove (op.Fragment, false); break;
					case Cmd.Remove: Add (op.Fragment, op.Fragment.containerId, op.Fragment.Tag); break;
					case Cmd.Hide: SetHidden (op.Fragment, false); break;
					case Cmd.Detach: added.Add (op.Fragment); MoveTo (op.Fragment, state); break;
					case Cmd.Attach: added.Remove (op.Fragment); MoveTo (op.Fragment, Math.Min (state, Fragment.Created)); break;
					}
				}
			}
			return true;
		}

		internal void Add (Fragment f, int containerId, string tag)
		{
			// A fragment already added to this manager is taken again here, where the support
			// library throws IllegalStateException for it.
			if (f.manager != null && f.manager != this)
				throw new Java.Lang.IllegalStateException ("Fragment already added: " + f);
			f.manager = this;
			if (containerId != 0)
				f.containerId = f.Id = containerId;
			f.Tag = tag ?? f.Tag;
			if (!active.Contains (f))
				active.Add (f);
			if (!added.Contains (f))
				added.Add (f);
			MoveTo (f, state);
		}

		// Removed by a back-stack transaction, the fragment keeps its instance (view destroyed) so a pop can bring it back.
		void Remove (Fragment f, bool keep)
		{
			added.Remove (f);
			MoveTo (f, keep ? Math.Min (state, Fragment.Created) : Fragment.Initializing);
			if (!keep) {
				active.Remove (f);
				f.manager = null;
			}
		}

		void SetHidden (Fragment f, bool hidden)
		{
			if (f.hidden == hidden)
				return;
			f.hidden = hidden;
			if (f.View != null)
				f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
			f.OnHiddenChanged (hidden);
		}

		// The host moved to a new state: the fragments follow it.
		internal void Dispatch (int newState)
		{
			state = newState;
			foreach (var f in added.ToArray ())
				MoveTo (f, newState);
			if (newState == Fragment.Initializing)
				foreach (var f in active.ToArray ())
					MoveTo (f, newState);
		}

		internal void MoveTo (Fragment f, int target)
		{
			while (f.state < target) {
				switch (f.state) {
				case Fragment.Initializing:
					f.host = Host;
					f.OnAttach (f.host);
					if (!f.created) {
						f.created = true;
						f.OnCreate (null);
					}
					f.state = Fragment.Created;
					f.ChildManagerOrNull?.Dispatch (Fragment.Created);
					break;
				case Fragment.Created:
					if (f.View == null)
						CreateView (f);
					f.OnActivityCreated (null);
					f.state = Fragment.ViewCreated;
					f.ChildManagerOrNull?.ExecutePendingTransactions ();
					f.ChildManagerOrNull?.Dispatch (Fragment.ViewCreated);
					break;
				case Fragment.ViewCreated:
					f.OnStart ();
					f.state = Fragment.Started;
					f.ChildManagerOrNull?.Dispatch (Fragment.Started);
					break;
				default:
					f.OnResume ();
					f.state = Fragment.Resumed;
					f.ChildManagerOrNull?.Dispatch (Fragment.Resumed);
					break;
				}
			}
			while (f.state > target) {
				switch (f.state) {
				case Fragment.Resumed:
					f.ChildManagerOrNull?.Dispatch (Fragment.Started);
					f.OnPause ();
					f.state = Fragment.Started;
					break;
				case Fragment.Started:
					f.ChildManagerOrNull?.Dispatch (Fragment.ViewCreated);
					f.OnStop ();
					f.state = Fragment.ViewCreated;
					break;
				case Fragment.ViewCreated:
					f.ChildManagerOrNull?.Dispatch (Fragment.Created);
					f.OnDestroyView ();
					if (f.View != null)
						(f.View.Parent as ViewGroup)?.RemoveView (f.View);
					f.View = null;
					f.container = null;
					f.state = Fragment.Created;
					break;
				default:
					f.ChildManagerOrNull?.Dispatch (Fragment.Initializing);
					f.OnDestroy ();
					f.created = false;
					f.OnDetach ();
					f.host = null;
					f.state = Fragment.Initializing;
					break;
				}
			}
		}

		void CreateView (Fragment f)
		{
			if (f.containerId != 0) {
				var view = activity != null ? activity.FindViewById (f.containerId) : parent.View?.FindViewById (f.containerId);
				f.container = view as ViewGroup
					?? throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + f.containerId.ToString ("x") + " for fragment " + f);
			}
			f.View = f.OnCreateView (Host.LayoutInflater, f.container, null);
			if (f.View == null)
				return;
			if (f.hidden)
				f.View.Visibility = ViewStates.Gone;
			if (f.fromLayout) {
				if (f.Id != 0 && f.View.Id == -1)
					f.View.Id = f.Id;
			} else
				f.container?.AddView (f.View);
			f.OnViewCreated (f.View, null);
		}

		internal bool DispatchCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			bool show = false;
			foreach (var f in added.ToArray ())
				if (!f.hidden) {
					if (f.HasOptionsMenu) {
						f.OnCreateOptionsMenu (menu, inflater);
						show = true;
					}
					show |= f.ChildManagerOrNull?.DispatchCreateOptionsMenu (menu, inflater) ?? false;
				}
			return show;
		}

		internal bool DispatchOptionsItemSelected (IMenuItem item)
		{
			foreach (var f in added.ToArray ())
				if (!f.hidden && ((f.HasOptionsMenu && f.OnOptionsItemSelected (item)) || (f.ChildManagerOrNull?.DispatchOptionsItemSelected (item) ?? false)))
					return true;
			return false;
		}

		// A <fragment> tag in a layout: the fragment is made and added, and its view stands where the tag is.
		internal View Inflate (ViewGroup parentView, string className, int id, string tag)
		{
			var f = (id != 0 ? FindFragmentById (id) : null) ?? (tag != null ? FindFragmentByTag (tag) : null);
			if (f == null) {
				// The type is looked up by its .NET name over the loaded assemblies, ignoring
				// case, where the support library loads the Java class by its exact name.
				var type = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (className, false, true)).FirstOrDefault (t => t != null && typeof (Fragment).IsAssignableFrom (t))
					?? throw new Java.Lang.RuntimeException ("Unable to instantiate fragment " + className);
				f = (Fragment) Activator.CreateInstance (type);
				f.fromLayout = true;
				f.Id = id != 0 ? id : parentView?.Id ?? 0;
				f.container = parentView;
				Add (f, 0, tag);
			}
			MoveTo (f, Math.Max (f.state, Fragment.Created));
			if (f.View == null)
				CreateView (f);
			return f.View ?? throw new Java.Lang.IllegalStateException ("Fragment " + className + " did not create a view.");
		}
	}

	enum Cmd { Add, Replace, Remove, Hide, Detach, Attach }

	sealed class Op {
		public Cmd Cmd;
		public Fragment Fragment;
		public int ContainerId;
		public string Tag;
		public List<Fragment> Removed;
	}

	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object {

		readonly FragmentManager manager;
		internal readonly List<Op> ops = new List<Op> ();
		internal bool addToBackStack;
		internal string name;
		bool committed;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		FragmentTransaction Op (Cmd cmd, Fragment f, int containerId = 0, string tag = null)
		{
			ops.Add (new Op { Cmd = cmd, Fragment = f, ContainerId = containerId, Tag = tag });
			return this;
		}

		public FragmentTransaction Add (Fragment fragment, string tag) => Op (Cmd.Add, fragment, 0, tag);
		public FragmentTransaction Add (int containerViewId, Fragment fragment) => Op (Cmd.Add, fragment, containerViewId);
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => Op (Cmd.Add, fragment, containerViewId, tag);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment) => Op (Cmd.Replace, fragment, containerViewId);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => Op (Cmd.Replace, fragment, containerViewId, tag);
		public FragmentTransaction Remove (Fragment fragment) => Op (Cmd.Remove, fragment);
		public FragmentTransaction Hide (Fragment fragment) => Op (Cmd.Hide, fragment);
		public FragmentTransaction Detach (Fragment fragment) => Op (Cmd.Detach, fragment);
		public FragmentTransaction Attach (Fragment fragment) => Op (Cmd.Attach, fragment);

		public FragmentTransaction AddToBackStack (string name)
		{
			addToBackStack = true;
			this.name = name;
			return this;
		}

		public int Commit ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			manager.Enqueue (() => manager.Run (this));
			return addToBackStack ? manager.BackStackEntryCount : -1;
		}

		public int CommitAllowingStateLoss () => Commit ();

		public void CommitNowAllowingStateLoss ()
		{
			// No check of an earlier commit or of AddToBackStack is made here; the support library
			// throws IllegalStateException for either.
			committed = true;
			manager.Run (this);
		}
	}
}
