// Stand-in for android.net.wifi.WifiManager (Xamarin.Android shape): named only.
using Android.Runtime;

namespace Android.Net.Wifi {

	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public partial class WifiManager : Java.Lang.Object {
		WifiManager () { }
	}
}
