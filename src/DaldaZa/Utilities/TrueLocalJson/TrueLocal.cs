/*
 * Plain classes that Json.NET fills from JSON business-listing replies, one property per JSON key.
 * TrueLocalJsonResults describes a search reply: RootObject holds meta and data, data holds the
 * reply's numbers and a list of Listing objects, and each Listing nests its contacts, addresses,
 * categories, opening hours and statistics. TrueLocalJson repeats some of these class names with
 * fewer fields; same-named classes in the two namespaces are distinct types and can't be assigned
 * to each other.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ScrapySharp.Extensions;
using ScrapySharp.Network;


namespace DaldaZa.Utilities.TrueLocalJson
{
    /// <summary>
    /// Lacks the searchExpanded flag of the Meta class in TrueLocalJsonResults.
    /// </summary>
    public class Meta
    {
        public int httpCode { get; set; }
        public string url { get; set; }
        public int code { get; set; }
        public string description { get; set; }
        public string keywords { get; set; }
        public string title { get; set; }
    }

    public class Status
    {
        public string publishStatus { get; set; }
    }

    public class Contact
    {
        public string value { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Shares the href, size, offset and limit fields used by the other collection classes; the
    /// entries themselves are in contact.
    /// </summary>
    public class Contacts
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Contact> contact { get; set; }
    }

    /// <summary>
    /// Its address list uses Address1, not the Address class defined in TrueLocalJsonResults.
    /// </summary>
    public class Addresses
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Address1> address { get; set; }
    }
}

namespace DaldaZa.Utilities.TrueLocalJsonResults
{
    /// <summary>
    /// Same fields as TrueLocalJson.Meta plus searchExpanded; a JSON null in httpCode or code makes
    /// deserialization throw, since they are non-nullable ints.
    /// </summary>
    public class Meta
    {
        public int httpCode { get; set; }
        public string url { get; set; }
        public int code { get; set; }
        public string description { get; set; }
        public string keywords { get; set; }
        public string title { get; set; }
        public bool searchExpanded { get; set; }
    }

    public class Search
    {
        public string name { get; set; }
    }

    /// <summary>
    /// Breadcrumb wraps a single Search, so the name is read as breadcrumb.search.name.
    /// </summary>
    public class Breadcrumb
    {
        public Search search { get; set; }
    }

    public class Contact
    {
        public string value { get; set; }
        public string type { get; set; }
    }

    public class Contacts
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Contact> contact { get; set; }
    }

    /// <summary>
    /// Owners, Images and Reviews carry only a link and counts, with no limit and no list of items.
    /// </summary>
    public class Owners
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
    }

    /// <summary>
    /// latitude and longitude are doubles and default to 0 when the keys are missing, while
    /// postCode and streetNumber stay strings.
    /// </summary>
    public class Address
    {
        public string type { get; set; }
        public string suburb { get; set; }
        public string state { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string streetNumber { get; set; }
        public string streetName { get; set; }
        public string streetType { get; set; }
        public string postCode { get; set; }
    }

    public class Addresses
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Address> address { get; set; }
    }

    public class Images
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
    }

    /// <summary>
    /// Five size variants of the same image, each a URL string; FeatureImage wraps this as
    /// featureImage.urls.
    /// </summary>
    public class Urls
    {
        public string thumbnail { get; set; }
        public string xsmall { get; set; }
        public string small { get; set; }
        public string medium { get; set; }
        public string original { get; set; }
    }

    public class FeatureImage
    {
        public Urls urls { get; set; }
    }

    public class Reviews
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
    }

    public class DiscoverCategory
    {
        public string name { get; set; }
    }

    public class DiscoverCategories
    {
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<DiscoverCategory> discoverCategory { get; set; }
    }

    /// <summary>
    /// Each category carries its own nested list of discover categories.
    /// </summary>
    public class Category
    {
        public string name { get; set; }
        public DiscoverCategories discoverCategories { get; set; }
    }

    public class Categories
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Category> category { get; set; }
    }

    public class Hour
    {
        public string open { get; set; }
        public string close { get; set; }
    }

    /// <summary>
    /// hours is a list, so a day can have several open and close pairs; the times stay strings and
    /// are not parsed.
    /// </summary>
    public class OpeningHour
    {
        public string day { get; set; }
        public List<Hour> hours { get; set; }
    }

    public class OpeningHours
    {
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<OpeningHour> openingHour { get; set; }
    }

    /// <summary>
    /// lastReviewDate is typed object, so any JSON token, including null, is accepted; reading it
    /// needs a type check.
    /// </summary>
    public class Statistics
    {
        public int likes { get; set; }
        public int mentions { get; set; }
        public int reviews { get; set; }
        public object lastReviewDate { get; set; }
        public double averageRating { get; set; }
    }

    public class Preferences
    {
        public string phonePreference { get; set; }
    }

    public class FavouriteReview
    {
        public string text { get; set; }
    }

    /// <summary>
    /// The coordinates arrive as a single latLong string rather than the two doubles of Address.
    /// </summary>
    public class MatchAddress
    {
        public string subPremise { get; set; }
        public string streetAddress { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string streetNo { get; set; }
        public string streetName { get; set; }
        public string streetType { get; set; }
        public string suburb { get; set; }
        public string state { get; set; }
        public string postcode { get; set; }
        public string type { get; set; }
        public string latLong { get; set; }
        public bool match { get; set; }
    }

    public class DealPreview
    {
        public bool expired { get; set; }
        public string headline { get; set; }
    }

    /// <summary>
    /// One search result; nested objects are null when their key is missing or null in the reply,
    /// so callers check them before reading, for example, contacts.contact.
    /// </summary>
    public class Listing
    {
        public string href { get; set; }
        public string id { get; set; }
        public string seoUrl { get; set; }
        public string name { get; set; }
        public Contacts contacts { get; set; }
        public bool managed { get; set; }
        public Owners owners { get; set; }
        public bool isBusinessOwner { get; set; }
        public Addresses addresses { get; set; }
        public Images images { get; set; }
        public FeatureImage featureImage { get; set; }
        public Reviews reviews { get; set; }
        public Categories categories { get; set; }
        public string brands { get; set; }
        public string slogan { get; set; }
        public string description { get; set; }
        public OpeningHours openingHours { get; set; }
        public bool openNow { get; set; }
        public Statistics statistics { get; set; }
        public Preferences preferences { get; set; }
        public bool paid { get; set; }
        public bool canUpdateCoverImage { get; set; }
        public bool bazaarVoice { get; set; }
        public bool serviceLocation { get; set; }
        public bool newListing { get; set; }
        /// <summary>
        /// score is a double; dateCreated, like lastReviewDate, is typed object and accepts any
        /// token.
        /// </summary>
        public double score { get; set; }
        public object dateCreated { get; set; }
        public string businessCentreUrl { get; set; }
        public FavouriteReview favouriteReview { get; set; }
        public string favouriteReviewerAvatar { get; set; }
        public MatchAddress matchAddress { get; set; }
        public string sensisProductId { get; set; }
        public string sensisProductVersion { get; set; }
        public string sensisCustomerNumber { get; set; }
        public string dimmiId { get; set; }
        public string abn { get; set; }
        public DealPreview dealPreview { get; set; }
    }

    /// <summary>
    /// Holds the search's listings together with the size, offset and limit numbers of the reply;
    /// inventories and spellCheckSuggestions are typed List&lt;object&gt;, so their items stay as
    /// raw JSON values.
    /// </summary>
    public class Data
    {
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<object> inventories { get; set; }
        public List<object> spellCheckSuggestions { get; set; }
        public Breadcrumb breadcrumb { get; set; }
        public List<Listing> listing { get; set; }
    }

    /// <summary>
    /// The top-level type for deserializing a whole search reply, as in
    /// JsonConvert.DeserializeObject&lt;RootObject&gt;(json).
    /// </summary>
    public class RootObject
    {
        public Meta meta { get; set; }
        public Data data { get; set; }
    }
}
