// Stand-in for Android's android.view.animation (Xamarin.Android shape): nothing moves; a started animation's listener hears start and, its duration later, end.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views.Animations {

	public enum Dimension { RelativeToSelf = 1 }

	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object {

		[Register ("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
		public partial interface IAnimationListener : IJavaObject {
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
			void OnAnimationStart (Animation animation);
		}

		IAnimationListener listener;
		int run;

		protected Animation () { }
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual long Duration { get; set; }
		public long StartOffset { get; set; }
		public int RepeatCount { get; set; }
		public void SetAnimationListener (IAnimationListener listener) => this.listener = listener;


		internal virtual long TotalDuration => StartOffset + Duration * (RepeatCount + 1);

		// Started on a view: start now (on the loop), end when the duration has passed.
		internal void Run ()
		{
			int me = ++run;
			View.Enqueue (() => { if (me == run) listener?.OnAnimationStart (this); }, 0);
			// OnAnimationRepeat never fires, though Android calls it once per repeat; the end
			// waits TotalDuration, so offset 100, duration 300 and RepeatCount 1 end after 700.
			View.Enqueue (() => { if (me == run) listener?.OnAnimationEnd (this); }, Math.Max (0, TotalDuration));
		}
	}

	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public partial class AlphaAnimation : Animation {
		public AlphaAnimation (float fromAlpha, float toAlpha) { FromAlpha = fromAlpha; ToAlpha = toAlpha; }
		internal float FromAlpha { get; }
		internal float ToAlpha { get; }
	}

	[Register ("android/view/animation/ScaleAnimation", DoNotGenerateAcw = true)]
	public partial class ScaleAnimation : Animation {
		public ScaleAnimation (float fromX, float toX, float fromY, float toY) { FromX = fromX; ToX = toX; FromY = fromY; ToY = toY; }
		public ScaleAnimation (float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) : this (fromX, toX, fromY, toY) { }
		internal float FromX { get; }
		internal float ToX { get; }
		internal float FromY { get; }
		internal float ToY { get; }
	}

	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public partial class TranslateAnimation : Animation {
		/// <summary>
		/// The deltas are dropped, while Android's TranslateAnimation keeps them to move the view.
		/// </summary>
		public TranslateAnimation (float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
	}

	// Its children run with it; only the set's own listener hears of the run, as on Android.
	[Register ("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
	public partial class AnimationSet : Animation {
		readonly List<Animation> animations = new List<Animation> ();
		long? duration;

		public AnimationSet (bool shareInterpolator) { }

		public void AddAnimation (Animation a) => animations.Add (a);
		public override long Duration { get => duration ?? animations.Select (a => a.StartOffset + a.Duration).DefaultIfEmpty (0).Max (); set => duration = value; }
		internal override long TotalDuration => duration.HasValue ? base.TotalDuration : StartOffset + animations.Select (a => a.TotalDuration).DefaultIfEmpty (0).Max ();
	}

	public static partial class AnimationUtils {
		// An anim resource (Resources/anim/<name>.xml): <set>, <alpha>, <scale>, <translate>, <rotate> with their durations and offsets.
		public static Animation LoadAnimation (Context context, int id)
		{
			var path = AppResources.FileOf (id, "anim") ?? throw new Java.Lang.RuntimeException ("Resource ID #0x" + id.ToString ("x") + " not found");
			return Make (XDocument.Load (path).Root);
		}

		static Animation Make (XElement el)
		{
			float F (string name, float def) => float.TryParse (el.Attribute (XName.Get (name, XmlAttributeSet.AndroidNs))?.Value?.TrimEnd ('%', 'p'), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : def;
			Animation a;
			switch (el.Name.LocalName) {
			case "set":
				var set = new AnimationSet (true);
				foreach (var child in el.Elements ())
					set.AddAnimation (Make (child));
				a = set;
				break;
			case "alpha":
				a = new AlphaAnimation (F ("fromAlpha", 1), F ("toAlpha", 1));
				break;
			case "scale":
				a = new ScaleAnimation (F ("fromXScale", 1), F ("toXScale", 1), F ("fromYScale", 1), F ("toYScale", 1));
				break;
			case "translate":
				a = new TranslateAnimation (F ("fromXDelta", 0), F ("toXDelta", 0), F ("fromYDelta", 0), F ("toYDelta", 0));
				break;
			default:
				// Here <rotate> and any unknown tag become an alpha animation that changes
				// nothing; Android makes a RotateAnimation for <rotate> and throws a
				// RuntimeException for an unknown tag.
				a = new AlphaAnimation (1, 1);
				break;
			}
			if (el.Attribute (XName.Get ("duration", XmlAttributeSet.AndroidNs)) != null)
				a.Duration = (long) F ("duration", 0);
			a.StartOffset = (long) F ("startOffset", 0);
			return a;
		}
	}
}
