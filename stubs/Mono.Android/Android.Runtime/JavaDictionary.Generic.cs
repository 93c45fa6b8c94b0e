// Stand-in for Xamarin.Android's JavaDictionary<K, V>: a java.util.HashMap whose Java-side object holds the managed contents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) : this () { foreach (var e in items) Map [e.Key] = e.Value; }

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIEnv.PeerOf (handle) as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
			=> items == null ? IntPtr.Zero : (items as JavaDictionary<K, V> ?? new JavaDictionary<K, V> (items)).Handle;

		/// <summary>
		/// A missing key gives default(V) here, instead of the KeyNotFoundException that an
		/// IDictionary&lt;K,V&gt; indexer such as Dictionary&lt;K,V&gt;'s throws.
		/// </summary>
		public V this [K key] { get => Map.ContainsKey (key) ? (V) Map [key] : default (V); set => Map [key] = value; }
		public new ICollection<K> Keys => Map.Keys.Cast<K> ().ToList ();
		public new ICollection<V> Values => Map.Values.Cast<V> ().ToList ();
		public void Add (K key, V value) => Map.Add (key, value);
		public bool ContainsKey (K key) => Map.ContainsKey (key);
		public bool Remove (K key) { var had = Map.ContainsKey (key); Map.Remove (key); return had; }
		public bool TryGetValue (K key, out V value) { var had = Map.ContainsKey (key); value = had ? (V) Map [key] : default (V); return had; }
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var e in this) array [index++] = e; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator () { foreach (DictionaryEntry e in Map) yield return new KeyValuePair<K, V> ((K) e.Key, (V) e.Value); }
	}
}
