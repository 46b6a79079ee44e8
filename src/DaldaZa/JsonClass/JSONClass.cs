/*
 * Models a geocoding reply as plain property bags. GetCoordonateJsonClass holds a status string
 * and a list of Result entries, each with a formatted address, type tags, address components and a
 * Geometry. The Geometry's Location gives the point, and its Viewport gives a
 * southwest-to-northeast box. Property names keep the JSON key spelling so a name-matching
 * deserializer can fill them.
 */
using System.Collections.Generic;

namespace DaldaZa.JsonClass
{
    public class Southwest
    {
        public double lng { get; set; }
        public double lat { get; set; }
    }

    public class Northeast
    {
        public double lng { get; set; }
        public double lat { get; set; }
    }

    public class Viewport
    {
        public Southwest southwest { get; set; }
        public Northeast northeast { get; set; }
    }

    /// <summary>
    /// Adds type and description to the lng/lat pair, and is also the type of the details model's
    /// location property, so a change here alters both shapes.
    /// </summary>
    public class Location
    {
        public string type { get; set; }
        public double lng { get; set; }
        public double lat { get; set; }

        public string description { get; set; }
    }

    public class Geometry
    {
        public Viewport viewport { get; set; }
        public Location location { get; set; }
        public string location_type { get; set; }
    }

    public class AddressComponent
    {
        public string long_name { get; set; }
        public List<string> types { get; set; }
        public string short_name { get; set; }
    }

    public class Result
    {
        public string formatted_address { get; set; }
        public Geometry geometry { get; set; }
        public List<string> types { get; set; }
        public List<AddressComponent> address_components { get; set; }
    }

    public class GetCoordonateJsonClass
    {
        public string status { get; set; }
        public List<Result> results { get; set; }
    }
}
