/*
 * Lists bookmarked manual entries in an expandable list, grouped by the first character of each
 * heading. OnCreateView loads every entry through ManualSnapshotDAO and builds the list with
 * configureInputForExpandableList. That method filters out entries that are not bookmarked. It
 * also fills stringListMap and categoryList, which OnChildClick later uses to turn a tapped
 * position back into an entry. Tapping an entry replaces the container with a DetailManualFragment
 * on the back stack.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using AlviVex.Activity;
using AlviVex.Adapter;
using AlviVex.business;
using AlviVex.DAO;
using AlviVex.DTO;
using AlviVex.Widgets;
using AlviVex.Utils;
using AlviVex.business.common;
using Clans.Fab;

namespace AlviVex.Fragments
{
    public class BookmarkFragment : BaseFragment, ExpandableListView.IOnChildClickListener, ExpandableListView.IOnGroupClickListener
    {
        private AlphabetIndexedExpandableListView mQuickGuideExpandableListView;
        private FrameLayout quickGuideUI;
        private DetailManualDTO mSelectedDetailManualDTO;
        View view;
        private List<DetailManualDTO> mDetailManualDTOs = new List<DetailManualDTO>();
        QuickGuideBL quickGuideBL;
        private bool showBookmarkedList = true;
        ManualSnapshotDAO manualSnapshotDAO;
        List<string> categoryList;
        /// <summary>
        /// Maps a heading's first character to the entries under it. It is cleared and rebuilt on
        /// every configure call.
        /// </summary>
        Dictionary<string, List<DetailManualDTO>> stringListMap = new Dictionary<string, List<DetailManualDTO>>();
        QuickGuideExpandableListAdapter quickGuideExpandableListAdapter;
        int prevVisibleItem;
        ImageView iv_home, iv_search;
        public FloatingActionButton quickGuideFAB;
        TextView title_Text;
        public override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
        }


        public static Android.Support.V4.App.Fragment newInstance(Context context)
        {
            return new BookmarkFragment();
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_bookmarks, container, false);
            quickGuideFAB = view.FindViewById<FloatingActionButton>(Resource.Id.quickguide_Fab);
            mQuickGuideExpandableListView = view.FindViewById<AlphabetIndexedExpandableListView>(Resource.Id.expandable_quick_guide);
            quickGuideBL = new QuickGuideBL(Activity);
            manualSnapshotDAO = new ManualSnapshotDAO(Activity);
            // The toolbar title is set through the host activity stored by BaseFragment.
            mContextActivity.getmToolbar().Title = "Bookmarks";

            // The quick-guide button is part of the shared layout but is not used on this screen.
            quickGuideFAB.Visibility = ViewStates.Gone;

            if (mDetailManualDTOs.Count > 0)
            {
                mDetailManualDTOs.Clear();
            }
            mDetailManualDTOs = manualSnapshotDAO.getDetailManualDTOList();

            // Rebuilds the grouped list from the loaded entries. Calling it again clears
            // stringListMap first, so groups are not duplicated.
            configureInputForExpandableList(mDetailManualDTOs);

            configureInputForExpandableList(mDetailManualDTOs);
            prevVisibleItem = 0;

            return view;
        }
        private void configureInputForExpandableList(List<DetailManualDTO> resultList)
        {
            if (stringListMap.Count > 0)
            {
                stringListMap.Clear();
            }
            List<DetailManualDTO> tempresultList = new List<DetailManualDTO>();
            ExpandableListView mExpandableListView = mQuickGuideExpandableListView.getExpandableListView();
            // Only entries with isBookmarked set are copied. If showBookmarkedList were false,
            // nothing would be copied and the empty view would show.
            if (showBookmarkedList)
            {
                foreach (DetailManualDTO detailManualDTO in resultList)
                {
                    if (detailManualDTO.isBookmarked)
                    {
                        tempresultList.Add(detailManualDTO);
                    }
                }
            }
            // generating map DetailManualDTO of TOC
            foreach (DetailManualDTO manualDTO in tempresultList)
            {
                string indexString = manualDTO.contentHeading;
                // Null or empty headings are skipped, so those entries never appear.
                if (indexString != null && indexString != "")
                {
                    // Grouping is by the exact first character and is case-sensitive. For example,
                    // "Airbag" and "ABS" share group "A", "Brakes" goes to "B", and "abs" would
                    // form its own "a" group.
                    string character = indexString[0].ToString();
                    if (stringListMap.Keys.Contains(character))
                    {
                        stringListMap[character].Add(manualDTO);
                    }
                    else
                    {
                        List<DetailManualDTO> tempList = new List<DetailManualDTO>();
                        tempList.Add(manualDTO);
                        stringListMap.Add(character, tempList);
                    }
                }
            }

            // Removes the default expand and collapse arrow from the groups.
            mExpandableListView.SetGroupIndicator(null);
            int color = Resource.Color.QGIndicatorColor;

            // OnChildClick assumes the adapter's group positions follow this order of map keys.
            categoryList = new List<string>(stringListMap.Keys);
            quickGuideExpandableListAdapter = new QuickGuideExpandableListAdapter(Activity, stringListMap, mExpandableListView);

            mQuickGuideExpandableListView.setAdapter(quickGuideExpandableListAdapter);
            // Every group is opened up front, because group clicks are consumed and cannot expand
            // them.
            for (int i = 0; i < quickGuideExpandableListAdapter.GroupCount; i++)
            {
                mQuickGuideExpandableListView.getExpandableListView().ExpandGroup(i);
            }
            mExpandableListView.SetOnChildClickListener(this);
            mExpandableListView.SetOnGroupClickListener(this);
            // Shown in place of the list when no bookmarked entry has a usable heading.
            TextView emptyText = new TextView(Activity);
            emptyText.Text = GetString(Resource.String.empty_fragment);
            mQuickGuideExpandableListView.setEmptyView(emptyText);
        }
        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            // Looks up the group's key by position, then the entry by child index inside that
            // key's list.
            DetailManualDTO detailManualDTO = stringListMap[categoryList[groupPosition]][childPosition];
            mSelectedDetailManualDTO = detailManualDTO;
            DetailManualFragment detailManualFragment = new DetailManualFragment().newInstance(detailManualDTO);
            // Adding to the back stack lets Back return from the detail page to this list.
            Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.container, detailManualFragment).AddToBackStack("warningIndicator").Commit();
            return true;
        }
        /// <summary>
        /// Returning true consumes the click, so groups can never be collapsed.
        /// </summary>
        public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
        {
            return true;
        }
        // // HIDING HOME IN TOOL BAR FOR HOME SCREEN
        public override void showHideHomeVisibility(bool showhide)
        {
            // Once the home item exists, the bookmark item is hidden along with it.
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
