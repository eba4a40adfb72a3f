/*
 * Builds a vertical list item with a title, an icon and a subtitle, stacked with no spacing and
 * sized close to the full screen width. The title and icon each bind IsVisible to their own source
 * through HasValueConverter, while the subtitle has no visibility binding. The second constructor
 * runs the first and then sets the binding context, so every binding resolves against the object
 * passed in.
 */
using Glad.Api.Models;
using Xamarin.Forms;
using Core.ViewModels;
using Core.Services;
using Core.Converters;

namespace Core.Views
{
    public class SimpleListItem3StackView : BaseView
    {
        public SimpleListItem3StackView()
        {
            // The width is the screen width minus 13. For example, a screen 375 wide gives 362.
            var detailViewWidth = App.Instance.ScreenSize.Width - 13;

            // Title
            var titleLabel = ViewExtensions.CreateLabel(null, "Title", "TitleTextBoldStyle", null);
            titleLabel.LineBreakMode = LineBreakMode.WordWrap;
            titleLabel.VerticalOptions = LayoutOptions.Center;
            titleLabel.HorizontalOptions = LayoutOptions.Center;
            titleLabel.FontSize = 10;
            // IsVisible follows the same Title source as the text, so both change together when
            // Title changes.
            titleLabel.SetBinding(IsVisibleProperty, "Title", converter: new HasValueConverter());

            // Icon
            var icon = ViewExtensions.CreateIconLabel(Theme.Current.IconColor, "icons", null, "Icon", null, 30);
            icon.VerticalOptions = LayoutOptions.Center;
            icon.SetBinding(IsVisibleProperty, new Binding("Icon", converter: new HasValueConverter()));
            icon.HorizontalOptions = LayoutOptions.Center;

            // Subtitle
            var subtitleLabel = ViewExtensions.CreateLabel(null, "Subtitle", "TitleTextBoldStyle", null);
            subtitleLabel.LineBreakMode = LineBreakMode.WordWrap;
            subtitleLabel.HorizontalOptions = LayoutOptions.Center;
            subtitleLabel.FontSize = 15;
            subtitleLabel.HorizontalTextAlignment = TextAlignment.Center;

            Content = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                WidthRequest = detailViewWidth,
                Spacing = 0,
                Children =
                {
                    titleLabel,
                    icon,
                    subtitleLabel
                }
            };
        }

        public  SimpleListItem3StackView(object bindingContext)
             : this()
        {
            // This runs after the parameterless constructor has created all bindings, so they take
            // their values from this context at once.
            this.BindingContext = bindingContext;
        }
    }
}
