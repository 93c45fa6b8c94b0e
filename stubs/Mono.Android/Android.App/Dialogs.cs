// Stand-in for android.app's Dialog, AlertDialog, ProgressDialog and DatePickerDialog (Xamarin.Android shapes): a dialog
// keeps its title, message, items, buttons and content view; the device shows the open ones and presses their buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface {
		// Open dialogs, oldest first (the device shows the last).
		internal static readonly List<Dialog> Showing = new List<Dialog> ();

		bool created;
		View contentView;
		IDialogInterfaceOnCancelListener onCancel;
		IDialogInterfaceOnDismissListener onDismiss;

		public Dialog (Context context) { Context = context; }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public bool IsShowing { get; private set; }
		internal bool Cancelable { get; private set; } = true;
		internal string TitleText { get; set; }
		internal View ContentView => contentView;

		public event EventHandler CancelEvent;
		public event EventHandler DismissEvent;
		public event EventHandler ShowEvent;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnStop () { }
		public virtual void OnBackPressed () { if (Cancelable) Cancel (); }

		public virtual void SetTitle (string title) => TitleText = title;
		public virtual void SetCancelable (bool flag) => Cancelable = flag;
		/// <summary>
		/// Ignores its argument in this stub; Android stores the flag and cancels the dialog on a
		/// touch outside its window.
		/// </summary>
		public virtual void SetCanceledOnTouchOutside (bool cancel) { }
		public virtual void SetContentView (View view) => contentView = view;
		public void SetOnCancelListener (IDialogInterfaceOnCancelListener listener) => onCancel = listener;
		public void SetOnDismissListener (IDialogInterfaceOnDismissListener listener) => onDismiss = listener;

		public virtual void Show ()
		{
			if (IsShowing) return;
			if (!created) { created = true; OnCreate (null); }
			OnStart ();
			IsShowing = true;
			lock (Showing) Showing.Add (this);
			// ShowEvent runs synchronously inside Show here, while Android delivers its show
			// listener later through a handler message.
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Hide () { IsShowing = false; lock (Showing) Showing.Remove (this); }

		// As Android, the listeners run from the main loop after the dialog has gone.
		public virtual void Dismiss ()
		{
			if (!IsShowing) return;
			Hide ();
			OnStop ();
			MainLoop.Post (() => { onDismiss?.OnDismiss (this); DismissEvent?.Invoke (this, EventArgs.Empty); });
		}

		public virtual void Cancel ()
		{
			MainLoop.Post (() => { onCancel?.OnCancel (this); CancelEvent?.Invoke (this, EventArgs.Empty); });
			Dismiss ();
		}
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog {
		internal string Message;
		internal string [] Items;
		internal readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();
		internal EventHandler<DialogClickEventArgs> ItemHandler;

		protected AlertDialog (Context context) : base (context) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetMessage (string message) => Message = message;
		public void SetView (View view) => SetContentView (view);
		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => Buttons [whichButton] = (text, handler);
		public void SetButton (int whichButton, string text, IDialogInterfaceOnClickListener listener) => SetButton (whichButton, text, Click (listener));
		public void SetButton2 (string text, IDialogInterfaceOnClickListener listener) => SetButton (Negative, text, listener);

		internal const int Positive = -1, Negative = -2, Neutral = -3;
		internal static EventHandler<DialogClickEventArgs> Click (IDialogInterfaceOnClickListener l)
			=> l == null ? null : (s, e) => l.OnClick ((IDialogInterface) s, e.Which);

		// The device presses a button (Positive, Negative, Neutral) or picks an item; the dialog then goes.
		internal virtual void Press (int which)
		{
			if (which >= 0)
				ItemHandler?.Invoke (this, new DialogClickEventArgs (which));
			else if (Buttons.TryGetValue (which, out var b))
				b.Handler?.Invoke (this, new DialogClickEventArgs (which));
			Dismiss ();
		}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			readonly Context context;
			string title, message;
			readonly Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();

			public Builder (Context context) { this.context = context; }

			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetMessage (string message) { this.message = message; return this; }

			Builder Button (int which, string text, EventHandler<DialogClickEventArgs> handler) { buttons [which] = (text, handler); return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (Positive, text, handler);
			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) => Button (Positive, context.GetString (textId), handler);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (Negative, text, handler);
			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) => Button (Negative, context.GetString (textId), handler);

			public AlertDialog Create ()
			{
				var d = new AlertDialog (context) { Message = message, TitleText = title };
				foreach (var b in buttons) d.Buttons [b.Key] = b.Value;
				return d;
			}
		}
	}

	public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public partial class ProgressDialog : AlertDialog {
		public ProgressDialog (Context context) : base (context) { }

		public int Progress { get; set; }
		public int Max { get; set; } = 100;
		public bool Indeterminate { get; set; }
		internal ProgressDialogStyle Style { get; private set; }
		internal string NumberFormat { get; private set; } = "%1d/%2d";

		public void SetProgressStyle (ProgressDialogStyle style) => Style = style;
		public void SetProgressNumberFormat (string format) => NumberFormat = format;
	}

	[Register ("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
	public partial class DatePickerDialog : AlertDialog {

		[Register ("android/app/DatePickerDialog$OnDateSetListener", "", "Android.App.DatePickerDialog/IOnDateSetListenerInvoker")]
		public partial interface IOnDateSetListener : IJavaObject {
			void OnDateSet (Android.Widget.DatePicker view, int year, int month, int dayOfMonth);
		}

		public partial class DateSetEventArgs : EventArgs {
			public DateSetEventArgs (int year, int month, int dayOfMonth) { Date = new DateTime (year, month + 1, dayOfMonth); }
			public DateTime Date { get; }
		}

		public DatePickerDialog (Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth)
			: this (context, (s, e) => listener?.OnDateSet (((DatePickerDialog) s).DatePicker, e.Date.Year, e.Date.Month - 1, e.Date.Day), year, month, dayOfMonth) { }

		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int month, int dayOfMonth) : base (context)
		{
			DatePicker = new Android.Widget.DatePicker (context);
			DatePicker.UpdateDate (year, month, dayOfMonth);
			Buttons [Positive] = (context.GetString (Android.Resource.String.Ok), (s, e) => callBack?.Invoke (this, new DateSetEventArgs (DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
			Buttons [Negative] = (context.GetString (Android.Resource.String.Cancel), null);
		}

		public Android.Widget.DatePicker DatePicker { get; }
	}
}
