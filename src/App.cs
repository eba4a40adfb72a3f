/*
 * Builds the application. The constructor records the new instance in the static Instance,
 * registers two label styles by key, and shows a MessageDetailView as the main page, bound to a
 * new MessageDetailViewModel. ScreenSize raises a change notice only when the value differs.
 */
using Core.Pages;
using Core.ViewModels;
using Core.Views;
using Xamarin.Forms;

namespace Core
{
    /// <summary>
    /// The application that a phone platform loads; the platform sets ScreenSize.
    /// </summary>
    public class App : Application
    {
        public static App Instance { get; private set; }

        Size _ScreenSize;

        public App()
        {
            // Each new App replaces the static instance, so Instance always refers to the most
            // recently built one.
            Instance = this;

            // Views look these styles up by key, for example as dynamic resources through
            // ViewExtensions.
            Resources.Add("TitleTextBoldStyle", new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold } }
            });
            Resources.Add("HtmlTextStyle", new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.TextTypeProperty, Value = TextType.Html } }
            });

            MainPage = new ModalPage
            {
                Content = new MessageDetailView(),
                BindingContext = new MessageDetailViewModel()
            };
        }

        public Size ScreenSize
        {
            get { return _ScreenSize; }
            set
            {
                // An equal size returns early, so setting the same size again raises no notice.
                if (_ScreenSize == value)
                    return;
                _ScreenSize = value;
                OnPropertyChanged("ScreenSize");
            }
        }
    }
}
