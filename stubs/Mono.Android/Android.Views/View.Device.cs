// Stand-in for android.view.View (the device's side): whether a tap on the view reaches a listener.
namespace Android.Views {

	public partial class View {
		internal bool Listens => onClick != null || Click != null;
	}
}
