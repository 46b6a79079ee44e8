/*
 * Classes shaped after a review's JSON: a Review nests an Author and a ReviewRating, and the item
 * and dates stay as plain strings.
 */
namespace DaldaZa.JsonClass
{
    public class Author
    {
        public string type { get; set; }
        public string name { get; set; }
    }

    public class ReviewRating
    {
        public string type { get; set; }
        /// <summary>
        /// Unlike the other fields here, the rating is typed as a number rather than text.
        /// </summary>
        public double ratingValue { get; set; }
    }

    public class Review
    {
        public string type { get; set; }
        public string itemReviewed { get; set; }
        public Author author { get; set; }
        public string reviewBody { get; set; }
        public ReviewRating reviewRating { get; set; }
        public string dateModified { get; set; }
        public string datePublished { get; set; }
    }
}
