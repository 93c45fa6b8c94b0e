// Stand-in for the Clans FloatingActionButton library (Xamarin binding shape): a button with a label that shows and hides,
// and a menu of them that opens (its buttons shown) and closes (hidden) when tapped.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace Clans.Fab {

	[Register ("com/github/clans/fab/FloatingActionButton", DoNotGenerateAcw = true)]
	public partial class FloatingActionButton : ImageButton {
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string LabelText { get; set; }
		Animation showAnimation, hideAnimation;
		public bool IsHidden => Visibility == ViewStates.Invisible;

		public void SetShowAnimation (Animation showAnimation) => this.showAnimation = showAnimation;
		public void SetHideAnimation (Animation hideAnimation) => this.hideAnimation = hideAnimation;
		public void Show (bool animate) => Set (ViewStates.Visible, animate ? showAnimation : null);
		public void Hide (bool animate) => Set (ViewStates.Invisible, animate ? hideAnimation : null);

		void Set (ViewStates visibility, Animation animation)
		{
			if (Visibility == visibility)
				return;
			if (animation != null)
				StartAnimation (animation);
			Visibility = visibility;
		}
	}

	[Register ("com/github/clans/fab/FloatingActionMenu", DoNotGenerateAcw = true)]
	public partial class FloatingActionMenu : ViewGroup {

		bool opened;

		public FloatingActionMenu (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Clickable = true;
			Click += (s, e) => SetOpened (!opened);
		}

		public bool IsOpened => opened;
		public bool IsMenuHidden => Visibility == ViewStates.Invisible;
		/// <summary>
		/// The setting is ignored here, so a touch outside never closes the menu as it does in the
		/// real library.
		/// </summary>
		public void SetClosedOnTouchOutside (bool close) { }
		/// <summary>
		/// The animate argument is ignored by ShowMenu and HideMenu here, so the menu shows and
		/// hides at once.
		/// </summary>
		public void ShowMenu (bool animate) => Visibility = ViewStates.Visible;
		public void HideMenu (bool animate) { Close (animate); Visibility = ViewStates.Invisible; }
		public void Close (bool animate) => SetOpened (false);

		// Its buttons show only while it is open.
		public override void AddView (View child, int index, LayoutParams @params)
		{
			base.AddView (child, index, @params);
			child.Visibility = opened ? ViewStates.Visible : ViewStates.Invisible;
		}

		void SetOpened (bool value)
		{
			opened = value;
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
		}
	}
}
