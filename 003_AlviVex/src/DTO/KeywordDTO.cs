/*
 * Serializable keyword with its id; the one-argument constructor sets only the text, leaving the
 * id at 0.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class KeywordDTO : Java.Lang.Object, ISerializable
    {
        public int keyWordID { get; set; }

        public string keyWord { get; set; }

        public KeywordDTO()
        {
        }

        public KeywordDTO(string keyWord)
        {
            this.keyWord = keyWord;
        }
    }
}
