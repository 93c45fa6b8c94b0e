// Stand-in for the support library's CardView, Toolbar and SearchView (Xamarin shapes): keep what the code sets; nothing is drawn.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
	public partial class CardView : FrameLayout {
		public CardView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public bool PreventCornerOverlap { get; set; } = true;
		public void SetCardBackgroundColor (int color) => Background = new Android.Graphics.Drawables.ColorDrawable (new Android.Graphics.Color (color));
	}

	[Register ("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup {
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Title { get; set; }
	}

	[Register ("android/support/v7/widget/SearchView", DoNotGenerateAcw = true)]
	public partial class SearchView : LinearLayout {

		[Register ("android/support/v7/widget/SearchView$OnQueryTextListener", "", "Android.Support.V7.Widget.SearchView/IOnQueryTextListenerInvoker")]
		public partial interface IOnQueryTextListener : IJavaObject {
			bool OnQueryTextChange (string newText);
			bool OnQueryTextSubmit (string query);
		}

		[Register ("android/support/v7/widget/SearchView$OnCloseListener", "", "Android.Support.V7.Widget.SearchView/IOnCloseListenerInvoker")]
		public partial interface IOnCloseListener : IJavaObject {
			bool OnClose ();
		}

		IOnQueryTextListener queryListener;

		public SearchView (Context context) : base (context) { }
		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Query { get; private set; } = "";
		public string QueryHint { get; set; }

		/// <summary>
		/// The searchable info is ignored here, so no hint or suggestions come from it as they do
		/// in the real SearchView.
		/// </summary>
		public void SetSearchableInfo (SearchableInfo searchable) { }
		public void SetOnQueryTextListener (IOnQueryTextListener listener) => queryListener = listener;
		/// <summary>
		/// The listener is dropped here, so OnClose is never called, while the real SearchView
		/// calls it when its close button is pressed.
		/// </summary>
		public void SetOnCloseListener (IOnCloseListener listener) { }

		// The text changes (the listener hears of it); with submit the query is submitted too.
		public void SetQuery (string query, bool submit)
		{
			query ??= "";
			if (query != Query) {
				Query = query;
				queryListener?.OnQueryTextChange (query);
			}
			if (submit && query.Length > 0)
				queryListener?.OnQueryTextSubmit (query);
		}
	}
}
