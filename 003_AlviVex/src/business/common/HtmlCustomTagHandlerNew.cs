/*
 * Formats list tags while Android parses HTML: nesting of ul, ol and dd is tracked as a list of
 * parent tags plus a stack of saved item counters, and each closing li turns the line it ended
 * into a bullet or a numbered, indented item.
 */
using System.Collections.Generic;

using Android.Text;
using Android.Text.Style;
using Android.Widget;

using Org.Xml.Sax;

using Object = Java.Lang.Object;

namespace AlviVex.business.common
{
    class CustomHtmlTagHandler : Object, Html.ITagHandler
    {
        /// <summary>
        /// Item counter of the innermost list; outer counters wait on indexes while a nested list
        /// is open.
        /// </summary>
        private int index;
        private Stack<int> indexes = new Stack<int>();
        private List<string> parents = new List<string>();

        public void HandleTag(bool opening, string tag, IEditable output, IXMLReader xmlReader)
        {
            if (tag.Equals("ul") || tag.Equals("ol") || tag.Equals("dd"))
            {
                if (opening)
                {
                    parents.Add(tag);
                    indexes.Push(index);
                    index = 0;
                }
                else
                {
                    parents.Remove(tag);
                    // Restores the outer list's numbering so it continues after the nested list
                    // closes.
                    index = indexes.Count > 0 ? indexes.Pop() : 0;
                }
            }

            if (tag.Equals("li") && !opening)
                handleListTag(output);
        }

        private void handleListTag(IEditable output)
        {
            if (parents[parents.Count - 1].Equals("ul"))
            {
                output.Append("\n");
                string[] split = output.ToString().Split(new string[] { "\n" }, System.StringSplitOptions.None);
                int lastIndex = split.Length - 2;
                // Example: output "A\nItem" becomes "A\nItem\n"; the split gives ["A","Item",""],
                // so split[1] is the item line and start = 7 - 4 - 1 = 2, its first character.
                int start = output.Length() - split[lastIndex].Length - 1;
                output.SetSpan(new BulletSpan(15 * parents.Count), start, output.Length(), 0);
            }
            else if (parents[parents.Count - 1].Equals("ol"))
            {
                index++;
                output.Append("\n");
                string[] split = output.ToString().Split(new string[] { "\n" }, System.StringSplitOptions.None);
                int lastIndex = split.Length - 2;
                int start = output.Length() - split[lastIndex].Length - 1;
                // The number is inserted before the span is set, so the span also covers the "2. "
                // prefix; the indent grows by 15 for each open list.
                output.Insert(start, index + ". ");
                output.SetSpan(new LeadingMarginSpanStandard(15 * parents.Count), start, output.Length(), 0);
            }
        }
    }
}
