// Stand-in for Android's android.text.style spans (Xamarin.Android shape): they keep their values; nothing is drawn.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style {

	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract partial class CharacterStyle : Java.Lang.Object {
	}

	[Register ("android/text/style/BackgroundColorSpan", DoNotGenerateAcw = true)]
	public partial class BackgroundColorSpan : CharacterStyle {
		public BackgroundColorSpan (Color color) { BackgroundColor = color; }
		public Color BackgroundColor { get; }
	}

	[Register ("android/text/style/BulletSpan", DoNotGenerateAcw = true)]
	public partial class BulletSpan : Java.Lang.Object {
		public BulletSpan (int gapWidth) { GapWidth = gapWidth; }
		public int GapWidth { get; }
	}

	// android.text.style.LeadingMarginSpan.Standard, as Xamarin names it.
	[Register ("android/text/style/LeadingMarginSpan$Standard", DoNotGenerateAcw = true)]
	public partial class LeadingMarginSpanStandard : Java.Lang.Object {
		/// <summary>
		/// Only the single-width form exists here, whereas Android's LeadingMarginSpan.Standard
		/// also takes separate first and rest widths.
		/// </summary>
		public LeadingMarginSpanStandard (int every) { First = Rest = every; }
		public int First { get; }
		public int Rest { get; }
	}
}
