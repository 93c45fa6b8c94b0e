/*
 * Shows the quick-guide entries as an always-expanded list, grouped under the first character of
 * each heading, with a floating button that switches between all entries and bookmarked ones.
 * OnCreateView loads the entries from ManualSnapshotDAO into mDetailManualDTOs.
 * configureInputForExpandableList then rebuilds stringListMap, categoryList and a fresh adapter
 * from that list, both when the view is built and on each button tap. A child tap finds its entry
 * through categoryList and stringListMap, saves the list's scroll position in the static index and
 * top, and opens a DetailManualFragment in the content frame on the back stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Java.Util;
using AlviVex.Adapter;
using AlviVex.business;
using AlviVex.DAO;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.Widgets;
using static Android.Widget.ExpandableListView;

namespace AlviVex.Fragments
{
    public class QuickGuideListFragment : Fragments.BaseFragment, IOnChildClickListener, IOnGroupClickListener, AbsListView.IOnScrollListener
    {
        List<DetailManualDTO> mDetailManualDTOs = new List<DetailManualDTO>();
        private AlphabetIndexedExpandableListView mQuickGuideExpandableListView;
        private FrameLayout quickGuideUI;

        private DetailManualDTO mSelectedDetailManualDTO;
        /// <summary>
        /// Groups keyed by a one-character string, the first character of contentHeading with case
        /// kept, so "a" and "A" form separate groups. It is rebuilt on every configure call and
        /// read by OnChildClick.
        /// </summary>
        Dictionary<string, List<DetailManualDTO>> stringListMap = new Dictionary<string, List<DetailManualDTO>>();
        View view;
        QuickGuideBL quickGuideBL;
        ManualSnapshotDAO manualSnapshotDAO;
        bool showBookmarkedList;
        /// <summary>
        /// Keys of stringListMap, copied when the adapter is built. OnChildClick turns a group
        /// position into a key through this list.
        /// </summary>
        List<string> categoryList;
        QuickGuideExpandableListAdapter quickGuideExpandableListAdapter;
        ImageView iv_home, iv_search;
        TextView title_Text;
        private int prevVisibleItem;
        public Clans.Fab.FloatingActionButton quickGuideFAB;
        /// <summary>
        /// Static so the saved scroll position (first visible row and its pixel offset) outlives
        /// this fragment instance once a detail page replaces it.
        /// </summary>
        public static int index = 0, top = 0;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_quick_guide, container, false);
            quickGuideFAB = view.FindViewById<Clans.Fab.FloatingActionButton>(Resource.Id.quickGuideFAB);
            mQuickGuideExpandableListView = view.FindViewById<AlphabetIndexedExpandableListView>(Resource.Id.quickGuideExpandableListView);
            quickGuideBL = new QuickGuideBL(this.Activity);
            manualSnapshotDAO = new ManualSnapshotDAO(this.Activity);

            mContextActivity.getmToolbar().Title = "Quick Guide";
            // The entries are read again from the DAO on every view creation, so a recreated view
            // shows what the DAO returns at that moment.
            if (mDetailManualDTOs.Count > 0)
            {
                mDetailManualDTOs.Clear();
            }
            mDetailManualDTOs = manualSnapshotDAO.getDetailManualDTOList();
            configureInputForExpandableList(mDetailManualDTOs);

            quickGuideFAB.SetShowAnimation(AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.fab_scale_up));
            quickGuideFAB.SetHideAnimation(AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.fab_scale_down));


            // Both branches rebuild from the full list. What differs is showBookmarkedList, which
            // configureInputForExpandableList reads to decide whether to filter, and the icon that
            // marks the current mode.
            quickGuideFAB.Click += (object sender, EventArgs e) =>
            {
                showBookmarkedList = !showBookmarkedList;
                if (showBookmarkedList)
                {
                    quickGuideFAB.SetImageResource(Resource.Drawable.remove_from_favourite_new);
                    configureInputForExpandableList(mDetailManualDTOs);
                }
                else
                {
                    quickGuideFAB.SetImageResource(Resource.Drawable.add_to_favourite_new);
                    configureInputForExpandableList(mDetailManualDTOs);
                }
            };

            mQuickGuideExpandableListView.getExpandableListView().SetOnScrollListener(this);
            return view;
        }

        /// <summary>
        /// Rebuilds the grouping and the adapter from resultList. Example: headings "Brake",
        /// "Airbag", "Battery" give keys "B" and "A", and group "B" is sorted to Battery, Brake.
        /// Entries with a null or empty heading are left out of every group.
        /// </summary>
        void configureInputForExpandableList(List<DetailManualDTO> resultList)
        {
            if (stringListMap.Count > 0)
            {
                stringListMap.Clear();
            }
            List<DetailManualDTO> filteredResults = new List<DetailManualDTO>();
            ExpandableListView quickGuideExpandableListView = this.mQuickGuideExpandableListView.getExpandableListView();

            if (showBookmarkedList)
            {
                foreach (DetailManualDTO detailManual in resultList)
                {
                    // In bookmark mode only entries flagged isBookmarked are kept; otherwise the
                    // caller's list is used as it is, not copied.
                    if (detailManual.isBookmarked == true)
                        filteredResults.Add(detailManual);
                }
            }
            else
            {
                filteredResults = resultList;
            }

            foreach (DetailManualDTO detailManual in filteredResults)
            {
                string title = detailManual.contentHeading;
                if (title != null & title != "")
                {
                    // Groups by the raw first character, so differing case or a leading space
                    // makes a separate group.
                    String firstLetter = title[0] + "";
                    if (stringListMap.Keys.Contains(firstLetter))
                    {
                        stringListMap[firstLetter].Add(detailManual);
                    }
                    else
                    {
                        List<DetailManualDTO> list = new List<DetailManualDTO>();
                        list.Add(detailManual);
                        stringListMap.Add(firstLetter, list);
                    }
                }
            }
            foreach (List<DetailManualDTO> detailManual in stringListMap.Values)
            {
                // Each group is sorted with string.CompareTo, which compares by culture rules
                // rather than ordinally.
                detailManual.Sort(Comparer<DetailManualDTO>.Create((left, right) => left.contentHeading.CompareTo(right.contentHeading)));
            }
            // Removing the indicator, expanding every group below and consuming group clicks in
            // OnGroupClick together keep every group open.
            quickGuideExpandableListView.SetGroupIndicator(null);
            categoryList = new List<string>(stringListMap.Keys);

            // The adapter receives stringListMap itself, the same dictionary that the next call
            // clears just before a new adapter replaces this one.
            quickGuideExpandableListAdapter = new QuickGuideExpandableListAdapter(this.Activity, stringListMap, quickGuideExpandableListView);
            this.mQuickGuideExpandableListView.setAdapter(quickGuideExpandableListAdapter);
            for (int i = 0; i < quickGuideExpandableListAdapter.GroupCount; i++)
            {
                this.mQuickGuideExpandableListView.getExpandableListView().ExpandGroup(i);
            }
            quickGuideExpandableListView.SetOnChildClickListener(this);
            quickGuideExpandableListView.SetOnGroupClickListener(this);

            // The list shows this text whenever it has no groups, in either mode.
            TextView noResult = new TextView(this.Activity);
            noResult.Text = GetString(Resource.String.no_bookmarked_list);
            this.mQuickGuideExpandableListView.setEmptyView(noResult);
        }


        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            // Saves the first visible row and that row's offset from the top padding before
            // leaving. For example, a first child at Top 12 with PaddingTop 8 gives top 4; with no
            // visible child, top is 0.
            index = parent.FirstVisiblePosition;
            View v = parent.GetChildAt(0);
            top = (v == null) ? 0 : v.Top - parent.PaddingTop;
            // categoryList[groupPosition] gives the group key, and childPosition indexes the
            // sorted list under it.
            DetailManualDTO detailManual = stringListMap[categoryList[groupPosition]][childPosition];
            mSelectedDetailManualDTO = detailManual;

            var searchFragment = new AlviVex.Fragments.DetailManualFragment().newInstance(detailManual);
            var trans = this.Activity.SupportFragmentManager.BeginTransaction();
            trans.Replace(Resource.Id.content_frame, searchFragment);
            // Adding to the back stack lets Back return to this list.
            trans.AddToBackStack("warningIndicator");
            trans.Commit();
            return true;
        }

        public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
        {
            // Returning true consumes the tap, so groups can't be collapsed.
            return true;
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
        }

        public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
        {

        }

        /// <summary>
        /// Shows or hides the home menu item as asked and always hides the bookmark item, but only
        /// when the home item exists.
        /// </summary>
        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }

        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }
    }
}
