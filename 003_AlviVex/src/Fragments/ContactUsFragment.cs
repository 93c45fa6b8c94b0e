using Android.OS;
using Android.Views;
using Android.Widget;

namespace AlviVex.Fragments
{
    public class ContactUsFragment : Android.Support.V4.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_contact_us, container, false);
            view.FindViewById<TextView>(Resource.Id.tvContactUs).Text = GetString(Resource.String.contact_us_details);
            return view;
        }
    }
}
