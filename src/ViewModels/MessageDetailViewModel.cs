/*
 * A view model typed to MessageDetailViewDescriptor that adds nothing to its generic base.
 */
using Glad.Api.Models;

namespace Core.ViewModels
{
    public class MessageDetailViewModel : ViewPageViewModel<MessageDetailViewDescriptor>
    {
        public MessageDetailViewModel()
            : base()
        {
        }
    }
}
