/*
 * Defines a tree of plain property classes that a JSON deserializer fills from a listing-search
 * response. RootObject holds meta and data, Data holds a page of Listing objects, and each Listing
 * nests objects for addresses, images, reviews, categories, statistics and preferences. No class
 * here has constructors, logic or validation: every member is a public auto-property, so callers
 * read exactly what the deserializer wrote, and absent keys leave C# defaults (null, 0, 0.0 or
 * false). Property names are lowercase to mirror the JSON keys, so renaming one can stop a
 * name-matching deserializer from binding that key.
 */
using System.Collections.Generic;
using System.Web;

namespace DaldaZa.Utilities.TrueLocalJson
{
    /// <summary>
    /// Fuller address shape with street parts and coordinates; Address and Address2 below carry
    /// only suburb, state and postCode, so code that needs street details must read this type.
    /// </summary>
    public class Address1
    {
        public string href { get; set; }
        public string id { get; set; }
        public string type { get; set; }
        public string displayType { get; set; }
        public string suburb { get; set; }
        public string state { get; set; }
        /// <summary>
        /// Latitude and longitude are non-nullable doubles, so a missing key leaves 0.0, which
        /// looks the same as a real zero coordinate.
        /// </summary>
        public double latitude { get; set; }
        public double longitude { get; set; }
        /// <summary>
        /// Defaults to false when the key is absent, the same as an explicit false.
        /// </summary>
        public bool match { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string streetNumber { get; set; }
        public string streetName { get; set; }
        public string streetType { get; set; }
        public string postCode { get; set; }
    }

    /// <summary>
    /// Status2 through Status13 have the same publishStatus and moderationStatus members, except
    /// Status9 and Status13, which have only publishStatus. Each is still its own type, so a
    /// Status2 cannot be assigned where a Status3 is expected; moving a value between them needs a
    /// member-by-member copy.
    /// </summary>
    public class Status2
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Image record that carries its own status, a single url, a urls group and a creation time.
    /// </summary>
    public class Logo
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status2 status { get; set; }
        public string url { get; set; }
        public Urls urls { get; set; }
        /// <summary>
        /// Timestamp typed as long here; Image, Image3, User2 and Review type the same key as
        /// object, so code reading dateCreated across these classes must handle both forms.
        /// </summary>
        public long dateCreated { get; set; }
    }

    public class Status3
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Holds only a cover url, unlike Urls5, which offers four sizes.
    /// </summary>
    public class Urls2
    {
        public string cover { get; set; }
    }

    public class CoverImage
    {
        public Status3 status { get; set; }
        public string url { get; set; }
        public Urls2 urls { get; set; }
        public long dateCreated { get; set; }
    }

    public class Status4
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Same members as Image2 and Image3 except for the status, urls and dateCreated types.
    /// </summary>
    public class Image
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status4 status { get; set; }
        public string url { get; set; }
        public Urls3 urls { get; set; }
        /// <summary>
        /// Typed as object, so its runtime type is whatever the deserializer produces for the
        /// token; check and convert it before comparing or doing arithmetic.
        /// </summary>
        public object dateCreated { get; set; }
    }

    /// <summary>
    /// Paged wrapper: href and the size, offset and limit counters sit beside the image list.
    /// Nothing here checks that the list length agrees with size.
    /// </summary>
    public class Images
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Image> image { get; set; }
    }

    /// <summary>
    /// Unlike Images it has no limit counter and its items are untyped objects, so reading an entry
    /// needs a cast or a second parse.
    /// </summary>
    public class UserImages
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        /// <summary>
        /// Null rather than empty when the key is missing, so check it before enumerating.
        /// </summary>
        public List<object> image { get; set; }
    }

    public class Status5
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Same members as Logo, but its urls uses the Urls4 type.
    /// </summary>
    public class FeatureImage
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status5 status { get; set; }
        public string url { get; set; }
        public Urls4 urls { get; set; }
        public long dateCreated { get; set; }
    }

    public class Status6
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    public class Status7
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Short address used inside User; Address2 has the same members but is a separate type used by
    /// User2.
    /// </summary>
    public class Address
    {
        public string suburb { get; set; }
        public string state { get; set; }
        public string postCode { get; set; }
    }

    public class Status8
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Four size variants of one image, each a separate url string; any may be null if its key is
    /// absent.
    /// </summary>
    public class Urls5
    {
        public string thumbnail { get; set; }
        public string xsmall { get; set; }
        public string small { get; set; }
        public string medium { get; set; }
    }

    /// <summary>
    /// Avatar image entry; unlike Image and Image3 its dateCreated is a long.
    /// </summary>
    public class Image2
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status8 status { get; set; }
        public string url { get; set; }
        public Urls5 urls { get; set; }
        public long dateCreated { get; set; }
    }

    /// <summary>
    /// Paged list of avatar images using the shared href, size, offset and limit pattern.
    /// </summary>
    public class Avatars
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Image2> image { get; set; }
    }

    /// <summary>
    /// Has only publishStatus, so the badge status carries no moderationStatus.
    /// </summary>
    public class Status9
    {
        public string publishStatus { get; set; }
    }

    public class PrimaryBadge
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status9 status { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Integer read as given; 0 if the key is absent.
        /// </summary>
        public int badgeMinReviews { get; set; }
    }

    /// <summary>
    /// Only an href and paging counters; no badge items are deserialized, so the badges themselves
    /// are not available from this object.
    /// </summary>
    public class Badges
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
    }

    /// <summary>
    /// Per-kind counts; each int is 0 when its key is missing.
    /// </summary>
    public class Followings
    {
        public int listings { get; set; }
        public int users { get; set; }
        public int collections { get; set; }
    }

    public class MyLikes
    {
        public int listings { get; set; }
        public int users { get; set; }
        public int tags { get; set; }
        public int collections { get; set; }
    }

    /// <summary>
    /// Counter set for a user; Statistics5 for a listing has averageRating but no userImages,
    /// comments, followings or myLikes.
    /// </summary>
    public class Statistics
    {
        public int userImages { get; set; }
        public RatingDistribution ratingDistribution { get; set; }
        public int likes { get; set; }
        public int followers { get; set; }
        public int mentions { get; set; }
        public int reviews { get; set; }
        public int comments { get; set; }
        public int favourites { get; set; }
        public Followings followings { get; set; }
        public MyLikes myLikes { get; set; }
    }

    /// <summary>
    /// Only an href and paging counters; comment items are not held here.
    /// </summary>
    public class Comments
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
    }

    /// <summary>
    /// Reviewer profile used by FeatureReview. User2 has the same members but uses Status11,
    /// Address2, Avatars2, PrimaryBadge2, Badges2, Statistics3, Comments2 and an object
    /// dateCreated, so code written for one does not accept the other.
    /// </summary>
    public class User
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status7 status { get; set; }
        public bool liked { get; set; }
        public bool followed { get; set; }
        public string displayName { get; set; }
        public Address address { get; set; }
        public Avatars avatars { get; set; }
        public PrimaryBadge primaryBadge { get; set; }
        public Badges badges { get; set; }
        public string profileUrl { get; set; }
        public Statistics statistics { get; set; }
        public Comments comments { get; set; }
        /// <summary>
        /// These three flags default to false when absent, so false can mean either a false value
        /// or a missing key.
        /// </summary>
        public bool sensisCustomer { get; set; }
        public bool truelocalCustomer { get; set; }
        public bool previousCustomer { get; set; }
        public long dateCreated { get; set; }
    }

    /// <summary>
    /// helpfulCount and unhelpfulCount are separate ints; any net score must be computed by the
    /// caller.
    /// </summary>
    public class Statistics2
    {
        public int helpfulCount { get; set; }
        public int unhelpfulCount { get; set; }
    }

    /// <summary>
    /// Same member list as Review, but with Status6, User and a long dateCreated where Review uses
    /// Status10, User2 and object. A method typed for Review cannot take a FeatureReview without
    /// mapping.
    /// </summary>
    public class FeatureReview
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status6 status { get; set; }
        /// <summary>
        /// Rating is a double, so fractional values are kept.
        /// </summary>
        public double rating { get; set; }
        public User user { get; set; }
        public string suburb { get; set; }
        public string state { get; set; }
        public Statistics2 statistics { get; set; }
        public string postCode { get; set; }
        public long dateCreated { get; set; }
        public string text { get; set; }
        /// <summary>
        /// Comments arrive as untyped objects; each must be cast or re-parsed before use.
        /// </summary>
        public List<object> comment { get; set; }
    }

    public class Status10
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    public class Status11
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    public class Address2
    {
        public string suburb { get; set; }
        public string state { get; set; }
        public string postCode { get; set; }
    }

    public class Status12
    {
        public string publishStatus { get; set; }
        public string moderationStatus { get; set; }
    }

    /// <summary>
    /// Avatar image for User2; its urls uses Urls6 and its dateCreated is object, unlike Image2.
    /// </summary>
    public class Image3
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status12 status { get; set; }
        public string url { get; set; }
        public Urls6 urls { get; set; }
        public object dateCreated { get; set; }
    }

    /// <summary>
    /// Paged avatar list for User2, shaped like Avatars but holding Image3 items.
    /// </summary>
    public class Avatars2
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Image3> image { get; set; }
    }

    public class Status13
    {
        public string publishStatus { get; set; }
    }

    public class PrimaryBadge2
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status13 status { get; set; }
        public string name { get; set; }
        public int badgeMinReviews { get; set; }
    }

    public class Badges2
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
    }

    public class Followings2
    {
        public int listings { get; set; }
        public int users { get; set; }
        public int collections { get; set; }
    }

    public class MyLikes2
    {
        public int listings { get; set; }
        public int users { get; set; }
        public int tags { get; set; }
        public int collections { get; set; }
    }

    /// <summary>
    /// Same counters as Statistics, but its rating distribution uses the RatingDistribution2 type
    /// and its nested counts use Followings2 and MyLikes2.
    /// </summary>
    public class Statistics3
    {
        public int userImages { get; set; }
        public RatingDistribution2 ratingDistribution { get; set; }
        public int likes { get; set; }
        public int followers { get; set; }
        public int mentions { get; set; }
        public int reviews { get; set; }
        public int comments { get; set; }
        public int favourites { get; set; }
        public Followings2 followings { get; set; }
        public MyLikes2 myLikes { get; set; }
    }

    public class Comments2
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
    }

    /// <summary>
    /// Reviewer profile used by Review; see User for how the two differ.
    /// </summary>
    public class User2
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status11 status { get; set; }
        public bool liked { get; set; }
        public bool followed { get; set; }
        public string displayName { get; set; }
        public Address2 address { get; set; }
        public Avatars2 avatars { get; set; }
        public PrimaryBadge2 primaryBadge { get; set; }
        public Badges2 badges { get; set; }
        public string profileUrl { get; set; }
        public Statistics3 statistics { get; set; }
        public Comments2 comments { get; set; }
        public bool sensisCustomer { get; set; }
        public bool truelocalCustomer { get; set; }
        public bool previousCustomer { get; set; }
        /// <summary>
        /// Object-typed timestamp, unlike the long in User; convert before comparing dates.
        /// </summary>
        public object dateCreated { get; set; }
    }

    public class Statistics4
    {
        public int helpfulCount { get; set; }
        public int unhelpfulCount { get; set; }
    }

    /// <summary>
    /// Review entry; the text, rating and statistics members match FeatureReview.
    /// </summary>
    public class Review
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status10 status { get; set; }
        public double rating { get; set; }
        public User2 user { get; set; }
        public string suburb { get; set; }
        public string state { get; set; }
        public Statistics4 statistics { get; set; }
        public string postCode { get; set; }
        /// <summary>
        /// Object rather than long, so date handling must match the FeatureReview path separately.
        /// </summary>
        public object dateCreated { get; set; }
        public string text { get; set; }
        public List<object> comment { get; set; }
    }

    public class Service
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Paged list of Service entries with the shared counter pattern.
    /// </summary>
    public class Services
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Service> service { get; set; }
    }

    public class Vertical
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }

    public class DiscoverCategory
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }

    public class DiscoverCategories
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<DiscoverCategory> discoverCategory { get; set; }
    }

    /// <summary>
    /// A category nests its services, its vertical and a paged list of discover categories; any of
    /// these is null if its key is missing.
    /// </summary>
    public class Category
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public Services services { get; set; }
        public Vertical vertical { get; set; }
        public DiscoverCategories discoverCategories { get; set; }
    }

    /// <summary>
    /// Paged list of categories attached to a listing.
    /// </summary>
    public class Categories
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Category> category { get; set; }
    }

    public class Service2
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }

    public class Services2
    {
        public string href { get; set; }
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Service2> service { get; set; }
    }

    public class Vertical2
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Like Category but without discoverCategories, and built from Services2, Service2 and
    /// Vertical2, so a PrimaryCategory cannot be passed where a Category is expected.
    /// </summary>
    public class PrimaryCategory
    {
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public Services2 services { get; set; }
        public Vertical2 vertical { get; set; }
    }

    /// <summary>
    /// A named group of string values, with an int counter beside the list.
    /// </summary>
    public class Copypoint
    {
        public string name { get; set; }
        public List<string> values { get; set; }
        public int more { get; set; }
    }

    /// <summary>
    /// Paged wrapper with size, offset and limit but no href.
    /// </summary>
    public class Copypoints
    {
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public List<Copypoint> copypoint { get; set; }
    }

    /// <summary>
    /// Listing-level counters; averageRating is a double while the counts are ints.
    /// </summary>
    public class Statistics5
    {
        public RatingDistribution3 ratingDistribution { get; set; }
        public int likes { get; set; }
        public int followers { get; set; }
        public int mentions { get; set; }
        public int reviews { get; set; }
        /// <summary>
        /// 0.0 both when absent and when the value is zero.
        /// </summary>
        public double averageRating { get; set; }
        public int favourites { get; set; }
    }

    /// <summary>
    /// Flags default to false when absent; phonePreference is a free string with no fixed set of
    /// values here.
    /// </summary>
    public class Preferences
    {
        public bool nofollow { get; set; }
        public bool noindex { get; set; }
        public bool showPhoneNumber { get; set; }
        public string phonePreference { get; set; }
    }

    /// <summary>
    /// Each region pairs a type string with a name.
    /// </summary>
    public class Region
    {
        public string type { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Breadcrumb entry with a display name, a value and its own seoUrl.
    /// </summary>
    public class Category2
    {
        public string name { get; set; }
        public string value { get; set; }
        public string seoUrl { get; set; }
    }

    public class BusinessName
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// Two breadcrumb parts, category and business name, each null if its key is missing.
    /// </summary>
    public class Breadcrumbs
    {
        public Category2 category { get; set; }
        public BusinessName businessName { get; set; }
    }

    /// <summary>
    /// Main record for one result, combining identity strings, flags, media, reviews, categories
    /// and statistics in one object.
    /// </summary>
    public class Listing
    {
        public string href { get; set; }
        public string id { get; set; }
        public Status status { get; set; }
        public string seoUrl { get; set; }
        public string canonicalUrl { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Business identifiers are kept as strings, so any formatting in the JSON is preserved.
        /// </summary>
        public string abn { get; set; }
        public string acn { get; set; }
        public string locationTips { get; set; }
        public Contacts contacts { get; set; }
        public bool managed { get; set; }
        public bool isBusinessOwner { get; set; }
        public Addresses addresses { get; set; }
        public Logo logo { get; set; }
        public CoverImage coverImage { get; set; }
        public Images images { get; set; }
        public UserImages userImages { get; set; }
        public FeatureImage featureImage { get; set; }
        public FeatureReview featureReview { get; set; }
        public Reviews reviews { get; set; }
        public PendingReviews pendingReviews { get; set; }
        public Categories categories { get; set; }
        public PrimaryCategory primaryCategory { get; set; }
        /// <summary>
        /// Brands is a single string rather than a list.
        /// </summary>
        public string brands { get; set; }
        public string slogan { get; set; }
        public string description { get; set; }
        public bool openNow { get; set; }
        public Copypoints copypoints { get; set; }
        public Statistics5 statistics { get; set; }
        public Preferences preferences { get; set; }
        public bool paid { get; set; }
        /// <summary>
        /// Null when the key is missing, so check before iterating.
        /// </summary>
        public List<Region> regions { get; set; }
        public Breadcrumbs breadcrumbs { get; set; }
        public bool canUpdateCoverImage { get; set; }
        public string primaryProduct { get; set; }
        public bool bazaarVoice { get; set; }
        public bool serviceLocation { get; set; }
        public bool newListing { get; set; }
        /// <summary>
        /// Creation time as a whole number; its unit is not fixed anywhere in these classes.
        /// </summary>
        public long dateCreated { get; set; }
        public string businessCentreUrl { get; set; }
    }

    /// <summary>
    /// One page of results: size, offset and limit beside the listing list, following the same
    /// paging pattern as the nested wrappers.
    /// </summary>
    public class Data
    {
        public int size { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        /// <summary>
        /// Null when the key is absent; empty and missing are different cases for callers.
        /// </summary>
        public List<Listing> listing { get; set; }
    }

	/// <summary>
	/// Top of the deserialized tree; a caller reaches listings through data.listing, and both data
	/// and that list may be null.
	/// </summary>
	public class RootObject
	{
	    public Meta meta { get; set; }
	    public Data data { get; set; }
	}

}
