/*
 * Geocodes a free-text address with GoogleLocationService and returns longitude first, e.g.
 * longitude -3.7 and latitude 40.4 give "-3.7 - 40.4".
 */
using GoogleMaps.LocationServices;

namespace ValdaRio.Clases
{
    public class Location
    {
        public static string GetLocation(string address)
        {
            var locationService = new GoogleLocationService();

            var point = locationService.GetLatLongFromAddress(address);

            var latitude = point.Latitude;
            var longitude = point.Longitude;

            return longitude + " - " + latitude;
        }



    }
}
