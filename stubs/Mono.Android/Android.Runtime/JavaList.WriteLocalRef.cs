// Stand-in for the one-argument JavaList<T>.WriteLocalRef the bindings call after passing a managed list to Java.
using System.Collections.Generic;

namespace Android.Runtime {

	public partial class JavaList<T> {
		// A JavaList is its own Java list; any other list was copied for the call, so there is nothing to write back.
		public static void WriteLocalRef (IList<T> items)
		{
		}
	}
}
