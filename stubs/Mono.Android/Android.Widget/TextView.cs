// Stand-in for Android's android.widget.TextView, EditText, Button and the compound buttons (Xamarin.Android shape): keep their text and state; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View {

		[Register ("android/widget/TextView$BufferType", DoNotGenerateAcw = true)]
		public sealed partial class BufferType : Java.Lang.Object {
			BufferType () { }
			public static BufferType Normal { get; } = new BufferType ();
			public static BufferType Spannable { get; } = new BufferType ();
		}

		ICharSequence text = new SpannableStringBuilder ();
		List<ITextWatcher> watchers;

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal override void ReadAttributes (IAttributeSet attrs)
		{
			base.ReadAttributes (attrs);
			if (attrs is XmlAttributeSet a) {
				if (a.AndroidAttr ("text") is string t)
					Text = LayoutInflater.Text (Context, t);
				if (a.AndroidAttr ("hint") is string h)
					Hint = LayoutInflater.Text (Context, h);
			}
		}

		public string Text { get => text.ToString (); set => SetText (value); }
		public ICharSequence TextFormatted { get => text; set => SetText (value, BufferType.Normal); }
		public string Hint { get; set; }
		public virtual string Error { get; set; }
		public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
		// In pixels; setting it takes scaled pixels (sp), as setTextSize (float) does.
		public float TextSize { get => textSize; set => SetTextSize (ComplexUnitType.Sp, value); }
		float textSize = TypedValue.ApplyDimension (ComplexUnitType.Sp, 14, DisplayMetrics.Device);
		public Color CurrentTextColor { get; private set; } = new Color (unchecked ((int) 0xFF000000));
		public Typeface Typeface { get; set; } = Typeface.Default;
		internal int TextAppearance { get; private set; }
		public IMovementMethod MovementMethod { get; set; }
		public int CompoundDrawablePadding { get; set; }

		public void SetText (string value) => SetText (value == null ? null : new SpannableStringBuilder (value), BufferType.Normal);
		public void SetText (int resid) => SetText (Context.Resources.GetString (resid));
		/// <summary>
		/// The buffer type is ignored in this stub, unlike Android, where Spannable or Editable
		/// makes the view keep text of that kind.
		/// </summary>
		public void SetText (ICharSequence value, BufferType type) => ChangeText (value ?? new SpannableStringBuilder ());

		// The new text reaches the watchers (before, on, after) as an edit of the whole text, as Android reports a setText.
		void ChangeText (ICharSequence value)
		{
			var old = text;
			watchers?.ForEach (w => w.BeforeTextChanged (old, 0, old.Length (), value.Length ()));
			text = value;
			watchers?.ForEach (w => w.OnTextChanged (value, 0, old.Length (), value.Length ()));
			TextChanged?.Invoke (this, new TextChangedEventArgs (value.ToString (), 0, old.Length (), value.Length ()));
			OnTextChanged (value, 0, old.Length (), value.Length ());
			if (watchers != null) {
				// When the new text is not editable, the watchers get a copy, so edits made in
				// AfterTextChanged do not reach Text. Android instead stores editable text when
				// watchers are set, and their edits change the view.
				var editable = value as IEditable ?? new SpannableStringBuilder (value);
				watchers.ForEach (w => w.AfterTextChanged (editable));
			}
		}

		protected virtual void OnTextChanged (ICharSequence text, int start, int lengthBefore, int lengthAfter) { }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public void AddTextChangedListener (ITextWatcher watcher) => (watchers ??= new List<ITextWatcher> ()).Add (watcher);

		public void SetTextColor (Color color) => CurrentTextColor = color;
		public void SetTextSize (ComplexUnitType unit, float size) => textSize = TypedValue.ApplyDimension (unit, size, DisplayMetrics.Device);
		public void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create (tf, style);
		/// <summary>
		/// Only the resource id is kept here; Android applies the style's color, size and typeface
		/// to the view.
		/// </summary>
		public void SetTextAppearance (Context context, int resId) => TextAppearance = resId;

		// wrap_content: about half the text size a character, 1.2 of it a line.
		internal override int WrapWidth => base.WrapWidth + (int) (TextSize * 0.5f * Text.Split ('\n').Max (l => l.Length));
		internal override int WrapHeight => base.WrapHeight + (int) (TextSize * 1.2f * (Text.Split ('\n').Length));

		public override string ToString () => GetType ().Name + " \"" + Text + "\"";
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView {
		public Button (Context context) : base (context) { Clickable = Focusable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = Focusable = true; }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button {

		[Register ("android/widget/CompoundButton$OnCheckedChangeListener", "", "Android.Widget.CompoundButton/IOnCheckedChangeListenerInvoker")]
		public partial interface IOnCheckedChangeListener : IJavaObject {
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}

		public partial class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}

		bool isChecked;
		IOnCheckedChangeListener onCheckedChange;

		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A change reaches the listener and the CheckedChange event (setting the same value again tells nobody).
		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				onCheckedChange?.OnCheckedChanged (this, value);
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		internal override void ReadAttributes (IAttributeSet attrs)
		{
			base.ReadAttributes (attrs);
			if ((attrs as XmlAttributeSet)?.AndroidAttr ("checked") == "true")
				Checked = true;
		}

		public virtual void Toggle () => Checked = !Checked;
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		public void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) => onCheckedChange = listener;

		// A tap toggles first, then tells the click listeners, as Android does.
		public override bool PerformClick ()
		{
			// A disabled button returns false here without toggling, and an enabled one always
			// returns true. Android's performClick toggles either way and returns whether a click
			// listener ran.
			if (!Enabled)
				return false;
			Toggle ();
			base.PerformClick ();
			return true;
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton {
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : CompoundButton {
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A radio button is only turned on by a tap.
		public override void Toggle ()
		{
			if (!Checked)
				base.Toggle ();
		}
	}
}
