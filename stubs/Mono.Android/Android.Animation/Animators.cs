// Stand-in for Android's android.animation (Xamarin.Android shape): a started animator reports its first and last values (and sets the property); nothing is drawn.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Android.Views;

namespace Android.Animation {

	public enum ValueAnimatorRepeatMode { Restart = 1, Reverse = 2 }

	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object {
		protected Animator () { }
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void Start ();
	}

	[Register ("android/animation/TypeEvaluator", "", "Android.Animation.ITypeEvaluatorInvoker")]
	public partial interface ITypeEvaluator : IJavaObject {
		Java.Lang.Object Evaluate (float fraction, Java.Lang.Object startValue, Java.Lang.Object endValue);
	}

	[Register ("android/animation/ArgbEvaluator", DoNotGenerateAcw = true)]
	public partial class ArgbEvaluator : Java.Lang.Object, ITypeEvaluator {
		public ArgbEvaluator () { }

		// Each of the four channels moves by the fraction.
		public Java.Lang.Object Evaluate (float fraction, Java.Lang.Object startValue, Java.Lang.Object endValue)
		{
			// Channels are mixed on their stored values. Android 8.0 and later mix them in linear
			// light, so midpoints differ.
			int s = ((Java.Lang.Number) startValue).IntValue (), e = ((Java.Lang.Number) endValue).IntValue (), r = 0;
			for (int shift = 0; shift < 32; shift += 8) {
				int a = (s >> shift) & 255, b = (e >> shift) & 255;
				r |= ((int) (a + (b - a) * fraction) & 255) << shift;
			}
			return new Java.Lang.Integer (r);
		}
	}

	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public partial class ValueAnimator : Animator {

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", "", "Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker")]
		public partial interface IAnimatorUpdateListener : IJavaObject {
			void OnAnimationUpdate (ValueAnimator animation);
		}

		readonly List<IAnimatorUpdateListener> listeners = new List<IAnimatorUpdateListener> ();
		int [] values = new int [0];
		ITypeEvaluator evaluator;

		public ValueAnimator () { }
		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public long Duration { get; private set; } = 300;
		public int RepeatCount { get; set; }
		public ValueAnimatorRepeatMode RepeatMode { get; set; } = ValueAnimatorRepeatMode.Restart;
		public float AnimatedFraction { get; private set; }

		public virtual void SetIntValues (params int [] values) => this.values = values ?? new int [0];
		public void SetEvaluator (ITypeEvaluator value) => evaluator = value;
		public virtual ValueAnimator SetDuration (long duration) { Duration = duration; return this; }
		public void AddUpdateListener (IAnimatorUpdateListener listener) => listeners.Add (listener);

		public override void Start ()
		{
			Frame (0);
			// A RepeatCount of -1, Android's INFINITE, queues no frame here, so no end value ever
			// comes; Android repeats forever.
			for (int i = 0; i <= RepeatCount; i++) {
				float end = RepeatMode == ValueAnimatorRepeatMode.Reverse && i % 2 == 1 ? 0 : 1;
				View.Enqueue (() => Frame (end), Duration * (i + 1));
			}
		}

		void Frame (float fraction)
		{
			AnimatedFraction = fraction;
			if (values.Length > 0) {
				// Middle values are skipped, unlike Android. With one value, from equals to here,
				// while Android's ObjectAnimator starts from the property's current value.
				int from = values [0], to = values [values.Length - 1];
				Apply (evaluator != null ? evaluator.Evaluate (fraction, new Java.Lang.Integer (from), new Java.Lang.Integer (to)) : new Java.Lang.Integer ((int) (from + (to - from) * fraction)));
			}
			foreach (var l in listeners.ToArray ())
				l.OnAnimationUpdate (this);
		}

		internal virtual void Apply (Java.Lang.Object value) { }
	}

	// The target's property is set through its Set<Property> method (backgroundColor -> SetBackgroundColor), as Android's reflection does.
	[Register ("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
	public sealed partial class ObjectAnimator : ValueAnimator {
		object target;
		string propertyName;

		public ObjectAnimator () { }

		public static ObjectAnimator OfInt (Java.Lang.Object target, string propertyName, params int [] values)
		{
			var a = new ObjectAnimator { target = target, propertyName = propertyName };
			a.SetIntValues (values);
			return a;
		}

		internal override void Apply (Java.Lang.Object value)
		{
			if (target == null || string.IsNullOrEmpty (propertyName))
				return;
			var name = "Set" + char.ToUpperInvariant (propertyName [0]) + propertyName.Substring (1);
			foreach (var m in target.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance)) {
				var p = m.GetParameters ();
				if (m.Name != name || p.Length != 1)
					continue;
				int v = ((Java.Lang.Number) value).IntValue ();
				if (p [0].ParameterType == typeof (int))
					m.Invoke (target, new object [] { v });
				else if (p [0].ParameterType == typeof (Android.Graphics.Color))
					m.Invoke (target, new object [] { new Android.Graphics.Color (v) });
				else
					continue;
				return;
			}
		}
	}

	public enum LayoutTransitionType { Appearing = 2 }

	[Register ("android/animation/LayoutTransition", DoNotGenerateAcw = true)]
	public partial class LayoutTransition : Java.Lang.Object {
		readonly Dictionary<LayoutTransitionType, Animator> animators = new Dictionary<LayoutTransitionType, Animator> ();
		public LayoutTransition () { }
		/// <summary>
		/// Animators are only stored. Android runs the Appearing one when a view is added to a
		/// container using this transition.
		/// </summary>
		public void SetAnimator (LayoutTransitionType transitionType, Animator animator) => animators [transitionType] = animator;
	}
}
