// Stand-in for Xamarin.Forms.Maps' MapSpan, the region a map shows; the app's code only passes it on.
namespace Xamarin.Forms.Maps
{
    public class MapSpan
    {
    }
}
