// Stand-in for Android's android.view.View (Xamarin.Android shape): keeps what the code sets; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views {

	/// <summary>
	/// Views here keep what they are set and answer from it: sizes and positions come from layout
	/// params and margins, since nothing is measured or laid out, and some of Android's checks and
	/// effects are left out as noted below.
	/// </summary>
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject {
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject { void OnClick (View v); }

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject { bool OnTouch (View v, MotionEvent e); }

		[Register ("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
		public partial interface IOnKeyListener : IJavaObject { bool OnKey (View v, [GeneratedEnum] Keycode keyCode, KeyEvent e); }

		[Register ("android/view/View$OnScrollChangeListener", "", "Android.Views.View/IOnScrollChangeListenerInvoker")]
		public partial interface IOnScrollChangeListener : IJavaObject { void OnScrollChange (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY); }

		[Register ("android/view/View$OnAttachStateChangeListener", "", "Android.Views.View/IOnAttachStateChangeListenerInvoker")]
		public partial interface IOnAttachStateChangeListener : IJavaObject {
			void OnViewAttachedToWindow (View attachedView);
			void OnViewDetachedFromWindow (View detachedView);
		}

		public partial class TouchEventArgs : EventArgs {
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		// Where Post/PostDelayed go: the device's loop sets Poster (action, delay in ms); until then posts wait in Pending.
		internal static Action<Action, long> Poster;
		internal static readonly List<(Action Action, long Delay)> Pending = new List<(Action, long)> ();

		Context context;
		IOnClickListener onClick;
		IOnTouchListener onTouch;
		ViewTreeObserver observer;
		ViewGroup.LayoutParams layoutParams;
		bool enabled = true;

		public View (Context context) { this.context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { ReadAttributes (attrs); }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The android: attributes of a layout element (each view type reads its own, as on Android).
		internal virtual void ReadAttributes (IAttributeSet attrs)
		{
			if (!(attrs is XmlAttributeSet a))
				return;
			if (a.AndroidAttr ("id") is string id)
				Id = AppResources.IdOf (id);
			if (a.AndroidAttr ("visibility") is string vis)
				Visibility = LayoutInflater.Visibility (vis);
			if (a.AndroidAttr ("enabled") == "false")
				Enabled = false;
			if (a.AndroidAttr ("clickable") is string click)
				Clickable = click == "true";
			if (a.AndroidAttr ("tag") is string tag)
				Tag = new Java.Lang.String (LayoutInflater.Text (context, tag));
			Background = DrawableAttr (a, "background") ?? Background;
			Foreground = DrawableAttr (a, "foreground") ?? Foreground;
			int pad = LayoutInflater.Size (context, a, "padding", 0);
			SetPadding (LayoutInflater.Size (context, a, "paddingLeft", LayoutInflater.Size (context, a, "paddingStart", pad)), LayoutInflater.Size (context, a, "paddingTop", pad),
				LayoutInflater.Size (context, a, "paddingRight", LayoutInflater.Size (context, a, "paddingEnd", pad)), LayoutInflater.Size (context, a, "paddingBottom", pad));
		}

		// A drawable attribute: a resource placeholder that keeps its name, or a colour.
		static Drawable DrawableAttr (XmlAttributeSet a, string name)
		{
			var value = a.AndroidAttr (name);
			var (_, kind, res) = AppResources.Split (value);
			if (kind != null)
				return Drawable.FromResource (AppResources.Id (kind, res));
			try { return value == null ? null : new ColorDrawable (Color.ParseColor (value)); } catch (Exception) { return null; }
		}

		public Context Context => context;
		public virtual int Id { get; set; } = -1;
		public virtual ViewStates Visibility { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual bool Enabled { get => enabled; set => enabled = value; }
		public virtual bool Clickable { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool Selected { get; set; }
		public virtual float Alpha { get; set; } = 1f;
		public virtual float TranslationX { get; set; }
		public virtual Drawable Background { get; set; }
		public virtual Drawable Foreground { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get => layoutParams; set => layoutParams = value; }
		public IViewParent Parent => ParentGroup;
		internal ViewGroup ParentGroup { get; set; }
		public View RootView { get { View v = this; while (v.ParentGroup != null) v = v.ParentGroup; return v; } }
		/// <summary>
		/// Each view keeps its own observer, attached or not, whereas Android gives attached views
		/// their window's shared observer.
		/// </summary>
		public ViewTreeObserver ViewTreeObserver => observer ??= new ViewTreeObserver ();
		public Animations.Animation Animation { get; set; }
		public Android.Content.Res.Resources Resources => context?.Resources;
		/// <summary>
		/// Always null, even for an attached view, unlike Android.
		/// </summary>
		public Android.OS.IBinder WindowToken => null;

		// Nothing is laid out: a size is the one the layout params name, the parent's for match_parent (the screen's at the top)
		// and the content's for wrap_content.
		public int Width => Measure (true);
		public int Height => Measure (false);
		internal virtual int WrapWidth => PaddingLeft + PaddingRight;
		internal virtual int WrapHeight => PaddingTop + PaddingBottom;

		int Measure (bool horizontal)
		{
			var lp = LayoutParameters;
			int size = lp == null ? (ParentGroup == null ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent) : horizontal ? lp.Width : lp.Height;
			if (size >= 0)
				return size;
			if (size == ViewGroup.LayoutParams.WrapContent)
				return horizontal ? WrapWidth : WrapHeight;
			var p = ParentGroup;
			if (p == null)
				return horizontal ? DisplayMetrics.Device.WidthPixels : DisplayMetrics.Device.HeightPixels;
			var m = lp as ViewGroup.MarginLayoutParams;
			return Math.Max (0, horizontal ? p.Width - p.PaddingLeft - p.PaddingRight - (m?.LeftMargin ?? 0) - (m?.RightMargin ?? 0)
				: p.Height - p.PaddingTop - p.PaddingBottom - (m?.TopMargin ?? 0) - (m?.BottomMargin ?? 0));
		}

		/// <summary>
		/// The margin stands in for the laid-out position that Android reports.
		/// </summary>
		public int Left => (LayoutParameters as ViewGroup.MarginLayoutParams)?.LeftMargin ?? 0;
		public int Top => (LayoutParameters as ViewGroup.MarginLayoutParams)?.TopMargin ?? 0;
		/// <summary>
		/// Android adds translationY, which this stub does not have.
		/// </summary>
		public virtual float GetY () => Top;
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
		}

		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetBackgroundResource (int resid) => Background = Drawable.FromResource (resid);
		public virtual void SetBackgroundDrawable (Drawable d) => Background = d;
		public virtual void SetAlpha (float alpha) => Alpha = alpha;
		/// <summary>
		/// Any key is kept here, whereas Android throws IllegalArgumentException unless the key is
		/// an app resource id.
		/// </summary>
		public virtual void SetTag (int key, Java.Lang.Object tag) { (keyedTags ??= new Dictionary<int, Java.Lang.Object> ()) [key] = tag; }
		Dictionary<int, Java.Lang.Object> keyedTags;

		public bool RequestFocus () => Focusable;

		public void GetHitRect (Rect outRect) => outRect.Set (Left, Top, Left + Width, Top + Height);

		// Nothing scrolls out of sight here: a view is visible when it and its parents are.
		public bool GetLocalVisibleRect (Rect r)
		{
			r.Set (0, 0, Width, Height);
			for (View v = this; v != null; v = v.ParentGroup)
				if (v.Visibility != ViewStates.Visible)
					return false;
			return true;
		}

		public void StartAnimation (Animations.Animation animation)
		{
			Animation = animation;
			animation?.Run ();
		}


		public virtual View FindViewById (int id) => FindViewTraversal (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewTraversal (id);

		internal virtual View FindViewTraversal (int id) => id == Id ? this : null;

		public bool Post (Action action) { Enqueue (action, 0); return true; }
		public bool PostDelayed (Action action, long delayMillis) { Enqueue (action, delayMillis); return true; }

		internal static void Enqueue (Action action, long delay)
		{
			if (Poster != null)
				Poster (action, delay);
			else
				lock (Pending)
					Pending.Add ((action, delay));
		}

		// Listeners and their events: a tap from the device reaches both.
		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;

		public virtual void SetOnClickListener (IOnClickListener l) { onClick = l; if (l != null) Clickable = true; }
		public void SetOnTouchListener (IOnTouchListener l) => onTouch = l;
		/// <summary>
		/// The listener is dropped, so no key event reaches it.
		/// </summary>
		public void SetOnKeyListener (IOnKeyListener l) { }
		public void SetOnScrollChangeListener (IOnScrollChangeListener l) => onScrollChange = l;
		IOnScrollChangeListener onScrollChange;
		public void AddOnAttachStateChangeListener (IOnAttachStateChangeListener l) => (attachListeners ??= new List<IOnAttachStateChangeListener> ()).Add (l);
		List<IOnAttachStateChangeListener> attachListeners;


		public virtual bool PerformClick ()
		{
			// Android's performClick calls the listener even for a disabled view, but here a
			// disabled view returns false and calls nothing.
			if (!Enabled)
				return false;
			onClick?.OnClick (this);
			Click?.Invoke (this, EventArgs.Empty);
			return onClick != null || Click != null;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			// The touch listener is called even when the view is disabled, whereas Android skips
			// it then.
			if (onTouch != null && onTouch.OnTouch (this, e))
				return true;
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		/// <summary>
		/// Always false, so a clickable view never turns a touch into a click here, as Android's
		/// onTouchEvent does.
		/// </summary>
		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public virtual void ScrollTo (int x, int y)
		{
			// Listeners hear every call, even when x and y are unchanged, whereas Android's
			// scrollTo does nothing then.
			int ox = scrollX, oy = scrollY;
			scrollX = x; scrollY = y;
			OnScrollChanged (x, y, ox, oy);
			onScrollChange?.OnScrollChange (this, x, y, ox, oy);
		}

		int scrollX, scrollY;

		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt) { }

		internal void Attached (bool attached)
		{
			if (attachListeners != null)
				foreach (var l in attachListeners.ToArray ()) {
					if (attached) l.OnViewAttachedToWindow (this);
					else l.OnViewDetachedFromWindow (this);
				}
		}
	}
}
