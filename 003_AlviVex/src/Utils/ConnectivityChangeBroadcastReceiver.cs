/*
 * Receives the connectivity-change broadcast registered through its attributes. OnReceive returns
 * early for any other action and otherwise does nothing further with the intent.
 */
using System;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.App;
namespace AlviVex.Utils
{
	[BroadcastReceiver(Enabled = true)]
	[IntentFilter(new[] { "android.net.conn.CONNECTIVITY_CHANGE" })]
	[Preserve(AllMembers = true)]
	public class ConnectivityChangeBroadcastReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			if (intent.Action != "android.net.conn.CONNECTIVITY_CHANGE")
				return;
		}
	}
}
