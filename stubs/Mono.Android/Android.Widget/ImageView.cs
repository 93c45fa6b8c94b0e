// Stand-in for Android's android.widget.ImageView and ImageButton (Xamarin.Android shape): keep the image they are given (its name or file); nothing is drawn.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View {

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed partial class ScaleType : Java.Lang.Object {
			readonly string name;
			ScaleType (string name) { this.name = name; }
			public override string ToString () => name;
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER");
			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
		}

		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal override void ReadAttributes (IAttributeSet attrs)
		{
			base.ReadAttributes (attrs);
			var (_, kind, name) = AppResources.Split ((attrs as XmlAttributeSet)?.AndroidAttr ("src"));
			if (kind != null)
				Drawable = Drawable.FromResource (AppResources.Id (kind, name));
		}

		public Drawable Drawable { get; private set; }
		public bool AdjustViewBounds { get; set; }
		internal ScaleType Scale { get; private set; } = ScaleType.FitCenter;

		public virtual void SetImageDrawable (Drawable drawable) => Drawable = drawable;
		public virtual void SetImageResource (int resId) => Drawable = resId == 0 ? null : Drawable.FromResource (resId);
		public virtual void SetImageBitmap (Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable (bm);

		// A file:// (or plain path) URI is read as a bitmap; another URI is kept by name.
		public virtual void SetImageURI (Android.Net.Uri uri)
		{
			if (uri == null) {
				Drawable = null;
				return;
			}
			var s = uri.ToString ();
			var path = s.StartsWith ("file://", StringComparison.Ordinal) ? s.Substring (7) : s;
			var bm = BitmapFactory.DecodeFile (path);
			Drawable = bm != null ? new BitmapDrawable (bm) : new ColorDrawable { ResourceName = s };
		}

		/// <summary>
		/// A null scale type is stored as it is in this stub; Android's ImageView throws
		/// NullPointerException.
		/// </summary>
		public void SetScaleType (ScaleType scaleType) => Scale = scaleType;
		public void SetAdjustViewBounds (bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;

		internal override int WrapWidth => Math.Max (0, Drawable?.IntrinsicWidth ?? 0);
		internal override int WrapHeight => Math.Max (0, Drawable?.IntrinsicHeight ?? 0);
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : ImageView {
		public ImageButton (Context context) : base (context) { Clickable = Focusable = true; }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = Focusable = true; }
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
