// Stand-in for android.widget.ExpandableListView (the device's side): which groups are open, so the device can number the rows.
namespace Android.Widget {

	public partial class ExpandableListView {
		internal bool IsExpanded (int groupPosition) => expanded.Contains (groupPosition);
	}
}
