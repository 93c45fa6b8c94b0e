/*
 * Exposes a bound service through which a client sends Messenger messages that open this app at a
 * chosen point. OnBind gives every client the binder of one Messenger. That Messenger's
 * IncomingHandler reads an action string from the message bundle and starts the matching activity
 * from the application context. The open-app actions go to the setup activity on first access or
 * when no active vehicle name is stored, and to the splash screen otherwise. Keyword search and
 * detail-page actions pass their text or content ID to KYCHomeActivity, or show a toast if first
 * access has not been completed. Unknown actions are ignored.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using AlviVex.DTO;
using AlviVex.business.common;
using AlviVex.Utils;
using Android.Util;
using System.IO.Compression;
using Android.Widget;
using AlviVex.Activity;

namespace AlviVex.services
{
    [Service(Exported = true, Enabled = true)]
    [IntentFilter(new String[] { "com.tml.knowyourcar.services.TSMAPISERVICE" })]
    public class TSMAPIService : Service
    {
        public static int ACTION_GET_DETAIL_PAGE = 11;
        // Extra keys that the started activity reads back: CONTENT_ID carries the detail page ID
        // and SEARCH_TEXT the query.
        public static string CONTENT_ID = "Content ID";
        public static string SEARCH_TEXT = "Search Text";
        public Messenger mReplyMessenger = null;
        public DetailManualDTO detailManualDTO;
        public string contentID = "";
        // One Messenger per service instance. Its handler runs on the looper of the thread that
        // created the service.
        public Messenger mServerMessenger = new Messenger(new IncomingHandler());
        private JsonParserBL jsonParserBL;
        public class IncomingHandler : Handler
        {
            string contentID;
            public override void HandleMessage(Message msg)
            {
                Bundle bundle = msg.Data;
                // Every message must carry a bundle with the action key. The content ID is read
                // here for every action, but the detail-page case reads it again from the bundle
                // when forwarding it.
                string action = bundle.GetString(Constants.RENTELIO_API_ACTION);
                contentID = bundle.GetString(Constants.CONSTANT_CONTENTID);

                Intent intent = null;
                switch (action)
                {
                    case "android.intent.action.ACTION_OPEN_APP":

                        // KYC_FIRST_TIME_ACCESS defaults to true, so the setup activity opens
                        // until the tour's skip or done button stores false.
                        if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Application.Context).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
                        {
                            intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                        }
                        else
                        {
                            string activeVehicleName = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Application.Context).GetString(Constants.ACTIVE_VEHICLE_NAME, "");
                            try
                            {
                                // An empty stored name, which is the default when none was saved,
                                // means no vehicle is active, so setup opens. Any exception during
                                // the check also falls back to setup.
                                if (activeVehicleName.Equals("") || activeVehicleName.Equals(null))
                                {
                                    intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                                }
                                else
                                {
                                    intent = new Intent(Application.Context, typeof(SplashActivity));
                                }
                            }
                            catch (Exception e)
                            {
                                intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                            }

                        }
                        // Whichever activity was chosen receives ACTION_OPEN_APP. NewTask is
                        // needed because the start comes from the application context, not from an
                        // activity.
                        intent.SetAction(Constants.ACTION_OPEN_APP);
                        intent.AddFlags(ActivityFlags.NewTask);
                        Application.Context.StartActivity(intent);
                        break;
                    // Handled exactly like ACTION_OPEN_APP, including the action set on the
                    // intent; no specific vehicle is chosen here.
                    case "android.intent.action.ACTION_OPEN_APP_FOR_SPECIFIC_VEHICLE":

                        if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Application.Context).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
                        {
                            intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                        }
                        else
                        {
                            string activeVehicleName = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Application.Context).GetString(Constants.ACTIVE_VEHICLE_NAME, "");
                            try
                            {
                                if (activeVehicleName.Equals("") || activeVehicleName.Equals(null))
                                {
                                    intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                                }
                                else
                                {
                                    intent = new Intent(Application.Context, typeof(SplashActivity));
                                }
                            }
                            catch (Exception e)
                            {
                                intent = new Intent(Application.Context, typeof(RENTELIOSetupActivity));
                            }

                        }
                        intent.SetAction(Constants.ACTION_OPEN_APP);
                        intent.AddFlags(ActivityFlags.NewTask);
                        Application.Context.StartActivity(intent);
                        break;

                    case "android.intent.action.ACTION_KEYWORD_SEARCH":
                        if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Application.Context).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
                        {
                            // Until first access is complete, only a toast is shown and nothing is
                            // started.
                            Toast.MakeText(Application.Context, "Vehicle data is not available.", ToastLength.Short).Show();
                        }
                        else
                        {
                            Intent toKYCIntent = new Intent(Application.Context, typeof(KYCHomeActivity));
                            toKYCIntent.AddFlags(ActivityFlags.NewTask);
                            toKYCIntent.SetAction(Constants.ACTION_KEYWORD_SERACH);
                            // The search text is copied from the incoming bundle into the
                            // SEARCH_TEXT extra.
                            toKYCIntent.PutExtra(SEARCH_TEXT, bundle.GetString(Constants.CONSTANT_SEARCHTEXT));
                            Application.Context.StartActivity(toKYCIntent);
                        }

                        break;
                    case "android.intent.action.ACTION_OPEN_DETAIL_PAGE":
                        if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Application.Context).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
                        {
                            Toast.MakeText(Application.Context, "Vehicle data is not available.", ToastLength.Short).Show();
                        }
                        else
                        { 
                            Intent tocomponentIntent = new Intent(Application.Context, typeof(KYCHomeActivity));
                            tocomponentIntent.AddFlags(ActivityFlags.NewTask);
                            tocomponentIntent.SetAction(Constants.ACTION_OPEN_DETAIL_PAGE);
                            // The content ID is passed to KYCHomeActivity under the CONTENT_ID
                            // extra key.
                            tocomponentIntent.PutExtra(CONTENT_ID, bundle.GetString(Constants.CONSTANT_CONTENTID));
                            Application.Context.StartActivity(tocomponentIntent);
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        public override IBinder OnBind(Intent intent)
        {
            // Clients reach the service only by sending messages through this Messenger's binder.
            return mServerMessenger.Binder;
        }
    }
}
