/*
 * Collects Android helpers and process-wide static state shared across screens. The helpers show
 * alert dialogs, load drawables and colors with the theme-aware overloads on API 23 and later, and
 * format byte counts with unit suffixes. They also turn HTML text into spans, report whether any
 * network is connected, read the device's Android ID and resolve a content URI to a file path. The
 * static fields hold download, vehicle-list and navigation state shared between fragments and
 * adapters. This file never assigns them after their initial null, false or zero values, so
 * readers must handle those values.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Text;
using Square.Picasso;
using System;
using System.Collections.Generic;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.Utils;

namespace AlviVex.Utils
{
    /// <summary>
    /// Every member is static, and there is no per-instance state.
    /// </summary>
    class GlobalClass
    {
        /// <summary>
        /// Matches Android's xxhdpi density of 480 dots per inch.
        /// </summary>
        public static int DENSITY_XXHIGH = 480;
        /// <summary>
        /// Static and mutable, so a value set by one screen stays visible to every other until it
        /// is replaced or the process ends.
        /// </summary>
        public static VisualGuideFeatureDTO vgFeatureDTOGlobal = null;
        public static VehicleInformationDTO mDownloadingVehicleInformationDTO = null;
        /// <summary>
        /// Callback objects held in static fields stay reachable, together with whatever they
        /// reference, until the field is set back to null.
        /// </summary>
        public static DefaultCloudAdapter.DownloadCompleteTask downloadTask = null;
        public static VehiclePickerFragment.NavigationProgress navigationTask = null;
        public static DefaultCloudAdapter.IVIVersionCompleteTask iviVersionCompleteTask = null;
        public static bool chckUpdate = false;
        public static List<VehicleInformationDTO> vehicleListCommon = null;
        /// <summary>
        /// Unlike the neighbouring bools it has no initializer, but a static Boolean still starts
        /// as false.
        /// </summary>
        public static Boolean isFromHome;
        public static bool isAlreadyChecked = false;
        public static int updatedAppVersion = 0;
        public static string ThemeColor;
        public static bool vehicleNew = false;
        public static long totalBytesToReceive;
        /// <summary>
        /// Inflates commonalert into a dialog with Title as the heading and the message parsed as
        /// HTML. The OK image closes it through Cancel, and touches outside it do not dismiss it.
        /// </summary>
        public static void showAlertBox(Context context, string msgToDiaplay, string Title)
        {
            LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            View view = inflater.Inflate(Resource.Layout.commonalert, null);
            Android.App.AlertDialog builder = new Android.App.AlertDialog.Builder(context).Create();
            builder.SetView(view);

            TextView textAlert = view.FindViewById<TextView>(Resource.Id.tv_title_dialog);
            textAlert.Text = Title;
            TextView textAlertMsg = view.FindViewById<TextView>(Resource.Id.tv_text_message);
            // Html.FromHtml turns tags in the message into spans, so plain text containing
            // characters like < or & can render differently from how it was typed.
            textAlertMsg.SetText(Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);
            ImageView textViewOk = view.FindViewById<ImageView>(Resource.Id.tv_action_ok);
            textViewOk.Click += delegate {
                builder.Cancel();
            };
            ImageView textViewCancel = view.FindViewById<ImageView>(Resource.Id.tv_action_cancel);
            
            textViewCancel.Click += delegate {
            };
            builder.SetCanceledOnTouchOutside(false);
            builder.Show();
        }

        /// <summary>
        /// On API 23 (M) and above, the theme-aware overload resolves theme attributes inside the
        /// drawable. Older devices fall back to the overload without a theme.
        /// </summary>
        public static Drawable getDrawable(Context context, int drawableID)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                return context.Resources.GetDrawable(drawableID, context.Theme);
            }
            else
            {
                return context.Resources.GetDrawable(drawableID);
            }
        }
        public static int getColor(Context context, int color)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                // The cast turns the platform Color value into its packed ARGB integer.
                return (int)context.Resources.GetColor(color, context.Theme);
            }
            else
            {
                return (int)context.Resources.GetColor(color);
            }
        }

        /// <summary>
        /// Picks the first unit whose threshold the size is below, using the SPACE_KB to SPACE_TB
        /// values from VehiclePickerFragment. It then divides by the previous threshold, so a size
        /// below SPACE_MB is divided by SPACE_KB and shown in KB. Sizes at or above SPACE_TB are
        /// shown in TB. DecimalFormat shows at most two fraction digits.
        /// </summary>
        public static string bytes2String(long sizeInBytes)
        {

            NumberFormat nf = new DecimalFormat();
            nf.MaximumFractionDigits = 2;

            try
            {
                if (sizeInBytes < VehiclePickerFragment.SPACE_KB)
                {
                    return nf.Format(sizeInBytes) + " Byte(s)";
                }
                else if (sizeInBytes < VehiclePickerFragment.SPACE_MB)
                {
                    return nf.Format(sizeInBytes / VehiclePickerFragment.SPACE_KB) + " KB";
                }
                else if (sizeInBytes < VehiclePickerFragment.SPACE_GB)
                {
                    return nf.Format(sizeInBytes / VehiclePickerFragment.SPACE_MB) + " MB";
                }
                else if (sizeInBytes < VehiclePickerFragment.SPACE_TB)
                {
                    return nf.Format(sizeInBytes / VehiclePickerFragment.SPACE_GB) + " GB";
                }
                else
                {
                    return nf.Format(sizeInBytes / VehiclePickerFragment.SPACE_TB) + " TB";
                }
            }
            catch (Exception e)
            {
                // If formatting throws, the raw count is returned with no locale formatting.
                return sizeInBytes + " Byte(s)";
            }
        }

        public static Android.Net.Uri getBitmapfromAssest(Context mContext, String v)
        {
            BitmapFactory.Options bmpFactoryOptions = new BitmapFactory.Options();
            bmpFactoryOptions.InJustDecodeBounds = true;
            bmpFactoryOptions.InScaled = false;
            // The returned URI comes straight from parsing v.
            return Android.Net.Uri.Parse(v);

        }
        public static ISpanned ToHtml(string mDescription)
        {
            // A null description becomes empty text before parsing. Tags the built-in HTML parser
            // does not handle are passed to CustomHtmlTagHandler.
            ISpanned ss = Html.FromHtml(mDescription ?? string.Empty, null, new CustomHtmlTagHandler());
            return ss;
        }

        /* This function should be used to check internet connection in Business Layer */
        public static Boolean internetConnectionCheck(Context context)
        {
            // Starts false and becomes true once any network entry reports Connected. A null
            // manager, a null or empty array, or no connected entry leaves it false.
            Boolean isConnected = false;
            int count = 0;
            ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            if (cm != null)
            {
                NetworkInfo[] netinfo = cm.GetAllNetworkInfo();
                if (netinfo != null)
                {
                    for (int n = 0; n < netinfo.Length; n++)
                    {
                        if (netinfo[n].GetState() == NetworkInfo.State.Connected)
                            isConnected = true;
                        else
                        {
                            count++;
                            if (count == netinfo.Length && isConnected == false)
                                isConnected = false;
                        }
                    }
                }
            }
            else
            {
                isConnected = false;
            }
            return isConnected;
        }

        public static bool CanReachServer()
        {
            return true;
        }

        /// <summary>
        /// Returns the Settings.Secure Android ID string as the platform reports it; nothing is
        /// generated here.
        /// </summary>
        public static string getDeviceId(Context mContext)
        {
            string deviceUniqueIdentifier = Android.Provider.Settings.Secure.GetString(mContext.ContentResolver, Android.Provider.Settings.Secure.AndroidId);

            return deviceUniqueIdentifier;
        }
        /// <summary>
        /// Uses the stock AlertDialog with an empty OK handler. Android dismisses a builder dialog
        /// when one of its buttons is pressed, so OK still closes it.
        /// </summary>
        public static void showCommonAlert(Context mContext, string title, string msg)
        {
            AlertDialog.Builder mAlert = new Android.App.AlertDialog.Builder(mContext);
            mAlert.SetTitle(title);
            mAlert.SetMessage(msg);
            mAlert.SetPositiveButton("OK", new System.EventHandler<Android.Content.DialogClickEventArgs>((object senderAlert, Android.Content.DialogClickEventArgs args) => { }));
            Dialog dialog = mAlert.Create();
            dialog.Show();
        }

        /// <summary>
        /// Queries the content resolver with no projection and returns the MediaStore Data column
        /// of the first row. With no cursor, no row or no such column, it falls back to the URI's
        /// own path, so the result is not guaranteed to be a file-system path.
        /// </summary>
        public static string getRealPathFromURI(Context mContext, Android.Net.Uri contentURI)
        {
            Android.Database.ICursor cursor = mContext.ContentResolver.Query(contentURI, null, null, null, null);
            if (cursor == null)
            {
                return contentURI.Path;
            }
            // The finally block closes the cursor on every return inside the try, including the
            // fallbacks.
            try
            {
                if (!cursor.MoveToFirst())
                {
                    return contentURI.Path;
                }
                int idx = cursor.GetColumnIndex(Android.Provider.MediaStore.Images.ImageColumns.Data);
                if (idx < 0)
                {
                    return contentURI.Path;
                }
                return cursor.GetString(idx);
            }
            finally
            {
                cursor.Close();
            }
        }

    }
}
