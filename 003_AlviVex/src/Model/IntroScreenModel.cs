/*
 * Holds one intro page's resource name, title and description text.
 */
namespace AlviVex.Model
{
    internal class IntroScreenModel
    {
        public string resourceText { get; set; }
        public string introTitle { get; set; }
        public string introDescription { get; set;}
    }
}
