/*
 * Serializable link row between a manual content id and a keyword id; the two-argument constructor
 * leaves the mapping id at 0.
 */
using Java.IO;

namespace AlviVex.DTO
{
    class KeyWordContentMappingDTO : Java.Lang.Object, ISerializable
    {
        public int content_mapping_id { get; set; }
        public int content_manual_id { get; set; }
        public int keyword_id { get; set; }

        public KeyWordContentMappingDTO(int content_manual_id, int keyword_id)
        {
            this.content_manual_id = content_manual_id;
            this.keyword_id = keyword_id;
        }

        public KeyWordContentMappingDTO()
        {
        }
    }
}
