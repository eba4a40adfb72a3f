using Xamarin.Forms;

namespace Core
{
    /// <summary>
    /// The app's colours; Current is the theme in use.
    /// </summary>
    public class Theme
    {
        public static Theme Current { get; } = new Theme();

        public Color IconColor { get; } = Color.Gray;
    }
}
