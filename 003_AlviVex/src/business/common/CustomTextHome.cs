/*
 * Text view that always renders in one font loaded from the app's assets. Each of the three
 * constructors calls init, including the attribute-taking ones Android uses when a layout inflates
 * the view. init loads the typeface and applies it.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace AlviVex.business.common
{
	//code to customise the typeface of the text
	class CustomTextHome : TextView
	{
		public CustomTextHome (Context context) : base(context)
		{
			init();
		}
		public CustomTextHome (Context context, IAttributeSet attrs)
				: base (context, attrs)
		{
			init ();
		}
		public CustomTextHome (Context context, IAttributeSet attrs, int defStyleAttr)
				: base (context, attrs, defStyleAttr)
		{
			init();
		}
		private void init ()
		{
			// The asset is opened through the application context rather than the constructor's
			// context, and a new Typeface is created for every instance.
			Typeface tf = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, "fonts/HelveticaNeueLTStd-Roman.otf");
			SetTypeface(tf, TypefaceStyle.Normal);
		}
	}

}
