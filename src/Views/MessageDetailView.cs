/*
 * A detail view for a message's HTML content: a padded horizontal stack that fills its space and
 * holds one HTML label bound to Model.Content with the HtmlTextStyle style.
 */
using Xamarin.Forms;

namespace Core.Views
{
    public class MessageDetailView : BaseView
    {
        public MessageDetailView()
        {
            Content = new StackLayout
            {
                Padding = 10,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Children = 
                {
                    ViewExtensions.CreateHtmlLabel(null, "Model.Content", "HtmlTextStyle")
                }
            };
        }
    }
}
