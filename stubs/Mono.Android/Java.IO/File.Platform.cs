// Stand-in for more of java.io.File (Xamarin.Android shape): the separator.
namespace Java.IO {

	public partial class File {
		public static readonly string Separator = "/";
	}
}
