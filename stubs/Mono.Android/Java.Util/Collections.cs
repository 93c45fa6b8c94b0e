// Stand-in for java.util's List, ArrayList, Arrays and Timer (Xamarin.Android shapes): an ArrayList keeps managed items.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/List", "", "Java.Util.IListInvoker")]
	public partial interface IList : IJavaObject {
		int Size ();
		int IndexOf (Java.Lang.Object @object);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class ArrayList : Java.Lang.Object, IList, IEnumerable {
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();
		public ArrayList (ICollection c) { foreach (var o in c) items.Add (o as Java.Lang.Object ?? Wrap (o)); }

		static Java.Lang.Object Wrap (object o) => o switch { string s => s, int i => i, long l => l, bool b => b, double d => d, _ => null };

		public int Size () => items.Count;
		public int IndexOf (Java.Lang.Object @object) => items.FindIndex (i => Equals (i, @object));
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/Arrays", DoNotGenerateAcw = true)]
	public partial class Arrays : Java.Lang.Object {
		/// <summary>
		/// The list returned here can grow; Java's Arrays.asList gives a fixed-size list whose add
		/// and remove throw.
		/// </summary>
		public static System.Collections.IList AsList (params object [] array) => new List<object> (array);
	}

	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public partial class Timer : Java.Lang.Object {
		public Timer () { }
	}
}
