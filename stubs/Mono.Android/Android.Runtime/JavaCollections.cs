// Stand-in for Xamarin.Android's JavaList/JavaDictionary/JavaSet and stream adapters: the Java-side object holds the managed contents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime {

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object, IList {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaList () : base (JNIEnv.NewObject ("java/util/ArrayList", new List<object> ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaList (IEnumerable items) : this () { foreach (var i in items) Items.Add (i); }

		internal List<object> Items => (List<object>) JNIEnv.ValueOf (Handle);

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.PeerOf (handle) as IList ?? new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList items)
			=> items == null ? IntPtr.Zero : (items as JavaList ?? new JavaList (items)).Handle;

		public object this [int index] { get => Items [index]; set => Items [index] = value; }
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		public int Add (object value) { Items.Add (value); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object value) => Items.Contains (value);
		public void CopyTo (Array array, int index) => ((ICollection) Items).CopyTo (array, index);
		public IEnumerator GetEnumerator () => Items.GetEnumerator ();
		public int IndexOf (object value) => Items.IndexOf (value);
		public void Insert (int index, object value) => Items.Insert (index, value);
		public void Remove (object value) => Items.Remove (value);
		public void RemoveAt (int index) => Items.RemoveAt (index);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : JavaList, IList<T> {
		/// <summary>
		/// Unlike Xamarin.Android, JavaList&lt;T&gt; has no parameterless constructor here, so an
		/// empty list has to be made by passing an empty sequence.
		/// </summary>
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaList (IEnumerable<T> items) : base (items) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.PeerOf (handle) as IList<T> ?? new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items)
			=> items == null ? IntPtr.Zero : (items as JavaList<T> ?? new JavaList<T> (items)).Handle;

		public new T this [int index] { get => (T) Items [index]; set => Items [index] = value; }
		public void Add (T item) => Items.Add (item);
		public bool Contains (T item) => Items.Contains (item);
		public void CopyTo (T [] array, int index) { foreach (var i in Items) array [index++] = (T) i; }
		public int IndexOf (T item) => Items.IndexOf (item);
		public void Insert (int index, T item) => Items.Insert (index, item);
		public bool Remove (T item) => Items.Remove (item);
		public new IEnumerator<T> GetEnumerator () { foreach (var i in Items) yield return (T) i; }
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary : Java.Lang.Object, IDictionary {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaDictionary () : base (JNIEnv.NewObject ("java/util/HashMap", new Hashtable ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaDictionary (IDictionary items) : this () { foreach (DictionaryEntry e in items) Map [e.Key] = e.Value; }

		/// <summary>
		/// The contents are a Hashtable, so a null key throws ArgumentNullException here, whereas
		/// java.util.HashMap accepts one null key.
		/// </summary>
		internal Hashtable Map => (Hashtable) JNIEnv.ValueOf (Handle);

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.PeerOf (handle) as IDictionary ?? new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary items)
			=> items == null ? IntPtr.Zero : (items as JavaDictionary ?? new JavaDictionary (items)).Handle;

		public object this [object key] { get => Map [key]; set => Map [key] = value; }
		public ICollection Keys => Map.Keys;
		public ICollection Values => Map.Values;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public int Count => Map.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => Map;
		public void Add (object key, object value) => Map.Add (key, value);
		public void Clear () => Map.Clear ();
		public bool Contains (object key) => Map.Contains (key);
		public IDictionaryEnumerator GetEnumerator () => Map.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => Map.GetEnumerator ();
		public void Remove (object key) => Map.Remove (key);
		public void CopyTo (Array array, int index) => Map.CopyTo (array, index);
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet<T> : Java.Lang.Object, ICollection<T> {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaSet () : base (JNIEnv.NewObject ("java/util/HashSet", new List<object> ()), JniHandleOwnership.TransferLocalRef) { }

		internal List<object> Items => (List<object>) JNIEnv.ValueOf (Handle);

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.PeerOf (handle) as ICollection<T> ?? new JavaSet<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null) return IntPtr.Zero;
			if (items is JavaSet<T> s) return s.Handle;
			var set = new JavaSet<T> ();
			foreach (var i in items) set.Add (i);
			return set.Handle;
		}

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		/// <summary>
		/// Membership is a linear Contains over a list, so duplicates are dropped and iteration
		/// keeps insertion order, which java.util.HashSet does not promise.
		/// </summary>
		public void Add (T item) { if (!Items.Contains (item)) Items.Add (item); }
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (item);
		public void CopyTo (T [] array, int index) { foreach (var i in Items) array [index++] = (T) i; }
		public bool Remove (T item) => Items.Remove (item);
		public IEnumerator<T> GetEnumerator () { foreach (var i in Items) yield return (T) i; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	// A managed stream handed to Java, and a Java stream read from C#: the Java object holds the stream.
	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : JNIEnv.NewObject ("java/io/InputStream", value);
	}

	public static class InputStreamInvoker {
		/// <summary>
		/// The handle is not checked and transfer is ignored. The result is the managed stream that
		/// the Java object holds, not a wrapper around a Java stream as in Xamarin.Android.
		/// </summary>
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ValueOf (handle) as Stream;
	}

	public static class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : JNIEnv.NewObject ("java/io/OutputStream", value);
	}

	public static class OutputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ValueOf (handle) as Stream;
	}
}
