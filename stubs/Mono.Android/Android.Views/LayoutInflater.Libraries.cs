// Stand-in for more of android.view.LayoutInflater: a <fragment> tag is made by the activity's view factory (Activity.OnCreateView), as on Android.
namespace Android.Views {

	public partial class LayoutInflater {
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void FragmentTagsToActivity ()
			=> FragmentTag ??= (context, attrs, parent) => (context as Android.App.Activity)?.OnCreateView (parent, "fragment", context, attrs);
	}
}
