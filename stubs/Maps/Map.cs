// Stand-in for Xamarin.Forms.Maps, which the registry does not serve: a map view that no platform
// here draws, with only the members that the app's code calls.
namespace Xamarin.Forms.Maps
{
    public class Map : View
    {
        public Map()
        {
        }

        public Map(MapSpan region)
        {
        }
    }
}
