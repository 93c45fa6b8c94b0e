/*
 * Recent-search record plus a fromRecent flag, true by default and changed only through the
 * three-argument constructor or direct assignment.
 */
namespace AlviVex.DTO
{
    public class SearchSuggestionDTO : RecentSearchDTO
    {
        public bool fromRecent = true;

        public SearchSuggestionDTO()
        {
        }

        public SearchSuggestionDTO(string searchText, string dateAndTime, bool fromRecent) : base(searchText, dateAndTime)
        {
            this.fromRecent = fromRecent;
        }
    }
}
