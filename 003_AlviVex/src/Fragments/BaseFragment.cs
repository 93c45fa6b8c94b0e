/*
 * Abstract base for fragments hosted by a SearchBaseActivity. OnAttach stores the host, and the
 * view callbacks register the fragment with it and set the toolbar items: home and search shown,
 * bookmark hidden. Subclasses supply two toolbar visibility hooks.
 */
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using AlviVex.Activity;
using Android.Content.Res;
using Android.Support.V7.App;
using Android.Support.V4.Widget;
using AlviVex.DAO;
using AlviVex.business;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Utils;
using Android.Widget;
using AlviVex.Widgets;
using Clans.Fab;
using Android.Util;

namespace AlviVex.Fragments
{
    public abstract class BaseFragment : Android.Support.V4.App.Fragment
    {
        Context context;
        public SearchBaseActivity mContextActivity;
        /// <summary>
        /// Hook that lets a subclass show or hide the toolbar home item.
        /// </summary>
        public abstract void showHideHomeVisibility(bool showhide);
        public abstract void showORHidePreferenceInFragment();
        /// <summary>
        /// Relies on OnAttach having already set mContextActivity.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContextActivity.setBaseFragment(this);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Registers the fragment again once the view exists, then resets the toolbar items.
            // Null checks skip any menu item not yet created.
            mContextActivity.setBaseFragment(this);
            if (this.Activity is SearchBaseActivity)
            {
                if (mContextActivity.getMenuItemHome() != null)
                {
                    mContextActivity.getMenuItemHome().SetVisible(true);
                }
                if (mContextActivity.getMenuItemSearch() != null)
                {
                    mContextActivity.getMenuItemSearch().SetVisible(true);
                }
                if (mContextActivity.getMenuItemBookmark() != null)
                {
                    mContextActivity.getMenuItemBookmark().SetVisible(false);
                }
            }
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // The cast requires the host activity to be a SearchBaseActivity; any other host fails
            // here.
            this.mContextActivity = (SearchBaseActivity)Activity;

        }

    }
}
