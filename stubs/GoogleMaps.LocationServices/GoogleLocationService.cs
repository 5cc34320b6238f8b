// Stand-in for GoogleMaps.LocationServices (an address geocoding service): asks a geocoding server for
// the address (XML answer, <location><lat/><lng/></location>). The server's address is the app setting
// "GeocodingUrl"; with none set there is no server, and the answer is null.
using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Xml;

namespace GoogleMaps.LocationServices
{
    public class MapPoint
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class GoogleLocationService
    {
        public MapPoint GetLatLongFromAddress(string address)
        {
            string url = ConfigurationManager.AppSettings["GeocodingUrl"];
            if (string.IsNullOrEmpty(url)) return null;
            url += (url.Contains("?") ? "&" : "?") + "address=" + Uri.EscapeDataString(address ?? "");
            var doc = new XmlDocument();
            using (var web = new WebClient())
                doc.LoadXml(web.DownloadString(url));
            var loc = doc.SelectSingleNode("//location");
            if (loc == null) return null;
            return new MapPoint
            {
                Latitude = double.Parse(loc.SelectSingleNode("lat").InnerText, CultureInfo.InvariantCulture),
                Longitude = double.Parse(loc.SelectSingleNode("lng").InnerText, CultureInfo.InvariantCulture)
            };
        }
    }
}
