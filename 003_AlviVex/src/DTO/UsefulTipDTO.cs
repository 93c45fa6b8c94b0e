/*
 * Plain holder for one useful tip: its ids, text and category, all set after construction.
 */
namespace AlviVex.DTO
{
    class UsefulTipDTO
    {
        public UsefulTipDTO()
        {

        }
        public int tip_Id { get; set; }

        public int content_Id { get; set; }

        public string tip { get; set; }
        public string category { get; set; }
    }
}
