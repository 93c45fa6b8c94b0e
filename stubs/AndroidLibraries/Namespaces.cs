// Stand-in for support-library namespaces the app names only in using lines (nothing in them is called): one type each, so they exist.
using Android.Runtime;

namespace Android.Support.V4.Graphics {
	[Register ("android/support/v4/graphics/ColorUtils", DoNotGenerateAcw = true)]
	public sealed partial class ColorUtils : Java.Lang.Object { ColorUtils () { } }
}

namespace Android.Support.V4.Graphics.Drawable {
	[Register ("android/support/v4/graphics/drawable/DrawableCompat", DoNotGenerateAcw = true)]
	public partial class DrawableCompat : Java.Lang.Object { DrawableCompat () { } }
}

namespace Android.Support.V4.View.Animation {
	[Register ("android/support/v4/view/animation/FastOutSlowInInterpolator", DoNotGenerateAcw = true)]
	public partial class FastOutSlowInInterpolator : Java.Lang.Object { }
}

namespace Android.Support.V7.Widget.Helper {
	[Register ("android/support/v7/widget/helper/ItemTouchHelper", DoNotGenerateAcw = true)]
	public partial class ItemTouchHelper : Java.Lang.Object { ItemTouchHelper () { } }
}
