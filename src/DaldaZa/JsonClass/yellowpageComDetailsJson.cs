/*
 * Models a single business details record whose keys follow schema.org names such as
 * aggregateRating, geo and priceRange. yellowPagesComDetailsJson is the root and pulls in Address,
 * AggregateRating, Geo, Image, a review list and the Location class from the geocoding models.
 * Unlike the directory search classes, coordinates here are doubles and the rating is numeric.
 */
using System.Collections.Generic;

namespace DaldaZa.JsonClass
{
    public class yellowPagesComDetailsJson
    {
        public string context { get; set; }
        public string type { get; set; }
        public string id { get; set; }
        public string paymentAccepted { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public Address address { get; set; }
        public AggregateRating aggregateRating { get; set; }
        public Geo geo { get; set; }
        public string priceRange { get; set; }
        public string telephone { get; set; }
        public string menu { get; set; }
        /// <summary>
        /// Each hours entry is one string, kept unparsed.
        /// </summary>
        public List<string> openingHours { get; set; }
        public Image image { get; set; }
        public List<Review> review { get; set; }
        public string url { get; set; }
        /// <summary>
        /// Reuses Location from the geocoding models, so a change to that class also changes this
        /// shape.
        /// </summary>
        public Location location { get; set; }
    }

    public class Address
    {
        public string type { get; set; }
        public string addressCountry { get; set; }
        public string streetAddress { get; set; }
        public string addressLocality { get; set; }
        public string addressRegion { get; set; }
        public string postalCode { get; set; }
    }

    /// <summary>
    /// ratingValue is a double, as the average is usually fractional (4.5); reviewCount is an int.
    /// </summary>
    public class AggregateRating
    {
        public string type { get; set; }
        public double ratingValue { get; set; }
        public int reviewCount { get; set; }
    }

    /// <summary>
    /// Latitude and longitude are doubles here, unlike the string coordinates of the directory
    /// search classes.
    /// </summary>
    public class Geo
    {
        public string type { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    public class author
    {
        public string type { get; set; }
        public string name { get; set; }
    }

    public class Image
    {
        public string type { get; set; }
        public string url { get; set; }
        public string contentUrl { get; set; }
        public string thumbnailUrl { get; set; }
    }
}
