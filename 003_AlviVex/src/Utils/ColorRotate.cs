/*
 * Turns horizontal drags on an ImageView into stepping through numbered PNG frames stored under
 * the app's personal folder at assets/Colors/{tag}/color_{tag}_{n}.png. Each constructor sets the
 * frame count, attaches a MyOnTouchColorListener and shows frame 0. The listener compares drag
 * distance with min_swipe_distance and calls LoadImage. LoadImage moves the position with
 * wrap-around and records it in the static current360_frame, which is shared by every instance.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using Square.Picasso;

namespace AlviVex.Utils
{
    using Android.Runtime;
    using Exception = Java.Lang.Exception;

    class ColorRotate {
		Context mContext;
		int[] imagesDrawable;
		ImageView imageView;
		int array_size;
		int new_image_pos;
		int rotation_image_position;
		public int min_swipe_distance = 6;// Change this to increase Speed;
		int skip_image = 1;
		Thread th;
		public int initial_touch_cordi;
		/// <summary>
		/// Because this is static, the last frame shown by any instance is where the next
		/// instance's new_image_pos starts.
		/// </summary>
		public static int current360_frame;
		public string path;
		int tag = 1;
		AlviVex.Fragments.CarColorFragment carColorFragment;
		int[] figo_car_array;
		ImageView v;
		int id;
		ImageView ivSwipe;

		public ColorRotate(Context c, int[] images, ImageView iv_View)
		{
			mContext = c;
			imagesDrawable = images;
			imageView = iv_View;
			array_size = 6;
			new_image_pos = current360_frame;
			SetTouchListner();
			string str = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// For tag 3 this gives ".../assets/Colors/3/color_3", and frame 2 is then read from
			// ".../color_3_2.png".
			path = str + "/assets/Colors/" + tag + "/color_" + tag;
			imageView.SetImageURI(GlobalClass.getBitmapfromAssest(mContext, path + "_" + 0 + ".png"));
		}

		public ColorRotate(Context c, int[] images, ImageView iv_View, int getTag)
		{
			tag = getTag;
			mContext = c;
			imagesDrawable = images;
			imageView = iv_View;
			array_size = 6;
			new_image_pos = ColorRotate.current360_frame;
			SetTouchListner();

			string str = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			path = str + "/assets/Colors/" + tag + "/color_" + tag;
			string getpath = GlobalClass.getBitmapfromAssest(mContext, path + "_" + 0 + ".png").ToString();
			Bitmap bmp = BitmapFactory.DecodeFile(getpath);
			File firstFrameFile = new File(getpath);
			Picasso.With(mContext)
						.Load(firstFrameFile)
						.Into(imageView);
		}

		/// <summary>
		/// The arraysize argument is replaced by the number of .png and .jpg files in the tag's
		/// folder, and the view is stretched to the display's width and height.
		/// </summary>
		public ColorRotate(Context c, ImageView iv_View, int getTag,ImageView ivSwipe, int arraysize)
		{
			tag = getTag;
			mContext = c;
			imageView = iv_View;
			array_size = arraysize;
			new_image_pos = ColorRotate.current360_frame;
			string str = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			File strfileobj = new File(str + "/assets/Colors/" + tag);
			File[] str_array = strfileobj.ListFiles();
			int counter = 0;
			foreach (File file in str_array)
			{
				string fileName = file.Name;

				if (fileName.EndsWith(".png") || fileName.EndsWith(".jpg"))
				{
					counter++;
				}

			}

			array_size = counter;

			SetTouchListner();
            
            
			path = str + "/assets/Colors/" + tag + "/color_" + tag;
			string getpath = GlobalClass.getBitmapfromAssest(mContext, path + "_" + 0 + ".png").ToString();
			Bitmap bmp = BitmapFactory.DecodeFile(getpath);
			imageView.SetImageBitmap(bmp);
			imageView.LayoutParameters.Width = c.Resources.DisplayMetrics.WidthPixels;
			imageView.LayoutParameters.Height = c.Resources.DisplayMetrics.HeightPixels; ;
		}
		private void SetTouchListner()
		{
			try
			{
				imageView.SetOnTouchListener(new MyOnTouchColorListener(this));
			}
			catch (Exception) { }
		}

        public void SetMinSwipeDistance(int i)
		{
			min_swipe_distance = i;
		}

		public void SkipImages(int i)
		{
			if (i > 0)
				skip_image = i;
		}

		public void StopThrread()
		{
			rotation_image_position = new_image_pos;
			th = null;
		}

		public static void access(ColorRotate r, int i)
		{
			r.initial_touch_cordi = i;
			r.StopThrread();
		}

		/// <summary>
		/// Returns 1 only when the absolute drag exceeds min_swipe_distance. With the default of 6,
		/// a drag of 7 or -7 pixels passes and 6 does not.
		/// </summary>
		public int CheckSwipeDistace(int x_cordinate)
		{
			if (x_cordinate < 0) { x_cordinate *= -1; }
			if (x_cordinate > min_swipe_distance)
			{return 1; }
			else { return 0; }
		}

		public void LoadImage(int x_cordinate)
		{
			// A drag difference of zero or more steps backward by skip_image; a negative one steps
			// forward.
			new_image_pos = x_cordinate >= 0 ? new_image_pos -= skip_image : new_image_pos += skip_image;

			// Wraps the position: anything below 0 becomes the last frame and anything at or above
			// array_size becomes 0. With array_size 6, stepping back from 0 lands on 5 and
			// stepping forward from 5 lands on 0.
			if (new_image_pos < 0)
				new_image_pos = array_size - 1;
			else if (new_image_pos >= array_size) 		{
				new_image_pos = 0;
			}
			string getpath = GlobalClass.getBitmapfromAssest(mContext, path + "_" + new_image_pos + ".png").ToString();
			Bitmap bmp = BitmapFactory.DecodeFile(getpath);
			imageView.SetImageBitmap(bmp);
			current360_frame = new_image_pos;
			System.GC.Collect();
		}
	}

	class MyOnTouchColorListener : Java.Lang.Object, View.IOnTouchListener
	{
		Context mContext;
		ColorRotate anim;
		public MyOnTouchColorListener(ColorRotate colorRotate) { anim = colorRotate; }
		/// <summary>
		/// Only Move events are acted on, and true is returned for every event so the view keeps
		/// receiving the gesture. The sign of the stored start x minus the current x sets the
		/// direction. After a frame change, access stores the raw x as the new start, so the next
		/// step needs another full min_swipe_distance of travel.
		/// </summary>
		public bool OnTouch(View v, MotionEvent e)
		{
			int new_x_cordinate;
			MotionEventActions action = e.Action;
			if (action == MotionEventActions.Move)
			{
				new_x_cordinate = (int)e.GetX();
				if (new_x_cordinate < 0)
				{ new_x_cordinate *= -1; }
				if (anim.CheckSwipeDistace(anim.initial_touch_cordi - new_x_cordinate) == 1) {
					anim.LoadImage(anim.initial_touch_cordi - new_x_cordinate);
					ColorRotate.access(anim, (int)e.GetX());
				}
			}
			return true;
		}
	}
}
