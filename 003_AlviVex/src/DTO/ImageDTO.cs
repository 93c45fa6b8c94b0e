/*
 * Serializable record of one image: its file path, caption, description and attached notes,
 * warnings and maintenance tips.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class ImageDTO : Java.Lang.Object, ISerializable
    {
        public string filePath { get; set; }
        public string imageCaption { get; set; }
        public string imageDescription { get; set; }
        public string notes { get; set; }
        public string warnings { get; set; }
        public string maintenanceTips { get; set; }
    }
}
