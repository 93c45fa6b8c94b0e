// Stand-in for the support library's AppCompatActivity (the device's side): the activity's title is shown by its toolbar, as AppCompat does.
using Android.Graphics;

namespace Android.Support.V7.App {

	public partial class AppCompatActivity {
		protected override void OnTitleChanged (Java.Lang.ICharSequence title, Color color)
		{
			base.OnTitleChanged (title, color);
			SupportActionBar?.ShowTitle (title?.ToString ());
		}
	}

	public partial class ActionBar {
		internal void ShowTitle (string title) => toolbar.Title = title;
	}
}
