/*
 * Acts as a two-tab host that sets the toolbar title and fills the activity's content_frame
 * container. It starts with VirtualTourFragment, and two text labels swap that container between
 * VirtualTourFragment and CarColorFragment. The indicator views view_1 and view_2 mark the active
 * tab: one is visible while the other is gone. Toolbar and menu access comes through
 * mContextActivity, inherited from BaseFragment. The class also overrides two BaseFragment hooks
 * that set home menu visibility.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AlviVex.Utils;
using Square.Picasso;
using Android.Webkit;

namespace AlviVex.Fragments{
    class FeaturesFragment : BaseFragment
    {
        private Android.Content.Context mContext;
        private TextView tv_virtualTour,tv_colourizer,tv_features;
        private View view_1, view_2,view_3;
        private TextView title_Text;
        private ImageView iv_home, iv_search;

        private ImageView ivBackground;

        /// <summary>
        /// A public parameterless constructor lets Android recreate the fragment by reflection
        /// after process or configuration restarts.
        /// </summary>
        public FeaturesFragment()
        {
        }
        public static Android.Support.V4.App.Fragment newInstance(Android.Content.Context context)
        {
            return new FeaturesFragment();
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                Bundle savedInstanceState)
        {
            var view = (ViewGroup)inflater.Inflate(Resource.Layout.FeaturesFragment_firstscreen, container, false);
            mContext = Context;
            tv_virtualTour = view.FindViewById<TextView>(Resource.Id.txt_virtualTour);
            tv_colourizer = view.FindViewById<TextView>(Resource.Id.txt_colourizer);
            view_1 = view.FindViewById<View>(Resource.Id.view_maul);
            view_2 = view.FindViewById<View>(Resource.Id.view_chm);


            // The title matches the tour tab, which is shown first below.
            mContextActivity.getmToolbar().Title = "360° View";
            VirtualTourFragment tourFrag = new VirtualTourFragment();
            view_1.Visibility = ViewStates.Visible;
            view_2.Visibility = ViewStates.Gone;
            // The activity's fragment manager is used, so content_frame is resolved in the
            // activity's layout, not in this view. Replace drops whatever fragment occupies it, so
            // each time this view is created the tour tab is shown again. Commit only schedules
            // the change.
            Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, tourFrag).Commit();

            // Each tap creates a fresh fragment instead of reusing one, so the tour restarts from
            // its initial state even if it is already shown.
            tv_virtualTour.Click += delegate
            {
                VirtualTourFragment colorFrag = new VirtualTourFragment();
                view_1.Visibility = ViewStates.Visible;
                view_2.Visibility = ViewStates.Gone;
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, colorFrag).Commit();
            };

            // Mirrors the tour handler: view_2 is shown, view_1 is hidden, and the colour fragment
            // replaces whatever is in content_frame.
            tv_colourizer.Click += delegate
            {
                CarColorFragment colorFrag = new CarColorFragment();
                view_1.Visibility = ViewStates.Gone;
                view_2.Visibility = ViewStates.Visible;
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, colorFrag).Commit();
            };
            return view;
        }

        /// <summary>
        /// Whatever showhide is, the bookmark item is hidden whenever the home item exists. If
        /// getMenuItemHome returns null, neither menu item changes.
        /// </summary>
        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }

        /// <summary>
        /// Only forces the home item visible and leaves the bookmark item unchanged. It does
        /// nothing when the home item is null.
        /// </summary>
        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }
    }
}
