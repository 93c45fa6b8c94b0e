// Stand-in for android.view.View (the device's side): whether a tap on the view reaches a click or touch listener.
namespace Android.Views {

	public partial class View {
		internal bool Listens => onClick != null || Click != null;
		internal bool TouchListens => onTouch != null || Touch != null;
	}
}
