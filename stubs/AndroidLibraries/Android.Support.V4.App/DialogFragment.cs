// Stand-in for the support library's android.support.v4.app.DialogFragment (Xamarin shape): shows the dialog OnCreateDialog makes while it is started.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener {

		bool dismissed;

		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Dialog Dialog { get; private set; }

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (Activity);

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual void Dismiss ()
		{
			if (dismissed)
				return;
			dismissed = true;
			Dialog?.Dismiss ();
			FragmentManager?.BeginTransaction ().Remove (this).CommitAllowingStateLoss ();
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			Dialog = OnCreateDialog (savedInstanceState);
			// The view's parent is not checked here; the support library throws
			// IllegalStateException when a dialog fragment's view sits in a container.
			if (View != null)
				Dialog.SetContentView (View);
			Dialog.SetOnCancelListener (this);
			Dialog.SetOnDismissListener (this);
		}

		public override void OnStart ()
		{
			base.OnStart ();
			Dialog?.Show ();
		}

		public override void OnStop ()
		{
			base.OnStop ();
			Dialog?.Hide ();
		}

		public override void OnDestroyView ()
		{
			base.OnDestroyView ();
			var d = Dialog;
			Dialog = null;
			d?.Dismiss ();
		}

		public virtual void OnCancel (IDialogInterface dialog) { }

		public virtual void OnDismiss (IDialogInterface dialog)
		{
			if (Dialog != null)
				Dismiss ();
		}
	}
}
