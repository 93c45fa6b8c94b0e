// Stand-in for java.util.zip's ZipInputStream and ZipEntry (Xamarin.Android shapes) over System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;
using Android.Runtime;

namespace Java.Util.Zip {

	[Register ("java/util/zip/ZipEntry", DoNotGenerateAcw = true)]
	public partial class ZipEntry : Java.Lang.Object {
		public ZipEntry (string name) { Name = name; }
		internal ZipEntry (ZipArchiveEntry e) : this (e.FullName) { Size = e.Length; CompressedSize = e.CompressedLength; Time = e.LastWriteTime.ToUnixTimeMilliseconds (); }
		public string Name { get; }
		public long Size { get; set; } = -1;
		public long CompressedSize { get; set; } = -1;
		public long Time { get; set; } = -1;
		public bool IsDirectory => Name.EndsWith ("/", StringComparison.Ordinal);
		public override string ToString () => Name;
	}

	// Entries come in the archive's order; Read reads the current entry's data.
	[Register ("java/util/zip/ZipInputStream", DoNotGenerateAcw = true)]
	public partial class ZipInputStream : Java.IO.InputStream {
		readonly ZipArchive archive;
		int next;

		public ZipInputStream (Stream input)
		{
			try {
				archive = new ZipArchive (input, ZipArchiveMode.Read, false);
			} catch (InvalidDataException e) {
				throw new ZipException (e.Message);
			}
		}

		public ZipEntry NextEntry {
			get {
				CloseEntry ();
				if (next >= archive.Entries.Count)
					return null;
				var e = archive.Entries [next++];
				Base = Io (e.Open);
				return new ZipEntry (e);
			}
		}

		public void CloseEntry ()
		{
			Base?.Dispose ();
			Base = null;
		}

		public override int Read (byte [] b, int off, int len) => Base == null ? -1 : base.Read (b, off, len);
		/// <summary>
		/// This returns 1 until the entry is closed, even after all its data is read; Java's
		/// ZipInputStream returns 0 once the current entry is at its end.
		/// </summary>
		public override int Available () => Base == null ? 0 : 1;
		public override void Close () { CloseEntry (); archive.Dispose (); }
	}

	[Register ("java/util/zip/ZipException", DoNotGenerateAcw = true)]
	public partial class ZipException : Java.IO.IOException {
		public ZipException (string message) : base (message) { }
	}
}
