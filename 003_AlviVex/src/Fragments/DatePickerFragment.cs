/*
 * Opens a date picker dialog preset to today and passes the chosen date to the handler given to
 * NewInstance; without one, the empty default delegate drops the choice.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;

namespace AlviVex.Fragments
{
    public class DatePickerFragment : Android.Support.V4.App.DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        public static readonly string TAG = typeof(DatePickerFragment).Name;
        private Action<DateTime> mDateSelectedHandler = delegate { };

        public static DatePickerFragment NewInstance(Action<DateTime> onDateSelected)
        {
            DatePickerFragment fragment = new DatePickerFragment();
            fragment.mDateSelectedHandler = onDateSelected;
            return fragment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime today = DateTime.Now;
            // Android months count from zero, so today's month is lowered by one: for March, Month
            // 3 is passed as 2, and OnDateSet adds the one back.
            return new DatePickerDialog(Activity, this, today.Year, today.Month - 1, today.Day);
        }

        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            mDateSelectedHandler(new DateTime(year, month + 1, dayOfMonth));
        }
    }
}
