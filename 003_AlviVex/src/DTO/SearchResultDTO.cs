/*
 * Serializable base for search hits: a content id and a content type string.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class SearchResultDTO : Java.Lang.Object, ISerializable
    {
        public int contentID { get; set; }
        public string contentType { get; set; }

    }
}
