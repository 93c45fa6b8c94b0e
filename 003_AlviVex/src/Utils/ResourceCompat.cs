/*
 * Thin static helpers that fetch drawables and colors through ContextCompat, apply a text style to
 * a TextView with the overload that takes a context, and set a view's background from a drawable
 * ID by way of GetDrawable.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;

namespace AlviVex.Utils
{
    public class ResourceCompat
    {
        public static Drawable GetDrawable(Context context, int drawableId)
        {
            return ContextCompat.GetDrawable(context, drawableId);
        }

        public static int getColor(Context context, int colorId)
        {
            return ContextCompat.GetColor(context, colorId);
        }

        public static void setTextApperence(Context context, TextView textView, int styleId)
        {
            textView.SetTextAppearance(context, styleId);
        }

        public static void setBackground(View view, Context context, int drawableId)
        {
            view.Background = GetDrawable(context, drawableId);
        }
    }
}
