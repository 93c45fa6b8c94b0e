// Stand-in for more of java.io.File (Xamarin.Android shape): separators.
namespace Java.IO {

	public partial class File {
		public static readonly string Separator = "/";
		public static readonly char SeparatorChar = '/';
		public static readonly string PathSeparator = ":";
	}
}
