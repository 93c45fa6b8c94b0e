/*
 * Serializable summary of one content item: ids, heading, short description, paths to its XML and
 * thumbnail, and a bookmark flag; DetailManualDTO extends it.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class BaseSearchSnapShotDTO : Java.Lang.Object, ISerializable
    {
        public int content_Id { get; set; }
        public int contentCategory_Id { get; set; }
        public string contentHeading { get; set; }
        public string contentShortDescription { get; set; }
        public string contentXML_Path { get; set; }
        public string imageThumbnailPath { get; set; }
        public bool isBookmarked { get; set; }

    }
}
