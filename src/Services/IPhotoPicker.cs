/*
 * Plain data holders for a picked photo: the photo's stream plus metadata with latitude and
 * longitude stored as doubles.
 */
using System.IO;

namespace Core.Services
{
    public class PhotoResult
    {
        public PhotoResult()
        {
        }

        public Stream Stream { get; set; }
        public PhotoMetadata Metadata { get; set; }
    }

    public class PhotoMetadata
    {
        public PhotoMetadata()
        {
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
