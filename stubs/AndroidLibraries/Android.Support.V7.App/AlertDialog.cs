// Stand-in for the support library's android.support.v7.app.AlertDialog and its Builder (Xamarin shapes). It derives from the
// platform's AlertDialog here (not AppCompatDialog), so the device shows and presses it as it does that one.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.App {

	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Android.App.AlertDialog {

		protected internal AlertDialog (Context context) : base (context) { }

		[Register ("android/support/v7/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public new partial class Builder : Java.Lang.Object {

			const int Positive = -1;
			readonly Context context;
			string title, message;
			readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();

			public Builder (Context context) { this.context = context; }

			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetMessage (string message) { this.message = message; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons [Positive] = (text, handler); return this; }

			public AlertDialog Create ()
			{
				var d = new AlertDialog (context);
				d.SetTitle (title);
				d.SetMessage (message);
				foreach (var b in buttons)
					d.SetButton (b.Key, b.Value.Text, b.Value.Handler);
				return d;
			}
		}
	}
}
