// Stand-in for Xamarin.Forms.Maps' Pin, a marker on a map; the app's code only passes it on.
namespace Xamarin.Forms.Maps
{
    public class Pin
    {
    }
}
