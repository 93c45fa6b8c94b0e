// Stand-in for Android's android.widget adapters (IAdapter, BaseAdapter, ArrayAdapter, BaseExpandableListAdapter, Filter) in Xamarin.Android's shape.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget {

	[Register ("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
	public partial interface IAdapter : IJavaObject {
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
	public partial interface IListAdapter : IAdapter {
	}

	[Register ("android/widget/SpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
	public partial interface ISpinnerAdapter : IAdapter {
	}

	// An adapter tells the views showing it when its data changes (they rebuild their rows on the loop).
	internal partial interface INotifyingAdapter {
		event Action DataSetChanged;
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter, INotifyingAdapter {
		protected BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		event Action changed;
		event Action INotifyingAdapter.DataSetChanged { add => changed += value; remove => changed -= value; }
		public virtual void NotifyDataSetChanged () => changed?.Invoke ();
	}

	public abstract partial class BaseAdapter<T> : BaseAdapter {
		protected BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract T this [int position] { get; }
		public override Java.Lang.Object GetItem (int position) => this [position] as Java.Lang.Object;
	}

	// Rows are made from the layout resource (a framework layout, which has no file here, is a plain TextView) with the item's text.
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter : BaseAdapter {
		readonly Context context;
		readonly int resource;
		readonly List<object> items;

		/// <summary>
		/// The items are copied into a new list here (ArrayAdapter&lt;T&gt; copies them too), so
		/// later changes to the caller's list never reach the rows; Android's ArrayAdapter keeps
		/// the caller's list itself and shows its changes after NotifyDataSetChanged.
		/// </summary>
		public ArrayAdapter (Context context, int textViewResourceId, System.Collections.IList objects) : this (context, textViewResourceId, objects.Cast<object> ().ToList ()) { }
		ArrayAdapter (Context context, int resource, List<object> items)
		{
			this.context = context;
			this.resource = resource;
			this.items = items;
		}

		public override int Count => items.Count;
		public override Java.Lang.Object GetItem (int position) => items [position] as Java.Lang.Object ?? new Java.Lang.String (items [position]?.ToString ());
		public override long GetItemId (int position) => position;
		/// <summary>
		/// The drop-down layout is ignored in this stub; Android's ArrayAdapter uses it to make the
		/// rows of a spinner's drop-down list.
		/// </summary>
		public void SetDropDownViewResource (int resource) { }

		public override View GetView (int position, View convertView, ViewGroup parent) => Row (resource, position, convertView, parent);

		View Row (int layout, int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? (AppResources.FileOf (layout, "layout") != null ? LayoutInflater.From (context).Inflate (layout, parent, false) : new TextView (context));
			// A layout that is not itself a TextView is searched for its first nested TextView,
			// and one without any is left without text; Android's ArrayAdapter, given no text
			// field id, throws IllegalStateException when the layout is not a TextView.
			var text = view as TextView ?? FirstTextView (view);
			if (text != null)
				text.Text = items [position]?.ToString ();
			return view;
		}

		static TextView FirstTextView (View v) => v as TextView ?? (v as ViewGroup)?.Children.Select (FirstTextView).FirstOrDefault (t => t != null);
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter<T> : ArrayAdapter {
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, (System.Collections.IList) objects.ToList ()) { }
	}

	[Register ("android/widget/ExpandableListAdapter", "", "Android.Widget.IExpandableListAdapterInvoker")]
	public partial interface IExpandableListAdapter : IJavaObject {
		int GroupCount { get; }
		bool HasStableIds { get; }
		Java.Lang.Object GetGroup (int groupPosition);
		long GetGroupId (int groupPosition);
		View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		int GetChildrenCount (int groupPosition);
		Java.Lang.Object GetChild (int groupPosition, int childPosition);
		long GetChildId (int groupPosition, int childPosition);
		View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		bool IsChildSelectable (int groupPosition, int childPosition);
		void OnGroupExpanded (int groupPosition);
		void OnGroupCollapsed (int groupPosition);
	}

	[Register ("android/widget/BaseExpandableListAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter {
		protected BaseExpandableListAdapter () { }
		protected BaseExpandableListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int GroupCount { get; }
		public abstract bool HasStableIds { get; }
		public abstract Java.Lang.Object GetGroup (int groupPosition);
		public abstract long GetGroupId (int groupPosition);
		public abstract View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		public abstract int GetChildrenCount (int groupPosition);
		public abstract Java.Lang.Object GetChild (int groupPosition, int childPosition);
		public abstract long GetChildId (int groupPosition, int childPosition);
		public abstract View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		public abstract bool IsChildSelectable (int groupPosition, int childPosition);
		public virtual void OnGroupExpanded (int groupPosition) { }
		public virtual void OnGroupCollapsed (int groupPosition) { }
	}

	[Register ("android/widget/Filterable", "", "Android.Widget.IFilterableInvoker")]
	public partial interface IFilterable : IJavaObject {
		Filter Filter { get; }
	}

	[Register ("android/widget/Filter", DoNotGenerateAcw = true)]
	public abstract partial class Filter : Java.Lang.Object {
		protected Filter () { }
		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract FilterResults PerformFiltering (ICharSequence constraint);
		protected abstract void PublishResults (ICharSequence constraint, FilterResults results);

		[Register ("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
		public partial class FilterResults : Java.Lang.Object {
			public FilterResults () { }
			public Java.Lang.Object Values { get; set; }
		}
	}
}
