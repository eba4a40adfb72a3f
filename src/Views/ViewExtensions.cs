using Xamarin.Forms;

namespace Core.Views
{
    /// <summary>
    /// Builds the app's labels. A null source binds to the binding context, and a null style or
    /// converter leaves that setting alone.
    /// </summary>
    public static class ViewExtensions
    {
        /// <summary>
        /// A Label whose Text is bound to the path; the style is a dynamic resource, so a label
        /// made before it joins a page still gets the app's style.
        /// </summary>
        public static Label CreateLabel(object source, string path, string style, IValueConverter converter)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, new Binding(path, converter: converter, source: source));
            if (style != null)
                label.SetDynamicResource(VisualElement.StyleProperty, style);
            return label;
        }

        public static Label CreateHtmlLabel(object source, string path, string style)
        {
            var label = CreateLabel(source, path, style, null);
            label.TextType = TextType.Html;
            return label;
        }

        public static Label CreateIconLabel(Color textColor, string fontFamily, object source, string path, IValueConverter converter, double fontSize)
        {
            var label = CreateLabel(source, path, null, converter);
            label.TextColor = textColor;
            label.FontFamily = fontFamily;
            label.FontSize = fontSize;
            return label;
        }
    }
}
