/*
 * Posts a local notification when a broadcast arrives, chosen by the screen name in the intent's
 * extras: either an icon-alert text or a tip-of-the-day text. OnReceive stores that name in
 * screenInfo. It then builds the notification with NotificationCompat below API 26, or with a
 * channel-based Notification.Builder from API 26 on. Both paths use the same notification ID, so a
 * new alarm replaces any notification still shown from an earlier one. A screen name matching
 * neither string posts nothing.
 */
using System;
using Android.Content;
using AlviVex.DTO;
using Android.OS;
using Android.App;
using Android.Net;
using Android.Media;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using AlviVex.business.common;

namespace AlviVex.services
{
    [BroadcastReceiver(Enabled = true)]
    public class AlarmReceiver : BroadcastReceiver
    {
        protected AlarmDTO alarmDTO;
        protected string screenInfo;

        public override void OnReceive(Context context, Intent intent)
        {
            Bundle bundle = intent.Extras;

            if (bundle != null)
            {
                screenInfo = bundle.GetString(Constants.SCREEN_NAME);
            }

            // API 26 and later require a notification channel, which is why there are two paths.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                notificationCreate(context);
            }
            else
            {
                notificationCreateOreo(context);
            }


        }

        // Notification channel ID and name
        string Notification_ID = "SELLANEX SMART CHANNEL";
        /// <summary>
        /// The channel name is shown to the user in the system notification settings. The ID above
        /// must match the one passed to Notification.Builder.
        /// </summary>
        string Notification_NAME = "SELLANEX SMART";

        // For SDK < 26
        private void notificationCreate(Context context)
        {
            NotificationCompat.Builder builder = null;
            // The screen name is compared with localized string resources, so the sender must put
            // the same resource text into the extras.
            if (screenInfo.Equals(context.GetString(Resource.String.icon_alert_key)))
            {
                builder = new NotificationCompat.Builder(context)
                    .SetSmallIcon(Resource.Drawable.LOGO)
                    .SetContentTitle(context.GetString(Resource.String.alarm_notification_key))
                    .SetContentText(context.GetString(Resource.String.alarm_notification_icon_alert_text));
            }
            else if (screenInfo.Equals(context.GetString(Resource.String.tip_of_the_day)))
            {
                builder = new NotificationCompat.Builder(context)
                    .SetSmallIcon(Resource.Drawable.LOGO)
                    .SetContentTitle(context.GetString(Resource.String.alarm_notification_daily_tips_key))
                    .SetContentText(context.GetString(Resource.String.alarm_notification_daily_tips_text));
            }

            var resultIntent = Android.App.TaskStackBuilder.Create(context);
            var sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

            if (builder != null)
            {
                builder.SetAutoCancel(true);
                builder.SetColor(ContextCompat.GetColor(context, Resource.Color.notification_icon_background));
                builder.SetSound(sound);
                // Vibration uses the system default here; on API 26 and later it is set on the
                // channel instead.
                builder.SetDefaults((int)NotificationDefaults.Vibrate);

                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    // 2 is the maximum priority value. On API 26 and later the channel's
                    // importance decides instead.
                    builder.SetPriority(2);
                }

                var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                // AutoCancel removes the notification once the user taps it.
                builder.Notification.Flags = (NotificationFlags.AutoCancel);
                // Publish the notification.
                manager.Notify(5566, builder.Build());
            }


        }

        // For SDK >= 26
        private void notificationCreateOreo(Context context)
        {
            Notification.Builder builder = null;
            if (screenInfo.Equals(context.GetString(Resource.String.icon_alert_key)))
            {
                builder = new Notification.Builder(context, Notification_ID)
                    .SetSmallIcon(Resource.Drawable.LOGO)
                    .SetContentTitle(context.GetString(Resource.String.alarm_notification_key))
                    .SetContentText(context.GetString(Resource.String.alarm_notification_icon_alert_text));
            }
            else if (screenInfo.Equals(context.GetString(Resource.String.tip_of_the_day)))
            {
                builder = new Notification.Builder(context, Notification_ID)
                    .SetSmallIcon(Resource.Drawable.LOGO)
                    .SetContentTitle(context.GetString(Resource.String.alarm_notification_daily_tips_key))
                    .SetContentText(context.GetString(Resource.String.alarm_notification_daily_tips_text));
            }

            var resultIntent = Android.App.TaskStackBuilder.Create(context);
            var sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

            if (builder != null)
            {
                builder.SetAutoCancel(true);
                builder.SetColor(ContextCompat.GetColor(context, Resource.Color.notification_icon_background));
                builder.SetSound(sound);

                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    builder.SetPriority(2);
                }

                // The channel is created on every alarm. Creating a channel with an existing ID
                // keeps any settings the user has changed.
                var notificationChannel = new NotificationChannel(Notification_ID, Notification_NAME, Android.App.NotificationImportance.Default);

                // Configure the notification channel.   
                notificationChannel.EnableLights(true);
                notificationChannel.EnableVibration(true);
                // The pattern alternates wait and vibrate durations in milliseconds, starting with
                // a 100 ms wait.
                notificationChannel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
                var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                manager.CreateNotificationChannel(notificationChannel);
                builder.Notification.Flags = (NotificationFlags.AutoCancel);
                // Publish the notification.
                manager.Notify(5566, builder.Build());
            }


        }
    }
}
