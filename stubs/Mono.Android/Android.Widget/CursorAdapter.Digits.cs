// Stand-in for android.widget.CursorAdapter (Xamarin.Android shape): an adapter whose rows are the rows of its cursor, made by NewView and filled by BindView.
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/CursorAdapter", DoNotGenerateAcw = true)]
	public abstract partial class CursorAdapter : BaseAdapter {
		protected CursorAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ICursor Cursor { get; private set; }

		public virtual void ChangeCursor (ICursor cursor)
		{
			var old = SwapCursor (cursor);
			old?.Close ();
		}

		public virtual ICursor SwapCursor (ICursor newCursor)
		{
			var old = Cursor;
			Cursor = newCursor;
			NotifyDataSetChanged ();
			return old;
		}

		public abstract View NewView (Context context, ICursor cursor, ViewGroup parent);

		public abstract void BindView (View view, Context context, ICursor cursor);

		public override int Count => Cursor?.Count ?? 0;

		public override Java.Lang.Object GetItem (int position) => Cursor != null && Cursor.MoveToPosition (position) ? Cursor as Java.Lang.Object : null;

		/// <summary>
		/// The id is the position here; Android's CursorAdapter returns the value of the row's _id
		/// column.
		/// </summary>
		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			if (Cursor == null || !Cursor.MoveToPosition (position))
				throw new InvalidOperationException ("couldn't move cursor to position " + position);
			var view = convertView ?? NewView (parent?.Context, Cursor, parent);
			BindView (view, parent?.Context, Cursor);
			return view;
		}
	}
}
