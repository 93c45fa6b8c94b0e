// Stand-in for java.nio.charset.Charset (Xamarin.Android shape) over System.Text.Encoding.
using System.Text;
using Android.Runtime;

namespace Java.Nio.Charset {

	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public abstract partial class Charset : Java.Lang.Object {
		internal abstract Encoding Encoding { get; }
		/// <summary>
		/// Unknown names throw ArgumentException here, not Java's UnsupportedCharsetException.
		/// </summary>
		public static Charset ForName (string charsetName) => new Named (Encoding.GetEncoding (charsetName));

		sealed partial class Named : Charset {
			readonly Encoding encoding;
			public Named (Encoding e) { encoding = e; }
			internal override Encoding Encoding => encoding;
		}
	}
}
