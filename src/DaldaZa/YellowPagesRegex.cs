/*
 * Defines the XML-serializable pattern configuration for site scraping: a record of pattern
 * strings, an enum naming two list positions, and two list wrappers that hold one record per site.
 * XmlSerializer maps each public field to the element named in its XmlElement attribute. It builds
 * each record with the default constructor, so an element absent from the file leaves that field
 * at "". The position of a record in its list is what identifies the site, so entry order in the
 * script files matters.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DaldaZa
{
    /// <summary>
    /// Holds one set of extraction patterns for a yellow-pages site, one string per field, and
    /// is read and written as XML, like WhitePagesRegex.
    /// </summary>
    public class YellowPagesRegex
    {
        /// <summary>
        /// The string in the attribute is what the XML file holds. Renaming the C# field is
        /// harmless, but changing this text stops existing files from filling the field.
        /// </summary>
        [XmlElement("Items")]
        public string Items = "";

        [XmlElement("Items2")]
        public string Items2 = "";

        [XmlElement("Pages")]
        public string Pages = "";

        [XmlElement("CurrentPages")]
        public string CurrentPages = "";

        [XmlElement("TotalContactReg")]
        public string TotalContactReg = "";

        [XmlElement("Category")]
        public string Category = "";

        [XmlElement("CategoryFound")]
        public string CategoryFound = "";

        [XmlElement("CategoriesItems")]
        public string CategoriesItems = "";

        [XmlElement("Phone")]
        public string Phone = "";

        [XmlElement("Phone2Reg")]
        public string Phone2Reg = "";

        [XmlElement("MobileReg")]
        public string MobileReg = "";

        [XmlElement("FaxReg")]
        public string FaxReg = "";

        [XmlElement("EmailAddressReg")]
        public string EmailAddressReg = "";

        [XmlElement("CompanyName")]
        public string CompanyName = "";

        [XmlElement("Company2Reg")]
        public string Company2Reg = "";

        [XmlElement("Company3Reg")]
        public string Company3Reg = "";

        [XmlElement("AddressReg")]
        public string AddressReg = "";

        [XmlElement("Address1Reg")]
        public string Address1Reg = "";

        [XmlElement("Address2Reg")]
        public string Address2Reg = "";

        [XmlElement("CityStateZip")]
        public string CityStateZip = "";

        [XmlElement("ZipCodeReg")]
        public string ZipCodeReg = "";

        [XmlElement("WebSiteReg")]
        public string WebSiteReg = "";

        /// <summary>
        /// Two separate patterns are stored for the services text. Nothing in this class chooses
        /// between them.
        /// </summary>
        [XmlElement("ServicesDescriptionPossibility_1")]
        public string ServicesDescriptionPossibility_1 = "";

        [XmlElement("ServicesDescriptionPossibility_2")]
        public string ServicesDescriptionPossibility_2 = "";

        [XmlElement("PageDetailsLink")]
        public string PageDetailsLink = "";

        [XmlElement("URLPrefix")]
        public string URLPrefix = "";

        [XmlElement("URLPrefix2")]
        public string URLPrefix2 = "";

        [XmlElement("URLString")]
        public string URLString = "";

        [XmlElement("URLSufix")]
        public string URLSufix = "";

        [XmlElement("URLcompanyName")]
        public string URLcompanyName = "";

        [XmlElement("URLLocation")]
        public string URLLocation = "";

        [XmlElement("URLLocation2")]
        public string URLLocation2 = "";

        [XmlElement("URLLocation3")]
        public string URLLocation3 = "";

        [XmlElement("URLLocation4")]
        public string URLLocation4 = "";

        [XmlElement("URLLocation5")]
        public string URLLocation5 = "";

        [XmlElement("URLLocationByAlphabetical")]
        public string URLLocationByAlphabetical = "";

        [XmlElement("URLLocationByDomain3")]
        public string URLLocationByDomain3 = "";
    }

    /// <summary>Entries of the yellow-pages script list that are reached by name.</summary>
    public enum YellowPagesRegexEnum
    {
        /// <summary>
        /// The explicit values tie these names to list positions 32 and 33. Inserting or removing
        /// an earlier entry in the script file shifts which record they reach.
        /// </summary>
        ProPages32 = 32,
        PagineGialleItalia = 33
    }

    /// <summary>The yellow-pages script list (AppScriptFileName), indexed by site.</summary>
    public class YellowPagesRegexList
    {
        /// <summary>
        /// Elements are added in file order, so list index equals position in the file. If the file
        /// has no entries, the initializer leaves an empty list rather than null.
        /// </summary>
        public List<YellowPagesRegex> YellowPagesRegexes = new List<YellowPagesRegex>();
    }

    /// <summary>The white-pages script list (AppWhitePagesScriptFileName), indexed by site.</summary>
    public class WhitePagesRegexList
    {
        /// <summary>
        /// Same layout as the yellow-pages list: index equals file position, and the list is empty
        /// rather than null when there are no entries.
        /// </summary>
        public List<WhitePagesRegex> WhitePagesRegexes = new List<WhitePagesRegex>();
    }
}
