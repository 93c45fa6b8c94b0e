// Stand-in for java.io's streams, Serializable and IOException (Xamarin.Android shapes) over System.IO streams.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject {
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject {
		void Close ();
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception {
		public IOException (string message) : base (message) { }
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) { }
	}

	// Java's read returns -1 at the end; a System.IO failure comes out as IOException.
	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object, ICloseable {
		internal Stream Base;
		protected InputStream () { }
		internal InputStream (Stream stream) { Base = stream; }

		public virtual int Read (byte [] b) => Read (b, 0, b.Length);
		/// <summary>
		/// There is no single-byte Read for this to build on, as Java's read(byte[], int, int)
		/// does. A subclass made with the parameterless constructor must therefore override this,
		/// or Base is null.
		/// </summary>
		public virtual int Read (byte [] b, int off, int len)
		{
			if (len == 0) return 0;
			int n = Io (() => Base.Read (b, off, len));
			return n == 0 ? -1 : n;
		}
		public virtual int Available () => Io (() => Base.CanSeek ? (int) Math.Min (int.MaxValue, Base.Length - Base.Position) : 0);
		public virtual void Close () => Base?.Dispose ();
		protected override void Dispose (bool disposing) { if (disposing) Close (); }

		internal static T Io<T> (Func<T> f)
		{
			// Bad offsets or lengths come out as .NET ArgumentException here, where Java throws
			// IndexOutOfBoundsException.
			try { return f (); } catch (System.IO.IOException e) { throw new IOException (e.Message); } catch (ObjectDisposedException) { throw new IOException ("Stream closed"); }
		}
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object, ICloseable {
		internal Stream Base;
		internal OutputStream (Stream stream) { Base = stream; }

		public virtual void Write (byte [] b, int off, int len) => InputStream.Io (() => { Base.Write (b, off, len); return 0; });
		public virtual void Close () => Base?.Dispose ();
		protected override void Dispose (bool disposing) { if (disposing) Close (); }
	}

	[Register ("java/io/FileInputStream", DoNotGenerateAcw = true)]
	public partial class FileInputStream : InputStream {
		public FileInputStream (string name) : base (Open (name)) { }
		public FileInputStream (File file) : this (file.Path) { }

		static Stream Open (string name)
		{
			try {
				return System.IO.File.OpenRead (Android.OS.DeviceRoot.Map (name));
			} catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
				throw new FileNotFoundException (name + ": open failed: " + e.Message);
			}
		}
	}

	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public partial class FileOutputStream : OutputStream {
		public FileOutputStream (string name) : this (name, false) { }
		public FileOutputStream (string name, bool append) : base (Open (name, append)) { }

		static Stream Open (string name, bool append)
		{
			try {
				return new FileStream (Android.OS.DeviceRoot.Map (name), append ? FileMode.Append : FileMode.Create, FileAccess.Write);
			} catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
				throw new FileNotFoundException (name + ": open failed: " + e.Message);
			}
		}
	}

}
