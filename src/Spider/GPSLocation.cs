/*
 * Holds a GPS fix as latitude, longitude and optional altitude; ToString prints the altitude only
 * when HasAltitude is set, otherwise just the two coordinates.
 */
namespace Common.Spider
{
    /// <summary>
    /// GPS位置信息
    /// </summary>
    public struct GPSLocation
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public bool HasAltitude;

        public override string ToString()
        {
            if (HasAltitude)
            {
                return $"(Lat = {Latitude}, Lng = {Longitude}, Alt = {Altitude})";
            }
            return $"(Lat = {Latitude}, Lng = {Longitude})";
        }
    }
}
