/*
 * A LinearLayoutManager that adds nothing, passing the context straight to its base.
 */
using Android.Content;
using Android.Support.V7.Widget;

namespace AlviVex.Utils
{
    public class MyCustomLayoutManager : LinearLayoutManager
    {
        public MyCustomLayoutManager(Context context) : base(context)
        {
        }
    }
}
