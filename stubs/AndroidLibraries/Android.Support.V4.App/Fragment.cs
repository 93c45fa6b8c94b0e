// Stand-in for the support library's android.support.v4.app.Fragment (Xamarin shape): keeps what the code sets; its FragmentManager runs its lifecycle.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	using View = Android.Views.View;

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object {

		// Lifecycle states, in the order a fragment goes up through them.
		internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

		internal int state;
		internal bool created, hidden, fromLayout;
		internal int containerId;
		internal FragmentManager manager;
		internal FragmentActivity host;
		internal ViewGroup container;
		FragmentManager childManager;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentActivity Activity => host;
		public Context Context => host;
		public Bundle Arguments { get; set; }
		public View View { get; internal set; }
		public string Tag { get; internal set; }
		public int Id { get; internal set; }
		public bool HasOptionsMenu { get; set; }
		public bool IsVisible => host != null && manager != null && manager.added.Contains (this) && !hidden && View != null && View.Visibility == ViewStates.Visible;
		public FragmentManager FragmentManager => manager;
		public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager (this);
		internal FragmentManager ChildManagerOrNull => childManager;
		public Android.Content.Res.Resources Resources => (host ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to Activity")).Resources;

		public string GetString (int resId) => Resources.GetString (resId);
		/// <summary>
		/// Both this and the next method throw NullReferenceException when there is no host, where
		/// the support library throws IllegalStateException for a fragment not attached.
		/// </summary>
		public void StartActivity (Intent intent) => host.StartActivity (intent);
		public void StartActivityForResult (Intent intent, int requestCode) => host.StartActivityFromFragment (this, intent, requestCode);

		public virtual void OnAttach (Context context) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnHiddenChanged (bool hidden) { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) { }
		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater) { }
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public override string ToString () => GetType ().Name + (Tag != null ? " " + Tag : "") + (Id != 0 ? " id=0x" + Id.ToString ("x") : "");
	}
}
