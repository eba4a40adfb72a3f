namespace Glad.Api.Models
{
    /// <summary>
    /// What the API sends for the message detail screen.
    /// </summary>
    public class MessageDetailViewDescriptor
    {
        /// <summary>
        /// The message's HTML.
        /// </summary>
        public string Content { get; set; }
    }
}
