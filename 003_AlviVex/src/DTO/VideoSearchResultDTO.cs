/*
 * Video search hit that adds a name, a video URL and a thumbnail URL to the base id and type.
 */
namespace AlviVex.DTO
{
    public class VideoSearchResultDTO : SearchResultDTO
    {
        public string videoName { get; set; }

        public string videoUrl { get; set; }

        public string thumbnailUrl { get; set; }
    }
}
