using System;
using System.Collections.Generic;

using Android.Content;
using Android.Database.Sqlite;

using AlviVex.Activity;
using AlviVex.DAO;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Utils;

namespace AlviVex.business.common
{
    public class SearchBL : BaseBL
    {
        List<string> strings;
        RecentSearchDAO recentSearchDAO;
        ManualSnapshotDAO manualSnapshotDAO;
        KeyWordDAO keyWordDAO;
        VideoDAO videoDAO;
        SQLiteOpenHelper msqLiteOpenHelper;
        private Context mContext;
        public SearchBL(Context mContext) : base(mContext)
        {
            this.mContext = mContext;
            recentSearchDAO = new RecentSearchDAO(mContext);
            manualSnapshotDAO = new ManualSnapshotDAO(mContext);
            keyWordDAO = new KeyWordDAO(mContext);
            videoDAO = new VideoDAO(mContext);
        }

        /// <summary>
        /// To get saved recent search data by user.
        /// </summary>
        /// <returns>List of recent searches fetched from db.</returns>
        public List<SearchSuggestionDTO> recentSearchList()
        {
            List<SearchSuggestionDTO> searchSuggestionDTO = new List<SearchSuggestionDTO>();
            searchSuggestionDTO = recentSearchDAO.fetchRecentData();
            return searchSuggestionDTO;
        }
        
        /// <summary>
        /// To get filter data and pass in to viewModel.
        /// </summary>
        /// <param name="query">text which is user entered in search EditText.</param>
        /// <returns>Search results fetched from Db per filter category (Dictionary<string,List<SearchResultDTO>>).</returns>
        public Dictionary<string, List<SearchResultDTO>> getSearchResultList(string query)
        {
            Dictionary<string, List<SearchResultDTO>> filterResultList = new Dictionary<string, List<SearchResultDTO>>();
            strings = new List<string>();
            foreach (string filterText in FrameworkConstants.SELECTED_CATEGORIES)
            {
                filterResultList.Add(filterText, getFilterEnableSearchResult(query, filterText));
            }
            strings = null;
            return filterResultList;
        }
        
        /// <summary>
        /// To save search word for recent search list.
        /// </summary>
        /// <param name="query">Text which is user entered in Edit search</param>
        public void saveSearchWord(string query)
        {
            try
            {
                int insertedId = 0;
                insertedId = recentSearchDAO.saveIfSearchTextNotExist(new RecentSearchDTO(query, KYCUtilities.convertDataTimeBaseFormat(new Java.Util.Date())));
            }
            catch (Exception ) { }
        }
        
        /// <summary>
        /// To get search suggestion list. when user interact with the Search Edittext.
        /// </summary>
        /// <param name="query">Text which is user entered in Edit search</param>
        public void getSearchSuggestions(string query)
        {
            List<SearchSuggestionDTO> searchSuggestionDTO = new List<SearchSuggestionDTO>();
            strings = new List<string>();
            foreach (string filterText in FrameworkConstants.SELECTED_CATEGORIES)
            {
                searchSuggestionDTO = getFilterEnableSearchSuggestion(query, filterText, searchSuggestionDTO);
            }
            //to fetch with no filter
            searchSuggestionDTO = getFilterEnableSearchSuggestion(query, "", searchSuggestionDTO);
            strings = null;
        }
        
        /// <summary>
        /// To get all suggestions as per the user search.
        /// </summary>
        /// <param name="query">Text which is user entered in Edit search</param>
        /// <param name="filterText">word of filter category who's data selected(EditorType).</param>
        /// <param name="searchSuggestionDTOs">Object whose data get fetch from db and convert in to SearchSuggestionDTO and add in list.</param>
        public List<SearchSuggestionDTO> getFilterEnableSearchSuggestion(string query, string filterText, List<SearchSuggestionDTO> searchSuggestionDTOs)
        {
            List<SearchSuggestionDTO> searchSuggestionDTO = null;
            if (filterText.Equals(mContext.GetString(Resource.String.filter_manual)))
            {
                searchSuggestionDTO = manualSnapshotDAO.getListOfMatchingHeadings(KYCUtilities.managingDBEscapeCharacter(query));
            }
            else if (filterText.Equals(mContext.GetString(Resource.String.filter_video)))
            {
                searchSuggestionDTO = videoDAO.getListOfMatchingVideoName(KYCUtilities.managingDBEscapeCharacter(query));
            }
            else if (filterText.Equals(mContext.GetString(Resource.String.filter_all)))
            {
            }
            else
            {
                searchSuggestionDTO = keyWordDAO.getMatchingKeyWordsList(query);
            }

            if (searchSuggestionDTO != null)
            {
                foreach (SearchSuggestionDTO searchSuggestion in searchSuggestionDTO)
                {
                    if (!SearchBaseActivity.strings.Contains(searchSuggestion.getSearchText()))
                    {
                        searchSuggestionDTOs.Add(searchSuggestion);
                        SearchBaseActivity.strings.Add(searchSuggestion.getSearchText());
                    }
                }
            }
            return searchSuggestionDTOs;
        }
        
        /// <summary>
        /// to get all search result as per the query entered by user.
        /// </summary>
        /// <param name="query">Text which is user entered in Edit search</param>
        /// <param name="filterText">word of filter category who's data selected(EditorType).</param>
        /// <returns>list of SearchResultDTO</returns>
        public List<SearchResultDTO> getFilterEnableSearchResult(string query, string filterText)
        {
            List<SearchResultDTO> searchResultDTOList = new List<SearchResultDTO>();
            List<SearchResultDTO> searchResultDTOListNoDuplicate = new List<SearchResultDTO>();
            List<SearchResultDTO> matchingKeyWordsTOManualList = new List<SearchResultDTO>();
            if (filterText.Equals(mContext.GetString(Resource.String.filter_manual)))
            {
                searchResultDTOList = manualSnapshotDAO.getFilterDetailManualDTOResultList(KYCUtilities.managingDBEscapeCharacter(query));
                matchingKeyWordsTOManualList = keyWordDAO.getMatchingKeyWordsTOManualList(query);
                for (int i = 0; i < matchingKeyWordsTOManualList.Count; i++)
                {
                    searchResultDTOList.Add(matchingKeyWordsTOManualList[i]);
                }
            }
            else if (filterText.Equals(mContext.GetString(Resource.String.filter_video)))
            {
                searchResultDTOList = videoDAO.getFilterVideoResultList(KYCUtilities.managingDBEscapeCharacter(query));
            }
            else if (filterText.Equals(mContext.GetString(Resource.String.filter_all)))
            {
           
            }
            
            if (searchResultDTOList != null)
            {
                foreach (SearchResultDTO searchResultDTO in searchResultDTOList)
                {
                    if (!strings.Contains(searchResultDTO.contentType + searchResultDTO.contentID))
                    {
                        searchResultDTOListNoDuplicate.Add(searchResultDTO);
                        strings.Add(searchResultDTO.contentType + searchResultDTO.contentID);
                    }
                }
            }
            return searchResultDTOListNoDuplicate;
        }
    }
}
