/*
 * Writes the picked date into the view it was created for, formatted as text by
 * KiteUtilities.formatDate. Only the three date fields matched in OnDateSet are filled; a view
 * with any other ID is left unchanged.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;

namespace AlviVex.listeners
{
    public class OnDateSetListener : Java.Lang.Object, DatePickerDialog.IOnDateSetListener
    {
        private View view;

        public OnDateSetListener(View view)
        {
            this.view = view;
        }

        /// <summary>
        /// month is forwarded as the DatePicker gives it, which Android counts from zero.
        /// </summary>
        public void OnDateSet(Android.Widget.DatePicker datePickerDialog, int year, int month, int dayOfMonth)
        {
            switch (view.Id)
            {
                case Resource.Id.txtRepriceAlarmDate:
                    ((TextView)view).Text = AlviVex.Utils.KiteUtilities.formatDate(year, month, dayOfMonth);
                    break;
                case Resource.Id.txtEventCreationFromDate:
                    ((TextView)view).Text = AlviVex.Utils.KiteUtilities.formatDate(year, month, dayOfMonth);
                    break;
                case Resource.Id.txtEventCreationToDate:
                    ((TextView)view).Text = AlviVex.Utils.KiteUtilities.formatDate(year, month, dayOfMonth);
                    break;
            }
        }
    }
}
