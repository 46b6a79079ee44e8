/*
 * Holds a rating summary whose value and count are kept as strings, not numbers.
 */
namespace DaldaZa.FacebookJsonClass
{
    public class AggregateRating
    {
        public string type { get; set; }
        public string ratingValue { get; set; }
        public string ratingCount { get; set; }
    }
}
