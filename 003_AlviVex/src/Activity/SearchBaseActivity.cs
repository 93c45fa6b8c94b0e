/*
 * Adds a search flow on top of MainActivity, driven by the toolbar SearchView. Typing fills a
 * suggestion list and submitting fills an expandable result list grouped by category, and both are
 * inflated into the inherited searchUILayout. When the SearchView attaches to the window the
 * search screen is built and the main content is hidden; when it detaches the screen is torn down
 * and the content is shown again. A SearchBL created on first use supplies suggestions, recent
 * searches and results. Suggestion taps and voice results go back through SearchView.SetQuery, and
 * result taps replace the main content with a fragment and collapse search. The list and card
 * fields used by the layout helpers are assigned in showSearchScreen, so those helpers rely on it
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Annotation;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database.Sqlite;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.View.Animation;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Java.IO;
using Org.Json;
using Square.Picasso;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.Fragments;
using AlviVex.listeners;
using AlviVex.Utils;
using static Android.Support.V7.Widget.SearchView;
using SearchView = Android.Support.V7.Widget.SearchView;
using TelltaleDTO= AlviVex.DTO.TelltaleDTO;

namespace AlviVex.Activity
{
    public  class SearchBaseActivity: MainActivity,IOnQueryTextListener, MenuItemCompat.IOnActionExpandListener, View.IOnTouchListener, SearchSuggestionsAdapter.ItemOnClickListener, SearchResultExpandableListAdapter.OnClickResult, IOnCloseListener, View.IOnAttachStateChangeListener
    {
        private List<SearchSuggestionDTO> searchSuggestionDTOs = new List<SearchSuggestionDTO>();
        /// <summary>
        /// Holds the results of the last submitted query, keyed by category; categories with no
        /// hits are removed before the map is bound to the list.
        /// </summary>
        private Dictionary<String, List<SearchResultDTO>> categoryResultMap = new Dictionary<String, List<SearchResultDTO>>();
        /// <summary>
        /// When set, this query is submitted after the SearchView attaches and again after the next
        /// non-empty text change, and only the text-change path resets it to null.
        /// </summary>
        public string launchKeywordQuery;
        public ListView searchSuggestionList;
        public FrameLayout searchUILayout;
        public ExpandableListView mSearchResultExpandableListView;
        public FrameLayout frameContainerLayout;
        public CardView searchCardContainer;
        protected IMenuItem menuItemSearch;
        public static Context context;
        /// <summary>
        /// Static and public; OnQueryTextChange sets it to a new list before the suggestion loop
        /// and back to null after it, so it is non-null only during that loop.
        /// </summary>
        public static List<String> strings;
        public SearchView searchView;
        public TextView noresult_ownermanual_link;
        public TextView noresult_infotainment_link;

        public TextView noDataFound;
        public IMenuItem menuItemMic;
        public IMenuItem menuItemHome;
        public IMenuItem menuItemFilter;

        private SearchSuggestionsAdapter searchSuggestionsAdapter;
        private File mPDFDownloadFolder;
        private File mPDFFile;
        /// <summary>
        /// Keyed by isOwnerManual, so it holds one entry for the owner-manual link and one for the
        /// infotainment link. Each entry keeps the handler currently attached so it can be detached
        /// before a new one is added, which stops handlers from piling up across submits.
        /// </summary>
        private Dictionary<bool, EventHandler> pdfLinkClickHandlers = new Dictionary<bool, EventHandler>();

        private SearchSuggestionsListener searchListener;
        public SearchBL searchBL;
        /// <summary>
        /// Inflates the menu, hides the mic item, keeps the home and bookmark items (the bookmark
        /// item is stored in menuItemFilter), then wires the SearchView; returning true shows the
        /// menu.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.base_activity_menu, menu);
            configureMenuFilterMic(menu);
            menuItemHome = menu.FindItem(Resource.Id.action_home);
            menuItemFilter = menu.FindItem(Resource.Id.action_bookmark);
            searchViewConfig(menu);
            return true;
        }
        /// <summary>
        /// Mic starts speech input and ignores any exception. Home clears the back stack and shows
        /// HomeFragment. Bookmark shows BookmarkFragment and keeps the back stack. Every item also
        /// goes to the base handler.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_mic)
            {
                try
                {

#pragma warning disable CS0618 // Type or member is obsolete
                    KiteUtilities.promptSpeechInput(this);
#pragma warning restore CS0618 // Type or member is obsolete

                }
                catch (Exception e)
                {
                    // Ignore
                }
            }
            else
            if (item.ItemId == Resource.Id.action_home)
            {
                this.clearBackStack();
                // The fragment is found by its type-name tag, the same tag used on commit, so
                // tapping Home while HomeFragment is visible does not create it again.
                HomeFragment fragment = (HomeFragment)SupportFragmentManager.FindFragmentByTag(typeof(HomeFragment).Name);
                if (fragment == null || !fragment.IsVisible)
                {
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.act_content_main, HomeFragment.newInstance(this), typeof(HomeFragment).Name).Commit();
                }
            }
            else
         
            if (item.ItemId == Resource.Id.action_bookmark)
            {
                BookmarkFragment fragment = (BookmarkFragment)SupportFragmentManager.FindFragmentByTag(typeof(BookmarkFragment).Name);
                if (fragment == null || !fragment.IsVisible)
                {
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.act_content_main, BookmarkFragment.newInstance(this), typeof(BookmarkFragment).Name).Commit();
                }
            }
            return base.OnOptionsItemSelected(item);
        }

        public IMenuItem getMenuItemHome()
        {
            return menuItemHome;
        }

        public IMenuItem getMenuItemBookmark()
        {
            return menuItemFilter;
        }

        public IMenuItem getMenuItemSearch()
        {
            return menuItemSearch;
        }

     
        private void configureMenuFilterMic(IMenu menu)
        {
            // The mic stays hidden until showSearchScreen makes it visible, and hideSearchScreen
            // hides it again.
            menuItemMic = menu.FindItem(Resource.Id.action_mic).SetVisible(false);
        }

        /// <summary>
        /// Connects the search menu item's SearchView to this activity's searchable configuration
        /// and registers this class as its query, close and attach-state listener. The attach-state
        /// listener is what makes the search screen appear and disappear.
        /// </summary>
        private void searchViewConfig(IMenu menu)
        {

            SearchManager searchManager = (SearchManager)this.GetSystemService(Context.SearchService);
            menuItemSearch = menu.FindItem(Resource.Id.action_search).SetVisible(true);
            searchView = (SearchView)menu.FindItem(Resource.Id.action_search).ActionView;
            searchView.SetSearchableInfo(searchManager.GetSearchableInfo(ComponentName));
            searchView.SetOnQueryTextListener(this);
            searchView.QueryHint = GetString(Resource.String.search_hint);
            searchView.SetOnCloseListener(this);
            searchView.AddOnAttachStateChangeListener(this);

            var searchItem = menu.FindItem(Resource.Id.action_search);
            if (searchItem != null)
            {
                searchItem.SetShowAsAction(ShowAsAction.Always | ShowAsAction.WithText);
                MenuItemCompat.SetOnActionExpandListener(searchItem, this);
                MenuItemCompat.SetActionView(searchItem, searchView);
            }
        }

        private void ActionView_Click(object sender, EventArgs e)
        {
            searchResultLayoutConfig(ViewStates.Gone);
            searchSuggestionLayoutConfig(ViewStates.Visible, true);
        }

        /// <summary>
        /// Each keystroke shows the search container and hides the results. Empty text shows recent
        /// searches. Non-empty text first clears the list, then replaces it with filtered
        /// suggestions.
        /// </summary>
        public bool OnQueryTextChange(String newText)
        {
            searchUIContainerConfig(ViewStates.Visible);
            searchResultLayoutConfig(ViewStates.Gone);
            if (!TextUtils.IsEmpty(newText))
            {
                searchSuggestionLayoutConfig(ViewStates.Visible, false);
            }
            else
            {
                searchSuggestionLayoutConfig(ViewStates.Visible, true);
            }
            if (searchBL == null)
            {
                searchBL = new SearchBL(this);
            }
            if (!TextUtils.IsEmpty(newText))
            {
                List<SearchSuggestionDTO> _tmpsearchSuggestionDTO = new List<SearchSuggestionDTO>();
                strings = new List<String>();
                // The accumulating list is passed into each call and replaced by its return value.
                // For example, with two selected categories and the text "oil" there are three
                // calls: one per category and a final one with an empty category.
                foreach (var category in FrameworkConstants.SELECTED_CATEGORIES)
                {
                    _tmpsearchSuggestionDTO = searchBL.getFilterEnableSearchSuggestion(newText, category, _tmpsearchSuggestionDTO);
                }
                _tmpsearchSuggestionDTO = searchBL.getFilterEnableSearchSuggestion(newText, "", _tmpsearchSuggestionDTO);
                strings = null;
                searchAutoComplete(_tmpsearchSuggestionDTO);

                // A pending launch keyword is submitted once the first non-empty text has produced
                // suggestions, and is then cleared so later keystrokes do not submit it again.
                if (launchKeywordQuery != null)
                {
                    OnQueryTextSubmit(launchKeywordQuery);
                    launchKeywordQuery = null;
                }

            }
            return true;
        }

        /// <summary>
        /// Rebuilds both no-result PDF links, hides the keyboard, loads the results, saves the
        /// query as a recent search, swaps the suggestions for the results panel, drops empty
        /// categories, binds the list and logs whether anything was found. Only SQLiteException is
        /// caught, and it is shown as a toast. searchBL is not created here; OnQueryTextChange or
        /// showRecentSearchSuggestions must have created it earlier.
        /// </summary>
        public bool OnQueryTextSubmit(String query)
        {
            setPdfLink(noresult_ownermanual_link, FrameworkConstants.PDFS_FILES_PATH + File.Separator + FrameworkConstants.OWNER_MANUALS_FILENAME, true);
            //infotainment pdffile name
            string str = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(this).GetString(Constants.INFOTAINMENT_PDF_FILENAME, Constants.DEFAULT_INFOTAINMENT_PDF_FILENAME);
            setPdfLink(noresult_infotainment_link, FrameworkConstants.PDFS_FILES_PATH + File.Separator + str, false);
            inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // HideSoftInputFromWindow needs a window token, so the keyboard is hidden only when
            // the input method is active and some view has focus.
            if (inputMethodManager.IsActive && CurrentFocus != null)
            {
                inputMethodManager.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);
            }

            try
            {
                categoryResultMap = searchBL.getSearchResultList(query);
                searchBL.saveSearchWord(query);
                searchUIContainerConfig(ViewStates.Visible);
                searchSuggestionLayoutConfig(ViewStates.Gone, false);
                searchResultLayoutConfig(ViewStates.Visible);
                // Empty keys are collected first and removed afterwards, because removing entries
                // while walking the map with ElementAt would shift the positions. Example: {A: 2
                // items, B: 0 items} gives emptyKeys [B] and leaves {A}.
                List<string> emptyKeys = new List<string>();
                for (var i = 0; i < categoryResultMap.Count; i++)
                {
                    var entry = categoryResultMap.ElementAt(i);
                    if (entry.Value.Count <= 0)
                        emptyKeys.Add(entry.Key);
                }

                foreach (string key in emptyKeys)
                    categoryResultMap.Remove(key);
                setUpResultUI(categoryResultMap);
                // The analytics action records whether at least one category returned results for
                // this query.
                if (categoryResultMap.Count > 0)
                {
                    KiteUtilities.trackEvents(Constants.ANALYTICS_CATEGORY_SEARCH, Constants.ANALYTICS_ACTION_KEYWORD_AVAILABLE, query);
                }
                else
                {
                    KiteUtilities.trackEvents(Constants.ANALYTICS_CATEGORY_SEARCH, Constants.ANALYTICS_ACTION_KEYWORD_NOT_AVAILABLE, query);
                }
            }
            catch (SQLiteException e)
            {
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
            return true;
        }

        /// <summary>
        /// A new adapter is built on every submit. The group and child indicators are removed. The
        /// first category is expanded when there is at least one; with none, the empty view set in
        /// showSearchScreen is shown instead.
        /// </summary>
        private void setUpResultUI(Dictionary<String, List<SearchResultDTO>> categoryResultMap)
        {
            SearchResultExpandableListAdapter adapter = new SearchResultExpandableListAdapter(this, categoryResultMap, mSearchResultExpandableListView, this);
            mSearchResultExpandableListView.SetAdapter(adapter);
            mSearchResultExpandableListView.SetGroupIndicator(null);
            mSearchResultExpandableListView.SetChildIndicator(null);
            if(categoryResultMap.Count != 0)
            {
                mSearchResultExpandableListView.ExpandGroup(0);
            }
            
        }

        /// <summary>
        /// Returning true in both callbacks lets the search item expand and collapse as usual.
        /// </summary>
        public bool OnMenuItemActionCollapse(IMenuItem item)
        {
            return true;
        }
        public bool OnMenuItemActionExpand(IMenuItem item)
        {
            return true;
        }

        //searchview dismiss on touchoutside
        public bool OnTouch(View v, MotionEvent e)
        {
            // An up event on any view this listener is set on hides the search panel, empties the
            // suggestions and rebuilds the options menu. Returning true marks the event as
            // handled.
            if (MotionEventActions.Up == e.Action)
            {
                base.searchUILayout.Visibility = ViewStates.Gone;
                searchSuggestionsAdapter.setmDataList(new List<SearchSuggestionDTO>());
                searchSuggestionsAdapter.NotifyDataSetChanged();
                this.SupportInvalidateOptionsMenu();
            }
            return true;
        }




        /// <summary>
        /// Also re-registers the dismiss-on-touch listener whenever the list is made visible. With
        /// showRecentSearch true a new adapter with recent searches is bound; with false the
        /// current adapter is emptied, so an adapter must already exist.
        /// </summary>
        private void searchSuggestionLayoutConfig(ViewStates visibility, Boolean showRecentSearch)
        {
            searchSuggestionList.Visibility = visibility;
            if (visibility == ViewStates.Visible)
            {
                base.searchUILayout.SetOnTouchListener(this);
            }
            if (showRecentSearch)
            {
                showRecentSearchSuggestions();
            }
            else
            {
                searchSuggestionsAdapter.setmDataList(new List<SearchSuggestionDTO>());
                searchSuggestionsAdapter.NotifyDataSetChanged();
            }
        }

        private void searchUIContainerConfig(ViewStates visibility)
        {
            base.searchUILayout.Visibility = visibility;
        }

        private void contentViewConfig(ViewStates visibility)
        {
            actContent.Visibility = visibility;
        }

        private void micFilterEnabeDisable(bool b)
        {

            menuItemMic.SetVisible(b);
        }

        private void searchResultLayoutConfig(ViewStates visibility)
        {
            searchCardContainer.Visibility = visibility;
        }

        /// <summary>
        /// Creates searchBL if it does not exist yet, which is how showSearchScreen provides the
        /// instance that OnQueryTextSubmit later uses.
        /// </summary>
        public void showRecentSearchSuggestions()
        {
            if(searchBL == null)
            {
                searchBL = new SearchBL(this);
            }
            searchAutoComplete(searchBL.recentSearchList());
        }

        /// <summary>
        /// Replaces the adapter field each time, so OnTouch and the clearing code always work on
        /// the list currently shown.
        /// </summary>
        private void searchAutoComplete(List<SearchSuggestionDTO> resultList)
        {
            searchSuggestionsAdapter = new SearchSuggestionsAdapter(this, resultList, this);
            searchSuggestionList.SetAdapter(searchSuggestionsAdapter);
        }

        public void onClick(SearchSuggestionDTO searchSuggestionDTO)
        {
            // Passing true sets the text and submits it, so the tapped suggestion follows the same
            // path as a typed query.
            searchView.SetQuery(searchSuggestionDTO.getSearchText(), true);
        }

        /// <summary>
        /// The warnings-and-indicators entry loads the telltale JSON and shows
        /// WarningIndicatorFragment; every other entry shows DetailManualFragment in the content
        /// area. Both go on the back stack so Back returns to the previous screen. A JSON error is
        /// only logged, and the search action view is still collapsed.
        /// </summary>
        public void onVehicleManualItemClicked(int contentID, String jsonPath)
        {

            if (contentID == FrameworkConstants.ID_WARNINGS_AND_INDICATORS)
            {
                JsonParserBL jsonParserBL = new JsonParserBL(this);
                try
                {
                    TelltaleDTO telltaleDTO = jsonParserBL.getTelltaleInfoFromJSONFile(FrameworkConstants.Package_PATH + FrameworkConstants.TELLTALE_FILES_PATH + "/" + FrameworkConstants.TELLTALE_CONTENT_FILE_NAME);
                    WarningIndicatorFragment warningIndicatorFragment = WarningIndicatorFragment.newInstance(telltaleDTO);
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.act_content_main, warningIndicatorFragment).AddToBackStack("warningIndicator").Commit();
                }
                catch (JSONException e)
                {
                    e.PrintStackTrace();
                }
            }
            else
            {
                SupportFragmentManager.BeginTransaction().Replace(actContent.Id, new DetailManualFragment().newInstance(contentID, jsonPath)).AddToBackStack("warningIndicator").Commit();
            }
            if (menuItemSearch != null)
            {
                menuItemSearch.CollapseActionView();
            }
        }

        public void onVideoItemClicked(String videoUrl)
        {
        }

        /// <summary>
        /// Builds the link text with an underlined, italic label chosen by isOwnerManual, followed
        /// by the shared hint. The text colour comes from KiteUtilities and depends on the file
        /// under FilesDir. A click handler opens the PDF when the file exists, does nothing when it
        /// is missing, and shows a toast if opening fails.
        /// </summary>
        private void setPdfLink(TextView txtView, String manual_pdf_path, bool isOwnerManual)
        {
            if (isOwnerManual)
            {
                txtView.TextFormatted = Html.FromHtml("<u><i>" + Resources.GetString(Resource.String.search_base_ownermanual) + "</i></u> " + Resources.GetString(Resource.String.search_base_hint));
            }
            else
            {
                txtView.TextFormatted = Html.FromHtml("<u><i>" + Resources.GetString(Resource.String.search_base_infotainment) + "</i></u> " + Resources.GetString(Resource.String.search_base_hint));
            }
            txtView.Clickable = true;
            txtView.MovementMethod = LinkMovementMethod.Instance;
            KiteUtilities.setPdfTextColor(txtView, new File(((File)FilesDir).AbsolutePath + File.Separator + manual_pdf_path), this);
            EventHandler pdfLinkClick = (o, args) =>
            {
                File parent = (File)FilesDir;
                // The download folder is FilesDir itself and is created only if it does not exist.
                mPDFDownloadFolder = new File(parent.ToString());
                if (!mPDFDownloadFolder.Exists())
                {
                    mPDFDownloadFolder.Mkdir();
                }
                // The file path is FilesDir's absolute path plus the relative path, for example
                // FilesDir + separator + PDFS_FILES_PATH + separator + the manual's file name.
                String fileNamelocal = parent.AbsolutePath + File.Separator + manual_pdf_path;
                mPDFFile = new File(fileNamelocal);
                if (mPDFFile.Exists())
                {
                    try
                    {
                        KiteUtilities.showPdf(mPDFFile, this);
                    }
                    catch (Exception e)
                    {
                        Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                    }
                }


            };
            // The previous handler for the same link is detached before the new one is stored and
            // attached, so a click runs once however many queries were submitted.
            if (pdfLinkClickHandlers.TryGetValue(isOwnerManual, out EventHandler oldPdfLinkClick))
            {
                txtView.Click -= oldPdfLinkClick;
            }
            pdfLinkClickHandlers[isOwnerManual] = pdfLinkClick;
            txtView.Click += pdfLinkClick;
        }

        /// <summary>
        /// Reloads recent searches when the close button is pressed. Returning true tells
        /// SearchView the close was handled, so its default clearing and dismissing do not run.
        /// </summary>
        public bool OnClose()
        {
            showRecentSearchSuggestions();
            return true;
        }

        /// <summary>
        /// Builds the search screen, hides the home control in baseFragment and submits any pending
        /// launch keyword, which this path does not clear.
        /// </summary>
        public void OnViewAttachedToWindow(View attachedView)
        {
            showSearchScreen();
            baseFragment.showHideHomeVisibility(false);
            if (launchKeywordQuery != null)
            {
                OnQueryTextSubmit(launchKeywordQuery);
            }
        }

        public void OnViewDetachedFromWindow(View detachedView)
        {
            hideSearchScreen();
            baseFragment.showHideHomeVisibility(true);
        }


        /// <summary>
        /// Hides the lists, shows the content again and then removes the inflated layout, so the
        /// next attach inflates fresh views. Until then the view fields still point at the removed
        /// views.
        /// </summary>
        private void hideSearchScreen()
        {
            micFilterEnabeDisable(false);
            searchSuggestionLayoutConfig(ViewStates.Gone, false);
            searchResultLayoutConfig(ViewStates.Gone);
            contentViewConfig(ViewStates.Visible);
            base.searchUILayout.RemoveAllViews();
            searchUIContainerConfig(ViewStates.Gone);
        }

        /// <summary>
        /// Inflating with attachToRoot true returns searchUILayout itself, so the FindViewById
        /// calls below search the newly attached layout. The view fields must be assigned before
        /// the layout helpers run.
        /// </summary>
        public void showSearchScreen()
        {
            micFilterEnabeDisable(true);
            searchUIContainerConfig(ViewStates.Visible);
            contentViewConfig(ViewStates.Gone);
            View mSearchLayoutView = LayoutInflater.Inflate(Resource.Layout.search_result_ons, base.searchUILayout, true);
            searchSuggestionList = mSearchLayoutView.FindViewById<ListView>(Resource.Id.suggestion_list);
            mSearchResultExpandableListView = mSearchLayoutView.FindViewById<ExpandableListView>(Resource.Id.expand_search_result);
            // This view is shown whenever the result adapter has no groups, which happens after a
            // submit in which every category was empty.
            mSearchResultExpandableListView.EmptyView = mSearchLayoutView.FindViewById<RelativeLayout>(Resource.Id.expand_empty_view);
            searchCardContainer = mSearchLayoutView.FindViewById<CardView>(Resource.Id.search_card_container);
            searchResultLayoutConfig(ViewStates.Gone);
            // This call also creates searchBL through showRecentSearchSuggestions, and
            // OnQueryTextSubmit depends on that instance.
            searchSuggestionLayoutConfig(ViewStates.Visible, true);
            searchCardContainer.SetOnTouchListener(this);
            mSearchLayoutView.SetOnTouchListener(this);
            base.searchUILayout.SetOnTouchListener(this);
            noresult_ownermanual_link = mSearchLayoutView.FindViewById<TextView>(Resource.Id.owner_linkurl);
            noresult_infotainment_link = mSearchLayoutView.FindViewById<TextView>(Resource.Id.infotainment_linkurl);
        }
        /// <summary>
        /// Request code 100 is handled as a speech recognition result. With Ok and data present,
        /// the first recognised phrase is put in the SearchView and submitted.
        /// </summary>
        protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (requestCode)
            {
                case 100:
                    {
                        if (resultCode == global::Android.App.Result.Ok && data != null)
                        {
                            IList<String> result = data.GetStringArrayListExtra(Android.Speech.RecognizerIntent.ExtraResults);
                            searchView.SetQuery(result[0], true);
                        }
                        break;
                    }
            }
        }

       
    }

}
