/*
 * Serializable pair of a content category id and its name; the one-argument constructor sets only
 * the name, leaving the id at 0.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class ContentCategoryDTO : Java.Lang.Object, ISerializable
    {
        public int contentCategoryID { get; set; }
        public string contentCategory { get; set; }

        public ContentCategoryDTO()
        {
        }

        public ContentCategoryDTO(string contentCategory)
        {
            this.contentCategory = contentCategory;
        }
    }
}
