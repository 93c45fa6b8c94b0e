// Stand-in for Xamarin.Android's type map: the managed type bound to a Java class name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime {

	public static class TypeManager {
		static Dictionary<string, Type> map;

		internal static Type Find (string javaName)
		{
			if (javaName == null)
				return null;
			lock (typeof (TypeManager)) {
				if (map == null) {
					map = new Dictionary<string, Type> ();
					AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (typeof (TypeManager)) Add (e.LoadedAssembly); };
					foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
						Add (a);
				}
				return map.TryGetValue (javaName, out var t) ? t : null;
			}
		}

		static void Add (Assembly a)
		{
			Type [] types;
			try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
			foreach (var t in types) {
				var reg = t?.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && !t.IsInterface && !t.Name.EndsWith ("Invoker", StringComparison.Ordinal))
					map.TryAdd (reg.Name, t);
			}
		}
	}
}
