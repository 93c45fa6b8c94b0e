/*
 * Holds a visual guide item's numeric ID, title and description.
 */
namespace AlviVex.Model
{
    internal class VisualGuideModel
    {
        public int IdNo { get; set; }
        public string title { get; set; }
        public string description { get; set; }
    }
}
