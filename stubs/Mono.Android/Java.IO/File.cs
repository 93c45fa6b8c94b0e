// Stand-in for java.io.File (Xamarin.Android shape) over System.IO.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object {
		public File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public File (string pathname) : base (JNIEnv.NewObject ("java/io/File", Android.OS.DeviceRoot.Map (pathname)), JniHandleOwnership.TransferLocalRef) { }
		public File (string parent, string child) : this (System.IO.Path.Combine (parent ?? "", child)) { }
		public File (File parent, string child) : this (parent?.Path, child) { }

		public string Path => (string) JNIEnv.ValueOf (Handle);
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		/// <summary>
		/// Links are not resolved here, unlike Java's getCanonicalPath.
		/// </summary>
		public string CanonicalPath => AbsolutePath;
		public string Name => System.IO.Path.GetFileName (Path.TrimEnd ('/'));
		public string Parent => System.IO.Path.GetDirectoryName (Path);
		public bool IsDirectory => Directory.Exists (Path);
		public bool IsFile => System.IO.File.Exists (Path);
		public bool Exists () => IsFile || IsDirectory;
		public long Length () => IsFile ? new FileInfo (Path).Length : 0;
		/// <summary>
		/// Missing parent directories get created too, since CreateDirectory does so, where Java's
		/// mkdir returns false when the parent is absent.
		/// </summary>
		public bool Mkdir () { if (Exists ()) return false; Directory.CreateDirectory (Path); return true; }
		public bool Mkdirs () => Mkdir ();

		public bool Delete ()
		{
			if (IsFile) { System.IO.File.Delete (Path); return true; }
			if (IsDirectory && !Directory.EnumerateFileSystemEntries (Path).Any ()) { Directory.Delete (Path); return true; }
			return false;
		}

		public string [] List () => IsDirectory ? Directory.GetFileSystemEntries (Path).Select (System.IO.Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray () : null;
		public File [] ListFiles () => List ()?.Select (n => new File (this, n)).ToArray ();

		public override string ToString () => Path;
		public override bool Equals (object obj) => obj is File f && f.Path == Path;
		public override int GetHashCode () => Path.GetHashCode ();
	}
}
