// Stand-in for java.sql.Date (Xamarin.Android shape): a java.util.Date.
using Android.Runtime;

namespace Java.Sql {

	[Register ("java/sql/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Util.Date {
		public Date (long theDate) : base (theDate) { }
	}
}
