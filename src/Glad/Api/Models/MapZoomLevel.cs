namespace Glad.Api.Models
{
    /// <summary>
    /// A map's zoom level, as the API sends it.
    /// </summary>
    public class MapZoomLevel
    {
    }
}
