/*
 * An ImageView with no added behavior; its two constructors cover creation from code and from
 * layout attributes.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AlviVex.Widgets
{
    public class ScaleImageView : ImageView
    {
        public ScaleImageView(Context context) : base(context)
        {
        }

        public ScaleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
