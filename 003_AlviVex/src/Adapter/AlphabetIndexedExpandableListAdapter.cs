/*
 * Abstract base for expandable-list adapters whose subclasses must supply their category names as
 * a list of strings.
 */
using Android.Database;
using Android.Support.V4.View;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace AlviVex.Adapter
{
    abstract class AlphabetIndexedExpandableListAdapter : BaseExpandableListAdapter
    {
        public abstract System.Collections.Generic.List<string> getCategories();
    }
}
