using Xamarin.Forms;

namespace Core.Views
{
    /// <summary>
    /// The base of the app's views.
    /// </summary>
    public class BaseView : ContentView
    {
    }
}
