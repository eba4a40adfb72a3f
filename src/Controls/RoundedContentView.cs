/*
 * A content view that clips its children to its bounds and has a bindable integer CornerRadius,
 * which defaults to 0.
 */
using Xamarin.Forms;

namespace Core.Controls
{
    public class RoundedContentView : ContentView
    {
        public RoundedContentView()
        {
            // Clipping keeps any child drawn past the view's edges inside its bounds.
            IsClippedToBounds = true;
        }

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            "CornerRadius", typeof(int), typeof(RoundedContentView),
            0);

        public int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set
            {
                // An unchanged value returns before both SetValue and the explicit notification.
                if (CornerRadius == value) return;
				SetValue(CornerRadiusProperty, value);
				OnPropertyChanged("CornerRadius");
            }
        }
    }
}
