namespace Glad.Api.Models
{
    /// <summary>
    /// What the API sends for a horizontal list card; either action may be null.
    /// </summary>
    public class CardViewHorizontalListFragmentDescriptor
    {
        public string Action1 { get; set; }
        public string Action2 { get; set; }
    }
}
