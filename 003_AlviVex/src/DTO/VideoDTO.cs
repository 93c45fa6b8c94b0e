/*
 * Serializable video: URL, name, thumbnail URL, video id and owning manual id.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class VideoDTO : Java.Lang.Object, ISerializable
    {
        public string videoURL { get; set; }
        public string videoName { get; set; }
        public string thumbnailURL { get; set; }
        public int videoId { get; set; }
        public int manualId { get; set; }
    }
}
