// Stand-in for the support library's android.support.v4.app.NotificationCompat (Xamarin shape): its Builder hands on to the platform's Notification.Builder.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
	public partial class NotificationCompat : Java.Lang.Object {

		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {

			readonly Notification.Builder builder;

			public Builder (Context context) { builder = new Notification.Builder (context); }

			public Notification Notification => builder.Build ();

			public Builder SetSmallIcon (int icon) { builder.SetSmallIcon (icon); return this; }
			public Builder SetContentTitle (string title) { builder.SetContentTitle (title); return this; }
			public Builder SetContentText (string text) { builder.SetContentText (text); return this; }
			public Builder SetAutoCancel (bool autoCancel) { builder.SetAutoCancel (autoCancel); return this; }
			/// <summary>
			/// The colour goes straight to the platform builder with no API-level check, where the
			/// compat builder applies it only on releases that support it.
			/// </summary>
			public Builder SetColor (int argb) { builder.SetColor (argb); return this; }
			public Builder SetSound (Android.Net.Uri sound) { builder.SetSound (sound); return this; }
			public Builder SetDefaults (int defaults) { builder.SetDefaults ((NotificationDefaults) defaults); return this; }
			public Builder SetPriority (int pri) { builder.SetPriority (pri); return this; }
			public Notification Build () => builder.Build ();
		}
	}
}
