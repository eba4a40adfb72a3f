/*
 * Builds App on the stub platform and checks two screens. The main page's only label must show the
 * view model's HTML content in the app's HTML style and follow a replaced model. A list item's
 * width and its children's visibility must follow the screen size and the values given.
 */
using System.Linq;
using Core;
using Core.ViewModels;
using Core.Views;
using Glad.Api.Models;
using Xamarin.Forms;
using Xunit;

// Device.PlatformServices and App.Instance are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Tests
{
    public class AppTests
    {
        public AppTests()
        {
            // Runs before each test, because building App and resolving bindings need
            // Device.PlatformServices.
            Stubs.PlatformServices.Install();
        }

        [Fact]
        public void MessageDetailShowsTheModelAsHtmlAndFollowsANewModel()
        {
            var app = new App();
            var viewModel = (MessageDetailViewModel)app.MainPage.BindingContext;
            viewModel.Model = new MessageDetailViewDescriptor { Content = "<p>Hi</p>" };

            var label = app.MainPage.Descendants().OfType<Label>().Single();
            Assert.Equal("<p>Hi</p>", label.Text);
            Assert.Equal(TextType.Html, label.TextType);
            // This checks for the very Style object that App stored under the key, not just an
            // equal one.
            Assert.Same(app.Resources["HtmlTextStyle"], label.Style);

            viewModel.Model = new MessageDetailViewDescriptor { Content = "<p>Bye</p>" };
            Assert.Equal("<p>Bye</p>", label.Text);
        }

        [Fact]
        public void ListItemIsScreenWideLessThirteenAndHidesWhatHasNoValue()
        {
            // The test expects the stack's width request to be this width less 13: 375 - 13 = 362.
            new App { ScreenSize = new Size(375, 667) };

            var stack = (StackLayout)new SimpleListItem3StackView(new { Title = "T", Icon = (string)null, Subtitle = "S" }).Content;
            Assert.Equal(362, stack.WidthRequest);
            Assert.True(stack.Children[0].IsVisible);
            Assert.False(stack.Children[1].IsVisible);

            // An empty title is expected to hide the first child, and a non-empty icon to show the
            // second child with its text.
            stack = (StackLayout)new SimpleListItem3StackView(new { Title = "", Icon = "i", Subtitle = "S" }).Content;
            Assert.False(stack.Children[0].IsVisible);
            Assert.True(stack.Children[1].IsVisible);
            Assert.Equal("i", ((Label)stack.Children[1]).Text);
        }
    }
}
