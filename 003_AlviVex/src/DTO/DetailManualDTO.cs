/*
 * Extends the content summary with the full detail of one manual entry: videos, keywords,
 * maintenance tips, its category and a list of titles.
 */
using Java.IO;
using System.Collections.Generic;

namespace AlviVex.DTO
{
    public class DetailManualDTO : BaseSearchSnapShotDTO, ISerializable
    {
        public List<VideoDTO> videoDTOs { get; set; }
        public List<KeywordDTO> keywordDTOs { get; set; }
        public string maintenenceTips { get; set; }
        public ContentCategoryDTO contentCategoryDTO { get; set; }
        public List<TitleDTO> titleDTOs { get; set; }
    }
}
