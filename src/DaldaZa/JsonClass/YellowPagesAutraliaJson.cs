/*
 * Describes the data of a business directory search results page as nested property classes, with
 * YellowPagesAutraliaJson as the root. The model carries the search filters, two listing
 * collections, paging, SEO text and metrics. Most leaf values are strings even where they hold
 * numbers or flags, so callers must parse them. Model, Stubbed and most listing types are nested
 * inside OpeningHours, so outside code names them as OpeningHours.Model and so on. Small types
 * such as AddressView, Category, GeoData and Type are shared by both listing shapes.
 */
using System.Collections.Generic;

namespace DaldaZa.JsonClass
{
    /// <summary>
    /// Root object of the page data, whose model and stubbed properties are typed by classes nested
    /// in OpeningHours, so deserializing a whole page runs through those nested types.
    /// </summary>
    public class YellowPagesAutraliaJson
    {
        public Env env { get; set; }
        public OpeningHours.Model model { get; set; }
        public string page { get; set; }
        public OpeningHours.Stubbed stubbed { get; set; }
        public string url { get; set; }
    }

    /// <summary>
    /// Property names, including the upper-case CONFIG_ ones, are spelled as the JSON keys so a
    /// name-matching deserializer can bind them, and renaming one can stop its value from binding.
    /// </summary>
    public class Env
    {
        public string appLinkApple { get; set; }
        public string appLinkAndroid { get; set; }
        public string liveDataTestOrigin { get; set; }
        public string defaultUrlSrp { get; set; }
        public string CONFIG_BASE_URL_BUILD { get; set; }
        public string CONFIG_DTM_URL { get; set; }
        public string CONFIG_VCITA_JS { get; set; }
    }

    public class BreadCrumbs
    {
        public string categoryUrl { get; set; }
        public string homeUrl { get; set; }
        public string location { get; set; }
    }

    public class CategorySnippetItem
    {
        public string content { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// Echoes the search inputs of the request as strings, including categoryId, so numeric ids are
    /// compared as text.
    /// </summary>
    public class Filters
    {
        public string categoryId { get; set; }
        public string clue { get; set; }
        public string eventType { get; set; }
        public string locationClue { get; set; }
        public string referredBy { get; set; }
        public string searchedLocation { get; set; }
    }

    public class Headers
    {
        public string userAgent { get; set; }
    }

    /// <summary>
    /// Flat address of one listing whose latitude and longitude are strings, unlike the doubles in
    /// Geo and Location, so distance math needs a parse, e.g. "-33.8688" through double.Parse with
    /// CultureInfo.InvariantCulture so a comma-decimal culture does not misread it; distance is
    /// also kept as text.
    /// </summary>
    public class AddressView
    {
        public string addressLine { get; set; }
        public string asContactCardFormat { get; set; }
        public string distance { get; set; }
        public string geoCodeGranularity { get; set; }
        public string latitude { get; set; }
        public string listingId { get; set; }
        public string longitude { get; set; }
        public string postCode { get; set; }
        public string productId { get; set; }
        public string productVersion { get; set; }
        public string state { get; set; }
        public string suburb { get; set; }
    }

    /// <summary>
    /// reviewCount is a string here while ReviewSummaryViews.reviewCount is an int, so values
    /// cannot be copied between the two rating shapes without converting.
    /// </summary>
    public class YellowReviewSummary
    {
        public string displayRating { get; set; }
        public string reviewCount { get; set; }
    }

    /// <summary>
    /// Only wraps yellowReviewSummary, matching one extra nesting level in the JSON.
    /// </summary>
    public class AverageRatings
    {
        public YellowReviewSummary yellowReviewSummary { get; set; }
    }

    public class Classification
    {
        public string name { get; set; }
    }

    /// <summary>
    /// Within DaldaZa.JsonClass an unqualified Type binds to this class ahead of System.Type,
    /// because types in the enclosing namespace are found before using-imported ones, so code in
    /// this namespace needing reflection must write System.Type.
    /// </summary>
    public class Type
    {
        public string name { get; set; }
    }

    /// <summary>
    /// metered is kept as text rather than bool, so any check on it compares strings, and value and
    /// displayValue are separate strings that can differ in formatting.
    /// </summary>
    public class CallContactNumber
    {
        public Classification classification { get; set; }
        public string description { get; set; }
        public string displayValue { get; set; }
        public string metered { get; set; }
        public Type type { get; set; }
        public string value { get; set; }
    }

    public class Category
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Same three coordinate strings as part of AddressView, and a listing can carry both.
    /// </summary>
    public class GeoData
    {
        public string granularity { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
    }

    /// <summary>
    /// Weekly hours keyed by day name plus Holidays, so a day is read by property name, not by
    /// index, and a day missing from the JSON leaves its property at the default null. The class
    /// also contains the nested types below, most of which hold listing and page data rather than
    /// hours.
    /// </summary>
    public class OpeningHours
    {
        public string Monday { get; set; }
        public string Tuesday { get; set; }
        public string Wednesday { get; set; }
        public string Thursday { get; set; }
        public string Friday { get; set; }
        public string Saturday { get; set; }
        public string Sunday { get; set; }
        public string Holidays { get; set; }

        /// <summary>
        /// Holds the weekly table in openingHours, typed by the enclosing OpeningHours class,
        /// alongside two single-day strings.
        /// </summary>
        public class OpeningHoursView
        {
            public string openToday { get; set; }
            public OpeningHours openingHours { get; set; }
            public string openingTimeToday { get; set; }
        }

        /// <summary>
        /// Same twelve string properties as SearchableAddress but a separate type, so one cannot be
        /// assigned to the other and a change to one shape must be copied by hand to keep them
        /// alike.
        /// </summary>
        public class PrimaryAddress
        {
            public string addressLine { get; set; }
            public string emsPostcode { get; set; }
            public string emsState { get; set; }
            public string emsSuburb { get; set; }
            public string geoCodeGranularity { get; set; }
            public string latitude { get; set; }
            public string longitude { get; set; }
            public string mappable { get; set; }
            public string postCode { get; set; }
            public string state { get; set; }
            public string suburb { get; set; }
            public string type { get; set; }
        }

        public class SearchableAddress
        {
            public string addressLine { get; set; }
            public string emsPostcode { get; set; }
            public string emsState { get; set; }
            public string emsSuburb { get; set; }
            public string geoCodeGranularity { get; set; }
            public string latitude { get; set; }
            public string longitude { get; set; }
            public string mappable { get; set; }
            public string postCode { get; set; }
            public string state { get; set; }
            public string suburb { get; set; }
            public string type { get; set; }
        }

        public class UniqueSellingPoints
        {
            public string text { get; set; }
        }

        /// <summary>
        /// One listing in the in-area results, whose primaryAddress is a PrimaryAddress object
        /// while TargetMediaListViews.primaryAddress is a plain string, so code handling both
        /// listing kinds must read addresses differently. Flags such as freeListing and isTopOfList
        /// are strings and are compared as text.
        /// </summary>
        public class InAreaResultViews
        {
            public string aboutId { get; set; }
            public AddressView addressView { get; set; }
            public string advertiserId { get; set; }
            public AverageRatings averageRatings { get; set; }
            public string bookingButton { get; set; }
            public CallContactNumber callContactNumber { get; set; }
            public Category category { get; set; }
            public string categoryText { get; set; }
            public string categoryUrl { get; set; }
            public string contentGroupId { get; set; }
            public string contentScore { get; set; }
            public string detailsLink { get; set; }
            public string freeListing { get; set; }
            public GeoData geoData { get; set; }
            public string hasDeeperContent { get; set; }
            public string hasSendMessageButton { get; set; }
            public string id { get; set; }
            public string isTopOfList { get; set; }
            public string lastUpdated { get; set; }
            public string legalId { get; set; }
            public string listingAvatarUrl { get; set; }
            public string logoUrl { get; set; }
            public string name { get; set; }
            public OpeningHoursView openingHoursView { get; set; }
            public string orpContext { get; set; }
            public string pmbServicingMessage { get; set; }
            public string presenceId { get; set; }
            public string priceQualifier { get; set; }
            public PrimaryAddress primaryAddress { get; set; }
            public string primaryEmail { get; set; }
            public string productCode { get; set; }
            public string productId { get; set; }
            public string productVersion { get; set; }
            public string pureMobileBusiness { get; set; }
            public string quotingButton { get; set; }
            public string referredBy { get; set; }
            public string relativeDetailsLink { get; set; }
            public string resultType { get; set; }
            public string salesforceServiceNumber { get; set; }
            public string score { get; set; }
            public SearchableAddress searchableAddress { get; set; }
            public string seniorityDate { get; set; }
            public string seoSnippetSummary { get; set; }
            public string textDescriptor { get; set; }
            /// <summary>
            /// List of one-field objects each wrapping a text string, left null when the key is
            /// absent, so check it before iterating.
            /// </summary>
            public IList<UniqueSellingPoints> uniqueSellingPoints { get; set; }
            public string vCitaId { get; set; }
            public string website { get; set; }
        }

        /// <summary>
        /// All values are strings, so a page count needs parsing and rounding up, e.g. totalResults
        /// "95" at searchResultsPerPage "35" gives ceil(95 / 35) = 3 pages.
        /// </summary>
        public class Pagination
        {
            public string currentPage { get; set; }
            public string nextPageLink { get; set; }
            public string previousPageLink { get; set; }
            public string searchResultsPerPage { get; set; }
            public string totalResults { get; set; }
        }

        public class Articles
        {
            public string categoryUrl { get; set; }
            public string content { get; set; }
            public string thumbnail { get; set; }
            public string title { get; set; }
            public string url { get; set; }
        }

        public class RelatedArticles
        {
            public IList<Articles> articles { get; set; }
            public string categoryUrl { get; set; }
        }

        public class SearchResultMessage
        {
            public string searchTerm { get; set; }
            public string totalResults { get; set; }
        }

        public class SearchResultMetadata
        {
            public string dominantCategoryId { get; set; }
            public string highestWeightedTermWeight { get; set; }
            public string intent { get; set; }
            public string locationTiers { get; set; }
            public string reason { get; set; }
            public string roiRebalancingPerformed { get; set; }
        }

        public class SeoMetaData
        {
            public string canonicalUrl { get; set; }
            public string description { get; set; }
            public string pageTitle { get; set; }
            public string paginationLinks { get; set; }
            public string robotsDirective { get; set; }
        }

        public class NearbySuburbSearchLinks
        {
            public string href { get; set; }
            public string text { get; set; }
        }

        /// <summary>
        /// nearbySuburbSearchLinks is a typed list of href/text pairs, while the two category link
        /// fields are single strings, so only the suburb links can be walked as objects.
        /// </summary>
        public class SeoSearchMessage
        {
            public IList<NearbySuburbSearchLinks> nearbySuburbSearchLinks { get; set; }
            public string popularCategoriesMessageLinks { get; set; }
            public string relatedCategoriesMessageLinks { get; set; }
        }

        /// <summary>
        /// Reuses the namespace's Type class for its type field, so a change to Type also changes
        /// CallContactNumber.
        /// </summary>
        public class Appearances
        {
            public string area { get; set; }
            public string seniorityDate { get; set; }
            public Type type { get; set; }
        }

        public class HeroImages
        {
            public string imageUrl { get; set; }
        }

        /// <summary>
        /// displayRating stays a string while reviewCount is an int, unlike YellowReviewSummary
        /// where both are strings.
        /// </summary>
        public class ReviewSummaryViews
        {
            public string displayRating { get; set; }
            public int reviewCount { get; set; }
        }

        /// <summary>
        /// Second listing shape, read from targetMediaView. productVersion is an int here but a
        /// string in InAreaResultViews and AddressView, and the address is a single primaryAddress
        /// string. Email sits in email where the in-area shape uses primaryEmail, and heroImages
        /// and reviewSummaryViews can each hold several entries.
        /// </summary>
        public class TargetMediaListViews
        {
            public string aboutId { get; set; }
            public AddressView addressView { get; set; }
            public string advertiserId { get; set; }
            public IList<Appearances> appearances { get; set; }
            public CallContactNumber callContactNumber { get; set; }
            public Category category { get; set; }
            public string contentGroupId { get; set; }
            public string detailsLink { get; set; }
            public string email { get; set; }
            public string freeListing { get; set; }
            public GeoData geoData { get; set; }
            public string hasDeeperContent { get; set; }
            public IList<HeroImages> heroImages { get; set; }
            public string id { get; set; }
            public string lastUpdated { get; set; }
            public string logoUrl { get; set; }
            public string name { get; set; }
            public string presenceId { get; set; }
            public string primaryAddress { get; set; }
            public string productCode { get; set; }
            public string productId { get; set; }
            public int productVersion { get; set; }
            public string pureMobileBusiness { get; set; }
            public string relativeDetailsLink { get; set; }
            public string resultType { get; set; }
            public IList<ReviewSummaryViews> reviewSummaryViews { get; set; }
            public string salesforceServiceNumber { get; set; }
            public string seniorityDate { get; set; }
            public string textDescriptor { get; set; }
            public string website { get; set; }
        }

        /// <summary>
        /// Groups the targeted listings with their own paging fields, nextPageUrl and
        /// requestPageNumber, kept apart from Model.pagination. resultCount is an int while
        /// requestPageNumber is a string.
        /// </summary>
        public class TargetMediaView
        {
            public string nextPageUrl { get; set; }
            public string orpContext { get; set; }
            public string referredBy { get; set; }
            public string requestPageNumber { get; set; }
            public int resultCount { get; set; }
            public IList<TargetMediaListViews> targetMediaListViews { get; set; }
        }

        public class UspTest
        {
            public string enabled { get; set; }
            public string inTestGroup { get; set; }
            public string splitTestGroupName { get; set; }
        }

        public class ResolvedLocation
        {
            public string postcode { get; set; }
            public string region { get; set; }
            public string state { get; set; }
            public string suburb { get; set; }
        }

        public class ServicingVisible
        {
            public string expression { get; set; }
        }

        /// <summary>
        /// numberOfResults and pageNumber are ints, unlike Model.requestPageNumber and
        /// Pagination.currentPage, which are strings, so comparing them needs a parse, e.g.
        /// int.Parse("2") == pageNumber.
        /// </summary>
        public class Page
        {
            public string adPoints { get; set; }
            public Category category { get; set; }
            public string hasTOL { get; set; }
            public string hasVcitaButton { get; set; }
            public string intent { get; set; }
            public string location { get; set; }
            public string name { get; set; }
            public int numberOfResults { get; set; }
            public int pageNumber { get; set; }
            public string reason { get; set; }
            public ResolvedLocation resolvedLocation { get; set; }
            public string searchedInSRPTrialHeading { get; set; }
            public ServicingVisible servicingVisible { get; set; }
            public string sortType { get; set; }
            public string term { get; set; }
            public string view { get; set; }
        }

        /// <summary>
        /// All user fields, including loggedIn and advertiserIds, are single strings, so a list of
        /// ids arrives as one unsplit value.
        /// </summary>
        public class User
        {
            public string advertiserIds { get; set; }
            public string loggedIn { get; set; }
            public string loginId { get; set; }
            public string testGroup { get; set; }
            public string yellowGuid { get; set; }
        }

        /// <summary>
        /// Pairs the page and user metric blocks under one key.
        /// </summary>
        public class YellowMetrics
        {
            public Page page { get; set; }
            public User user { get; set; }
        }

        /// <summary>
        /// Main payload of a results page. inAreaResultViews and
        /// targetMediaView.targetMediaListViews are separate collections, so code gathering every
        /// listing must walk both and check each for null first. lat and lon are strings and are
        /// spelled differently from the lat/lng doubles in the geocoding classes.
        /// </summary>
        public class Model
        {
            public string aggregateRating { get; set; }
            public string akamaiCustId { get; set; }
            public BreadCrumbs breadCrumbs { get; set; }
            public CategorySnippetItem categorySnippetItem { get; set; }
            public string clue { get; set; }
            public string debugMode { get; set; }
            public string dominantCategoryName { get; set; }
            public Filters filters { get; set; }
            public Headers headers { get; set; }
            public IList<InAreaResultViews> inAreaResultViews { get; set; }
            public string isFindRequest { get; set; }
            public string lat { get; set; }
            public string locationClue { get; set; }
            public string lon { get; set; }
            public string mostRelevantCategoryId { get; set; }
            public string mostRelevantCategoryName { get; set; }
            public string orpContext { get; set; }
            public string pageDescription { get; set; }
            public string pageTitle { get; set; }
            public Pagination pagination { get; set; }
            public string quotesWizard { get; set; }
            public RelatedArticles relatedArticles { get; set; }
            public string requestPageNumber { get; set; }
            public string resolvedRegion { get; set; }
            public string resolvedSearchLocation { get; set; }
            public string resolvedSuburb { get; set; }
            public string searchLocationSuburbOrRegion { get; set; }
            public SearchResultMessage searchResultMessage { get; set; }
            public SearchResultMetadata searchResultMetadata { get; set; }
            public string searchResultsPerPage { get; set; }
            public string searchedInSRPTrialHeading { get; set; }
            public SeoMetaData seoMetaData { get; set; }
            public SeoSearchMessage seoSearchMessage { get; set; }
            public TargetMediaView targetMediaView { get; set; }
            public string topOfList { get; set; }
            public string url { get; set; }
            public string useDecoratedClue { get; set; }
            public UspTest uspTest { get; set; }
            public YellowMetrics yellowMetrics { get; set; }
        }

        /// <summary>
        /// Has no properties, so nothing inside the stubbed object is kept.
        /// </summary>
        public class Stubbed
        {
        }
    }
}
