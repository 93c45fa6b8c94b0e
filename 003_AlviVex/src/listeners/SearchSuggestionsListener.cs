/*
 * Callbacks for search suggestion results and for saving one Java Integer identifier.
 */
using Java.Lang;
using System.Collections.Generic;
using AlviVex.DTO;

namespace AlviVex.listeners
{
    public interface SearchSuggestionsListener
    {
        void resultListReceiver(List<SearchSuggestionDTO> resultList);
        void saveResultInteger(Integer integerID);
    }
}
