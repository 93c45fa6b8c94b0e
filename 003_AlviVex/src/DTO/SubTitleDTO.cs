/*
 * Serializable subtitle with its title text and one ImageDTO.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class SubTitleDTO : Java.Lang.Object, ISerializable
    {
        public ImageDTO contentImage;
        public string titleValue;
    }
}
