/*
 * Shows a splash screen that fades in four images one after another and then tells the host
 * activity that the splash is done. When the view is created, a first-time-access flag is read
 * from shared preferences. If the flag is set, completion is reported at once. Otherwise four
 * bitmaps are decoded from files, and after the first layout pass a delayed start of chained alpha
 * animations is posted. The end of each animation starts the next one, and the last posts a
 * delayed call to the host's listener. Pending posts on the shared Handler are cleared when the
 * view is destroyed or the fragment detaches.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AlviVex.business.common;
using AlviVex.Utils;


namespace AlviVex.Fragments
{
	public class SplashFragment : Android.Support.V4.App.Fragment,
	ViewTreeObserver.IOnGlobalLayoutListener,
	Android.Views.Animations.Animation.IAnimationListener
	{
		/// <summary>
		/// Set by casting the host in OnAttach. It is null before attach, after OnDetach, or when
		/// the host does not implement SplashStatusListener.
		/// </summary>
		private SplashStatusListener mListener;
		/// <summary>
		/// One Handler is shared by startSplash and onSplashCompleted, so a single
		/// RemoveCallbacksAndMessages(null) cancels every pending delayed post.
		/// </summary>
		private Handler mSplashTimer = new Handler();
		
		protected ImageView mSplashLogo;
		protected ImageView mSplashCarImage;
		protected ImageView mSplashCarName;
		protected ImageView mSplashAppDescription;

		/// <summary>
		/// Created inside the delayed action in startSplash and compared in OnAnimationEnd to
		/// decide which view is revealed next.
		/// </summary>
		Animation mCarNameFadeAnimation;
		Animation mAppDescriptionFadeAnimation;
		Animation mSellanexLogoFadeAnimation;
		Animation mCarImageFadeAnimation;
		Android.Views.Animations.Animation.IAnimationListener animationListener;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{

			View rootView;
			ViewTreeObserver viewTreeObserver;

			rootView = (ViewGroup)inflater.Inflate(Resource.Layout.splash_fragment, container, false);

			mSplashLogo = rootView.FindViewById<ImageView>(Resource.Id.splash_sellanex_logo);
			mSplashCarImage = rootView.FindViewById<ImageView>(Resource.Id.splash_car_image);
			mSplashCarName = rootView.FindViewById<ImageView>(Resource.Id.splash_sellanex_car_name);
			mSplashAppDescription = rootView.FindViewById<ImageView>(Resource.Id.splash_app_description);

			// The flag defaults to true when the key is absent. In that case the listener is
			// called before this view is even returned, and no images are loaded.
			if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
			{
				mListener.onSplashCompleted();
			}
			else
			{
				// Each path is plain concatenation of four constants. BitmapFactory.DecodeFile
				// returns null when the file is missing or cannot be decoded.
				Bitmap sellanexLogCar = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path +
					FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.SELLANEX_LOGO_SPLASH);
				mSplashLogo.SetImageBitmap(sellanexLogCar);

				Bitmap carImage = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path +
					FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.SPLASH_CAR_IMAGE);
				mSplashCarImage.SetImageBitmap(carImage);

				Bitmap carName = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path +
					FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.SPLASH_CAR_NAME);
				mSplashCarName.SetImageBitmap(carName);

				Bitmap sellanexAppDescription = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path +
					FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.SPLASH_APP_DESCRIPTION);
				mSplashAppDescription.SetImageBitmap(sellanexAppDescription);
			}

			// Casts the host to AppCompatActivity and hides its action bar so the splash fills the
			// screen.
			var activity = (AppCompatActivity)Activity;
			if (activity.SupportActionBar != null)
				activity.SupportActionBar.Hide();

			// Defers the animations until the views have been laid out.
			viewTreeObserver = mSplashLogo.ViewTreeObserver;
			viewTreeObserver.AddOnGlobalLayoutListener(this);

			return rootView;
		}

		public static SplashFragment newInstance()
		{
			return new SplashFragment();
		}

		/// <summary>
		/// Rereads the flag with the same default, so the animations start only in the branch where
		/// the images were loaded. The listener then removes itself so that later layout passes do
		/// not restart the splash.
		/// </summary>
		public void OnGlobalLayout()
		{
			if (!FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
			{
				startSplash();
			}
			if ((int)Build.VERSION.SdkInt >= 16)
			{
				mSplashLogo.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
			}
			else
			{
				mSplashLogo.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
			}
		}

		void startSplash()
		{
			// Waits 500 ms before building the animations. Only the logo fade starts here; the
			// rest are started from OnAnimationEnd.
			Handler splashTimer = mSplashTimer;
			Action actionObj = delegate
			{
				// Total time from the first layout to the listener call is 500 delay + 500 logo +
				// 700 name + 700 description + 1000 car image + 500 final delay = 3900 ms.
				mSellanexLogoFadeAnimation = new AlphaAnimation(0.0f, 1.0f);
				mSellanexLogoFadeAnimation.Duration = 500;
				mSplashLogo.Animation = mSellanexLogoFadeAnimation;

				mCarNameFadeAnimation = new AlphaAnimation(0.0f, 1.0f);
				mCarNameFadeAnimation.Duration = 700;

				mCarImageFadeAnimation = new AlphaAnimation(0.0f, 1.0f);
				mCarImageFadeAnimation.Duration = 1000;

				mAppDescriptionFadeAnimation = new AlphaAnimation(0.0f, 1.0f);
				mAppDescriptionFadeAnimation.Duration = 700;

				// The fragment receives the end events for all four animations.
				Android.Views.Animations.Animation.IAnimationListener animationListener = this;
				mSellanexLogoFadeAnimation.SetAnimationListener(animationListener);
				mCarNameFadeAnimation.SetAnimationListener(animationListener);
				mAppDescriptionFadeAnimation.SetAnimationListener(animationListener);
				mCarImageFadeAnimation.SetAnimationListener(animationListener);

				mSplashLogo.Visibility = ViewStates.Visible;
				mSplashLogo.StartAnimation(mSellanexLogoFadeAnimation);
			};
			splashTimer.PostDelayed(actionObj, 500);
		}

		public void onSplashCompleted()
		{

			// Adds a 500 ms pause after the last fade. The null check covers a listener cleared by
			// OnDetach or never set because the cast failed.
			Handler splashTimer = mSplashTimer;
			Action actionObj = delegate
			{
				if (mListener != null)
				{
					mListener.onSplashCompleted();
				}
			};
			splashTimer.PostDelayed(actionObj, 500);
		}
		public override void OnAttach(Context context)
		{
			base.OnAttach(context);
			try
			{
				// Throws InvalidCastException when the context does not implement the interface.
				// The exception is swallowed, so mListener stays null.
				mListener = (SplashStatusListener)context;
			}
			catch (Exception)
			{
			}
		}

		public override void OnDestroyView()
		{
			// Stops the delayed actions from touching views after the view hierarchy is gone.
			mSplashTimer.RemoveCallbacksAndMessages(null);
			base.OnDestroyView();
		}

		public override void OnDetach()
		{
			mSplashTimer.RemoveCallbacksAndMessages(null);
			mListener = null;
			base.OnDetach();
		}

		/// <summary>
		/// The chain runs logo, then car name, then description, then car image, then completion.
		/// Each view is made visible just before its fade starts.
		/// </summary>
		public void OnAnimationEnd(Android.Views.Animations.Animation animation)
		{

			if (animation.Equals(mSellanexLogoFadeAnimation))
			{
				mSplashCarName.Visibility = ViewStates.Visible;
				mSplashCarName.StartAnimation(mCarNameFadeAnimation);
			}
			else if (animation.Equals(mCarNameFadeAnimation))
			{
				mSplashAppDescription.Visibility = ViewStates.Visible;
				mSplashAppDescription.StartAnimation(mAppDescriptionFadeAnimation);
			}
			else if (animation.Equals(mAppDescriptionFadeAnimation))
			{
				mSplashCarImage.Visibility = ViewStates.Visible;
				mSplashCarImage.StartAnimation(mCarImageFadeAnimation);
			}
			else if (animation.Equals(mCarImageFadeAnimation))
			{
				onSplashCompleted();
			}

		}

		public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
		{

		}

		public void OnAnimationStart(Android.Views.Animations.Animation animation)
		{

		}

		/// <summary>
		/// Implemented by the host activity so it learns when the splash has finished.
		/// </summary>
		public interface SplashStatusListener
		{
			void onSplashCompleted();
		}
	}


}
