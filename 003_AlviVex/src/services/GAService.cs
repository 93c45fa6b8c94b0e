// Analytics has no service here: GAService keeps the shape the app calls and sends nothing.
using Android.Content;

namespace AlviVex.services
{
    public class GAService
    {
        private static GAService mInstance;

        public static GAService GetGASInstance()
        {
            if (mInstance == null)
                mInstance = new GAService();
            return mInstance;
        }

        public void Initialize(Context context)
        {
        }
    }
}
