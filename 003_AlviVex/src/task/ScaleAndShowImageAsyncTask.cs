/*
 * Loads an image through GlobalClass.getBitmapfromAssest off the UI thread, scales it to the
 * screen width with its aspect ratio kept, and sets it on the given ImageView when done.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using AlviVex.Utils;

namespace AlviVex.task
{
	public class ScaleAndShowImageAsyncTask : AsyncTask<Java.Lang.Void, Java.Lang.Void, Java.Lang.Void>
    {
        private ImageView imageView;
        private string assetPath;
        private Context context;
        private Bitmap bitmap;

        public ScaleAndShowImageAsyncTask(Context context, ImageView imageView, string assetPath)
        {
            this.assetPath = assetPath;
            this.imageView = imageView;
            this.context = context;
        }

        protected override Java.Lang.Void RunInBackground(params Java.Lang.Void[] @params)
        {
            string path = GlobalClass.getBitmapfromAssest(context, assetPath).ToString();
            bitmap = BitmapFactory.DecodeFile(path);
            if (bitmap != null)
            {
                int screenWidth = context.Resources.DisplayMetrics.WidthPixels;
                // Multiplying before dividing keeps integer precision. For example, a 2000x1000
                // bitmap on a 1080-pixel-wide screen gives 1080 * 1000 / 2000 = 540.
                int proportionalHeight = screenWidth * bitmap.Height / bitmap.Width;
                bitmap = Bitmap.CreateScaledBitmap(bitmap, screenWidth, proportionalHeight, true);
            }

            return null;
        }

        protected override async void OnPostExecute(Java.Lang.Void result)
        {
            // A file that fails to decode leaves bitmap null, and the view keeps its current
            // image.
            if (bitmap != null)
            {
                imageView.SetImageBitmap(bitmap);
            }
        }
    }
}
