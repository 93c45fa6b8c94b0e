/*
 * Schedules and cancels daily repeating reminder broadcasts to AlarmReceiver for a renewal date.
 * createAlarm works out the first trigger time and picks a request code from the AlarmDTO, based
 * on which screen called it. It then packs the DTO and screen name into the intent and hands off
 * to setAlarm, which replaces any earlier alarm with the same code. cancelAlarm rebuilds the same
 * component and request code so the system can find the pending broadcast and drop it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Java.Util;
using AlviVex;
using AlviVex.DTO;
using AlviVex.business.common;
using Application = Android.App.Application;

namespace AlviVex.Utils
{
    public class AlertNotificationUtility
    {
        /// <summary>
        /// The date string is parsed by KiteUtilities.formatUIStringToDate. If parsing throws
        /// ParseException, the stack trace is printed and the current time is kept as the renewal
        /// date, so the trigger falls in the past and the alarm is set one minute ahead.
        /// </summary>
        public static void createAlarm(Context mContextActivity, String date, AlarmDTO alarmDTO, string screenName, int numberOfDays)
        {
            Intent alarmIntent = new Intent(mContextActivity, typeof(AlviVex.services.AlarmReceiver));
            Calendar cal = Calendar.Instance;
            var renewalDate = cal.Time;
            try
            {
                renewalDate = KiteUtilities.formatUIStringToDate(date);
            }
            catch (ParseException e)
            {
                e.PrintStackTrace();
            }
            cal.Time = (renewalDate);
            // Moves the trigger back by numberOfDays days and keeps the time of day from the
            // parsed date. For example, a renewal on the 10th with numberOfDays 3 gives the 7th.
            cal.Add(CalendarField.DayOfYear, -numberOfDays);
            var setRenewalDate = cal.Time;
            // This is today at 00:00:00.000, the cutoff for deciding that the trigger date has
            // already passed.
            Calendar calendar = Calendar.Instance;
            calendar.Set(CalendarField.Second, 0);
            calendar.Set(CalendarField.Minute, 0);
            calendar.Set(CalendarField.HourOfDay, 0);
            calendar.Set(CalendarField.Millisecond, 0);
            int alarmID = 0;

            // The screen name chooses the request code: the user profile screen uses
            // USER_UNIQUE_ID and any other screen uses VEHICLE_UNIQUE_ID. cancelAlarm repeats this
            // choice, so both calls must get the same screen name to address the same alarm.
            if (screenName.Equals(mContextActivity.GetString(Resource.String.userProfile)))
            {
                alarmID = alarmDTO.setPendingIntenetId(AlviVex.business.common.Constants.USER_UNIQUE_ID);
               
                KiteUtilities.trackEvents(Constants.USER_PROFILE, AlviVex.business.common.Constants.USER_PROFILE_ALARM_CREATON, AlviVex.business.common.Constants.LICENCE_RENEWAL);
            }
            else
            {
                alarmID = alarmDTO.setPendingIntenetId(AlviVex.business.common.Constants.VEHICLE_UNIQUE_ID);

                KiteUtilities.trackEvents(Constants.USER_PROFILE, AlviVex.business.common.Constants.USER_PROFILE_ALARM_CREATON, AlviVex.business.common.Constants.INSURANCE_RENEWAL);
            }
            alarmIntent.SetFlags(0);
            Bundle data = new Bundle();
            data.PutSerializable(Constants.ALARAM_DTO, alarmDTO);
            data.PutString(AlviVex.business.common.Constants.SCREEN_NAME, screenName);
            alarmIntent.PutExtras(data);

            // If the trigger day is before today's midnight (say the 7th when today is the 9th),
            // the alarm is set for one minute from now instead. A trigger later today or in the
            // future is used as is.
            Calendar newCalendar = Calendar.Instance;
            newCalendar.Add(CalendarField.Minute, 1);
            if (setRenewalDate.Before(calendar.Time))
                setAlarm(mContextActivity, alarmIntent, newCalendar.Time, alarmID);
            else
                setAlarm(mContextActivity, alarmIntent, setRenewalDate, alarmID);
        }

        private static void setAlarm(Context mContextActivity, Intent alarmIntent, Java.Util.Date date, int alarmID)
        {
            // With NoCreate, this returns an existing PendingIntent only if one matches this
            // request code and this intent's component; it never creates one. Extras are not part
            // of the match.
            PendingIntent pi = PendingIntent.GetBroadcast(mContextActivity.ApplicationContext, alarmID, alarmIntent, PendingIntentFlags.NoCreate);

            if (pi != null)
            {
                AlarmManager alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pi);
                pi.Cancel();
            }
            AlarmManager manager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
            // UpdateCurrent makes the stored intent carry the new DTO and screen name extras.
            PendingIntent sender = PendingIntent.GetBroadcast(mContextActivity, alarmID, alarmIntent,
                    PendingIntentFlags.UpdateCurrent);
            // RtcWakeup uses wall-clock time and wakes the device. The alarm repeats about once a
            // day from date until cancelled, and the system may shift the exact timing.
            manager.SetInexactRepeating(AlarmType.RtcWakeup, date.Time, AlarmManager.IntervalDay, sender);
        }


        public static void cancelAlarm(Context mContextActivity, AlarmDTO alarmDTO, string screenName)
        {
            Intent alarmIntent = new Intent(mContextActivity, typeof(AlviVex.services.AlarmReceiver));
            alarmIntent.SetFlags(0);
            Bundle data = new Bundle();
            data.PutSerializable(Constants.ALARAM_DTO, alarmDTO);
            data.PutString(AlviVex.business.common.Constants.SCREEN_NAME, screenName);
            alarmIntent.PutExtras(data);
            int alarmID = 0;
            if (screenName.Equals(mContextActivity.GetString(Resource.String.userProfile)))
            {
                alarmID = alarmDTO.setPendingIntenetId(AlviVex.business.common.Constants.USER_UNIQUE_ID);
            }
            else
            {
                alarmID = alarmDTO.setPendingIntenetId(AlviVex.business.common.Constants.VEHICLE_UNIQUE_ID);
            }


            // This returns null when no alarm with this request code is pending, and then nothing
            // is cancelled.
            PendingIntent pi = PendingIntent.GetBroadcast(mContextActivity.ApplicationContext, alarmID, alarmIntent, PendingIntentFlags.NoCreate);

            if (pi != null)
            {
                AlarmManager alarmManager = (AlarmManager)Application.Context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pi);
                pi.Cancel();
            }
        }

    }
}
