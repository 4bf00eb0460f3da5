/*
 * Plain data for one tutorial page: a title, two description texts and an image URL.
 */
namespace TorraVex.Core.Models
{
    public class TutorialItem
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string SubDescription { get; set; }
        public string ImageUrl { get; set; }
    }
}
