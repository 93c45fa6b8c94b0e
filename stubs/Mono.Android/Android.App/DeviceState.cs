// Stand-in for the device's activity manager: what the app asked of the system (screens to start, broadcasts,
// services, intents for other apps), kept for the device program to act on, plus the one-line events it prints.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App {

	internal static partial class DeviceState {

		internal sealed partial class StartRequest {
			public Context From;
			public Intent Intent;
			public int RequestCode;
			public Bundle Options;
			public Type Activity;            // the app's activity the intent names, or null for another app
		}

		static readonly object gate = new object ();
		static readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(Context, BroadcastReceiver, IntentFilter)> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();

		// Activity starts not yet taken by the device (in order).
		internal static readonly List<StartRequest> Started = new List<StartRequest> ();

		// One line each: notifications, alarms, intents sent to other apps, … (the device prints and clears them).
		internal static readonly List<string> Events = new List<string> ();

		internal static void Report (string line) { lock (Events) Events.Add (line); }

		internal static List<string> TakeEvents ()
		{
			lock (Events) {
				var list = new List<string> (Events);
				Events.Clear ();
				return list;
			}
		}

		internal static List<StartRequest> TakeStarted ()
		{
			lock (gate) {
				var list = new List<StartRequest> (Started);
				Started.Clear ();
				return list;
			}
		}

		// The app's types: the assemblies loaded that are not the platform's.
		static IEnumerable<Type> AppTypes ()
			=> AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic && a != typeof (DeviceState).Assembly && a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
				.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); } });

		// The app's component an intent names: by its class, or by the action of an [IntentFilter] on one of the app's T.
		internal static Type Resolve<T> (Intent intent)
		{
			if (intent.Component?.Type is Type t && typeof (T).IsAssignableFrom (t))
				return t;
			var cls = intent.Component?.ClassName;
			return AppTypes ().FirstOrDefault (x => typeof (T).IsAssignableFrom (x) && !x.IsAbstract && (
				cls != null ? Android.Runtime.JNIEnv.JavaName (x).Replace ('/', '.') == cls || x.FullName == cls
				: intent.Action != null && x.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action))));
		}

		internal static void Start (Context from, Intent intent, int requestCode, Bundle options)
		{
			var activity = Resolve<Activity> (intent);
			if (activity == null)
				Report ("intent to another app: " + intent);
			lock (gate)
				Started.Add (new StartRequest { From = from, Intent = intent, RequestCode = requestCode, Options = options, Activity = activity });
		}

		// Broadcasts reach the named receiver, or the registered and declared receivers of the action, on the main loop.
		internal static void Broadcast (Context from, Intent intent)
		{
			var targets = new List<(Context, BroadcastReceiver)> ();
			if (intent.Component != null) {
				var t = Resolve<BroadcastReceiver> (intent);
				if (t != null) targets.Add ((Application.Context, (BroadcastReceiver) Activator.CreateInstance (t)));
			} else {
				lock (gate)
					targets.AddRange (receivers.Where (r => r.Filter.HasAction (intent.Action)).Select (r => (r.Context, r.Receiver)));
				foreach (var t in AppTypes ().Where (x => typeof (BroadcastReceiver).IsAssignableFrom (x) && !x.IsAbstract
						&& x.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action))))
					targets.Add ((Application.Context, (BroadcastReceiver) Activator.CreateInstance (t)));
			}
			foreach (var (c, r) in targets)
				MainLoop.Post (() => r.OnReceive (c, intent));
		}

		internal static void Register (Context context, BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (gate) receivers.Add ((context, receiver, filter));
		}

		internal static void Unregister (BroadcastReceiver receiver)
		{
			lock (gate) {
				if (receivers.RemoveAll (r => r.Receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
			}
		}

		// The running instance of a service, created (and OnCreate called) the first time.
		internal static Service Running (Type type)
		{
			Service s;
			lock (gate) {
				if (services.TryGetValue (type, out s))
					return s;
				s = services [type] = (Service) Activator.CreateInstance (type);
			}
			s.OnCreate ();
			return s;
		}

		// What another app gets when it binds to one of the app's services (the device's "message" command).
		internal static IBinder Bind (Type service, Intent intent) => Running (service).OnBind (intent);
	}
}
