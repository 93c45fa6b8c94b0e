/*
 * Shows the contact page: the view is inflated without being attached to the container, and the
 * toolbar title is set on the hosting activity. The overrides adjust the activity's menu, but only
 * once its home item exists.
 */
using Android.OS;
using Android.Views;

namespace AlviVex.Fragments
{
    public class ContactUsFragment : Fragments.BaseFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_contact_us, container, false);
            mContextActivity.getmToolbar().Title = GetString(Resource.String.contactus);
            return view;
        }

        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                // The bookmark item is hidden whatever showhide is, but only when the home item
                // exists.
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }

        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }
    }
}
