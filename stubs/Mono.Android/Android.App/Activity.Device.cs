// Stand-in for android.app.Activity (the device's side): a title the code sets reaches the action bar, as Android tells it.
using Android.Graphics;

namespace Android.App {

	public partial class Activity {
		protected virtual void OnTitleChanged (Java.Lang.ICharSequence title, Color color) { }
	}
}
