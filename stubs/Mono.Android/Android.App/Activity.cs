// Stand-in for android.app.Activity (Xamarin.Android shape): one screen of the app. The device creates it, drives its
// lifecycle through the internal Perform* calls, shows its content view and menu, and acts on what it asks
// (StartActivity, Finish, SetResult); RunOnUiThread queues on the main loop.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.App {

	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper {
		View contentView;
		string title;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get; private set; }
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public virtual MenuInflater MenuInflater => new MenuInflater (this);
		public virtual IWindowManager WindowManager => WindowManagerImpl.Instance;
		/// <summary>
		/// Always null here; Android returns the view that has focus in the window.
		/// </summary>
		public View CurrentFocus => null;
		public ComponentName ComponentName => new ComponentName (this, GetType ());

		// The [Activity(Label)] until the code sets one.
		public string Title {
			get => title ?? GetType ().GetCustomAttribute<ActivityAttribute> ()?.Label;
			set { title = value; OnTitleChanged (value == null ? null : new Java.Lang.String (value), default); }
		}

		// Lifecycle callbacks (the device calls them in Android's order).
		protected virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnCreate (Bundle savedInstanceState, PersistableBundle persistentState) => OnCreate (savedInstanceState);
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnBackPressed () => Finish ();

		// The options menu: panel 0 is the options menu.
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual bool OnCreatePanelMenu (int featureId, IMenu menu) => featureId == 0 && OnCreateOptionsMenu (menu);
		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item) => featureId == 0 && OnOptionsItemSelected (item);
		public virtual void InvalidateOptionsMenu () => MenuInvalid = true;

		// The inflater's factory: null lets the inflater make the view itself.
		public virtual View OnCreateView (View parent, string name, Context context, IAttributeSet attrs) => OnCreateView (name, context, attrs);
		public virtual View OnCreateView (string name, Context context, IAttributeSet attrs) => null;

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null));
		public virtual void SetContentView (View view) { contentView = view; OnContentChanged (); }
		public virtual void OnContentChanged () { }
		/// <summary>
		/// Only the content view's tree is searched. Android searches the window's whole decor
		/// view, which contains the content view.
		/// </summary>
		public virtual View FindViewById (int id) => contentView?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void RunOnUiThread (Action action)
		{
			if (MainLoop.OnLoop) action (); else MainLoop.Post (action);
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode) => DeviceState.Start (this, intent, requestCode, null);
		public override void StartActivity (Intent intent) => StartActivityForResult (intent, -1);

		public void SetResult ([GeneratedEnum] Result resultCode) => SetResult (resultCode, null);
		public void SetResult ([GeneratedEnum] Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

		public virtual void Finish () => IsFinishing = true;

		// For the device.
		internal View ContentView => contentView;
		internal Activity Caller;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		internal bool MenuInvalid = true;
		internal LifecycleState State;

		internal void PerformCreate (Intent intent, Bundle savedInstanceState)
		{
			Intent = intent;
			OnCreate (savedInstanceState);
			State = LifecycleState.Created;
			// OnPostCreate runs right after OnCreate here, before OnStart. Android calls it after
			// onStart and onRestoreInstanceState, so code there that relies on a started activity
			// finds it unstarted.
			OnPostCreate (savedInstanceState);
		}
		internal void PerformStart () { OnStart (); State = LifecycleState.Started; }
		internal void PerformRestart () { OnRestart (); PerformStart (); }
		internal void PerformResume () { OnResume (); OnPostResume (); State = LifecycleState.Resumed; }
		internal void PerformPause () { OnPause (); State = LifecycleState.Started; }
		internal void PerformStop () { OnStop (); State = LifecycleState.Created; }
		internal void PerformDestroy () { OnDestroy (); IsDestroyed = true; State = LifecycleState.Destroyed; }
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
		internal void PerformActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
		internal void PerformBackPressed () => OnBackPressed ();
		internal bool PerformCreateOptionsMenu (IMenu menu) { MenuInvalid = false; return OnCreatePanelMenu (0, menu) && OnPrepareOptionsMenu (menu); }
		internal bool PerformOptionsItemSelected (IMenuItem item) => OnMenuItemSelected (0, item);
	}

	internal enum LifecycleState { Initialized, Created, Started, Resumed, Destroyed }
}
