namespace Glad.Api.Models
{
    /// <summary>
    /// What the API sends for a card with its image, or else its icon, on the right.
    /// </summary>
    public class CardViewImageRightFragmentDescriptor
    {
        public string Image { get; set; }
        public string Icon { get; set; }
    }
}
