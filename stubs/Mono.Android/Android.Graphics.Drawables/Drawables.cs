// Stand-in for Android's android.graphics.drawables (Xamarin.Android shape): placeholders that keep what they show (a resource name, a colour, a bitmap).
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Graphics.Drawables {

	public enum ShapeType { Rectangle = 0 }

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object {
		protected Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The resource it was made from ("drawable/name"), so a screen can name the image.
		internal string ResourceName { get; set; }
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual int Alpha { get; set; } = 255;
		public virtual Drawable Current => this;
		public virtual void SetAlpha (int alpha) => Alpha = alpha;
		public override string ToString () => ResourceName ?? GetType ().Name;

		// A blank placeholder for a drawable resource that keeps its name (Resources.GetDrawable hands these out).
		internal static Drawable FromResource (int id)
		{
			var n = AppResources.Name (id);
			return new ResourceDrawable { ResourceName = n != null ? n.Value.Kind + "/" + n.Value.Name : "#" + id.ToString ("x") };
		}

		sealed partial class ResourceDrawable : Drawable { }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable {
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		public Color Color { get; set; }
		public override string ToString () => ResourceName ?? Color.ToString ();
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable {
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
		public override string ToString () => ResourceName ?? (Bitmap?.Source != null ? System.IO.Path.GetFileName (Bitmap.Source) : "bitmap");
	}

	[Register ("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
	public partial class LayerDrawable : Drawable {
		public LayerDrawable (Drawable [] layers) { }
	}

	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public partial class StateListDrawable : Drawable {
		readonly List<(int [] States, Drawable Drawable)> states = new List<(int [], Drawable)> ();
		public StateListDrawable () { }
		public void AddState (int [] stateSet, Drawable drawable) => states.Add ((stateSet, drawable));
		public override Drawable Current => states.Count > 0 ? states [states.Count - 1].Drawable : null;
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable {
		public GradientDrawable () { }
		public ShapeType Shape { get; private set; }
		public Color Color { get; private set; }
		public void SetShape (ShapeType shape) => Shape = shape;
		public void SetColor (int argb) => Color = new Color (argb);
		public void SetStroke (int width, Color color) { }
	}
}
