/*
 * Static Android helpers for screens: start speech recognition, color and open a PDF link, delete
 * a shared-preferences file, check view visibility inside a ScrollView, and parse and format
 * dates. No state is kept between calls. Dates are parsed and formatted with
 * Constants.UI_DATE_FORMAT in the US locale, so formatDate output can be read back by
 * formatUIStringToDate, which isValidDate uses.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Net;
using Android.Views;
using Android.Media;
using Android.Speech;
using Android.Text;
using Android.Util;
using Android.Widget;
using Android.App;
using Android.Support.V7.Widget;
using AlviVex.Activity;
using AlviVex.business.common;
using Java.IO;
using Java.Lang;
using Java.Text;
using Java.Util;
using Java.Util.Regex;
using static Android.Support.V7.Widget.LinearLayoutManager;
using Exception = System.Exception;

namespace AlviVex.Utils
{
    public class KiteUtilities
    {
        /// <summary>
        /// The context must be a MainActivity or the cast throws InvalidCastException. The
        /// recognizer uses the free-form model and the en-US language tag. Its result comes back to
        /// MainActivity with request code REQ_CODE_SPEECH_INPUT.
        /// </summary>
        public static void promptSpeechInput(Context mContext)
        {
            Intent intent = new Intent(RecognizerIntent.ActionRecognizeSpeech);
            intent.PutExtra(RecognizerIntent.ExtraLanguageModel,
                    RecognizerIntent.LanguageModelFreeForm);
            intent.PutExtra(RecognizerIntent.ExtraLanguage, Locale.Us.ToLanguageTag());
            intent.PutExtra(RecognizerIntent.ExtraPrompt, mContext.GetString(Resource.String.speech_prompt));
            ((MainActivity)mContext).StartActivityForResult(intent, Constants.REQ_CODE_SPEECH_INPUT);

        }
        /// <summary>
        /// Violet is used only when the active vehicle's download-completed flag is set and the
        /// file exists. Every other case shows blue. A null view is ignored.
        /// </summary>
        public static void setPdfTextColor(TextView textViePDF, File mPDFFile, Android.Content.Context context)
        {
            if (textViePDF != null)
            {
                ResourceCompat.setBackground(textViePDF, context, Resource.Drawable.rounded_rectangle_selcted);
                if (!FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(context).GetBoolean(Constants.PDF_DOWNLOAD_COMPLETED, false))
                {
                    
                    textViePDF.SetTextColor(Color.Blue);


                }
                else if (mPDFFile != null && mPDFFile.Exists())
                {
                    textViePDF.SetTextColor(Color.Violet);

                }
                else
                {
                    textViePDF.SetTextColor(Color.Blue);

                }
            }
        }
        /// <summary>
        /// Opens the file in an external PDF viewer through a FileProvider content URI.
        /// </summary>
        public static void showPdf(File filename, Android.Content.Context context)
        {

            Android.Content.Intent intent = new Intent();
            Android.Net.Uri fileUri = FileProvider.GetUriForFile(context, "com.example.knowyourcar", filename);
            context.GrantUriPermission(context.PackageName, fileUri, ActivityFlags.GrantReadUriPermission);
            // This flag lets the viewer that receives the intent read the content URI.
            intent.SetFlags(ActivityFlags.GrantReadUriPermission);
            intent.SetAction(Android.Content.Intent.ActionView);
            intent.SetDataAndType(fileUri, "application/pdf");



            try

            {

                context.StartActivity(intent);

            }

            catch (System.Exception)

            {

                // Any exception from StartActivity, such as no app handling the PDF type, ends in
                // this toast instead of propagating.
                Toast.MakeText(context, "No application available to view PDF", ToastLength.Short).Show();

                

            }


        }
        /// <summary>
        /// Deletes Document_Path/shared_prefs/&lt;name&gt;.xml when it exists and does nothing
        /// otherwise.
        /// </summary>
        public static void clearOldSharedPrefFile(Android.Content.Context context, string sharedPrefAppFileName)
        {
            string path = FrameworkConstants.Document_Path + "/shared_prefs/" + sharedPrefAppFileName + ".xml";
            File yourKmlFile = new File(path);
            if (yourKmlFile.Exists())
            {
                yourKmlFile.Delete();
            }

        }
        /// <summary>
        /// Returns false only for a date before today's midnight. Today or later gives true, and
        /// text that fails to parse also gives true. For example, yesterday's date is false, while
        /// today's date parses to midnight, which is not before midnight, and gives true.
        /// </summary>
        public static bool isValidDate(string dateSelector)
        {
            bool isValidDate = true;
            try
            {

                Calendar fromDateCalendar = Calendar.Instance;
                fromDateCalendar.Set(CalendarField.Second, 0);
                fromDateCalendar.Set(CalendarField.Minute, 0);
                fromDateCalendar.Set(CalendarField.HourOfDay, 0);
                fromDateCalendar.Set(CalendarField.Millisecond, 0);
                Date todayDate = fromDateCalendar.Time;
                Date entererdDate = formatUIStringToDate(dateSelector);
                if (entererdDate.Before(todayDate))
                {
                    isValidDate = false;
                }


            }
            catch (Java.Text.ParseException)
            {
                isValidDate = true;
            }
            return isValidDate;
        }
        /// <summary>
        /// GetLocalVisibleRect overwrites scrollBounds with the visible part of the view. The
        /// method returns true only when some part is visible and its visible height is at least
        /// the view's full height, meaning the view is vertically uncut.
        /// </summary>
        public static bool isViewInScreeRect(View viewToCheck, ScrollView scrollView)
        {
            Rect scrollBounds = new Rect();

            scrollView.GetHitRect(scrollBounds);

            if (!viewToCheck.GetLocalVisibleRect(scrollBounds) || scrollBounds.Height() < viewToCheck.Height)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parse throws ParseException when the text does not match UI_DATE_FORMAT, which
        /// isValidDate relies on.
        /// </summary>
        public static Java.Util.Date formatUIStringToDate(string dateString)
        {
            Java.Text.SimpleDateFormat dateFormatter = new Java.Text.SimpleDateFormat(Constants.UI_DATE_FORMAT, Java.Util.Locale.Us);
            return dateFormatter.Parse(dateString);
        }
        /// <summary>
        /// month is zero-based, as Calendar expects, so 0 is January. Fields not set here keep the
        /// current time-of-day, and only what UI_DATE_FORMAT includes appears in the result.
        /// </summary>
        public static string formatDate(int year, int month, int day)
        {
            Calendar fromDateCalendar = Calendar.Instance;
            fromDateCalendar.Set(year, month, day);
            SimpleDateFormat fromDateFormatter = new Java.Text.SimpleDateFormat(Constants.UI_DATE_FORMAT, Java.Util.Locale.Us);


            return fromDateFormatter.Format(fromDateCalendar.Time);
        }

        public static void trackEvents(string category, string action, string label)
        {
        }

    }
}
