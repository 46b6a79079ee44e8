/*
 * Holds one saved set of contact-search settings, covering keyword or category searches, start-URL
 * crawling, white-page lookups and Facebook options, together with a list of Address entries, and
 * maps all of it to XML under short element names. XmlSerializer creates the object through the
 * parameterless constructor, so field initializers supply the default for any element missing from
 * the file. Addresses are kept in a private ArrayList. The Addresses property copies them out as
 * an array when writing, and replaces the whole list when reading. AddAddress appends one entry at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DaldaZa
{
    /// <summary>
    /// XmlSerializer matches elements by these exact names, so renaming any XmlElement or the root
    /// stops older saved files from filling the matching field, which then keeps its initializer
    /// value.
    /// </summary>
    [XmlRoot("ContactListBuilderFields")]
    public class ClassFile
    {
        [XmlElement("SEK")]
        public string SearchEngineKeyword = string.Empty;
        [XmlElement("SEG")]
        public string SearchBySelectedCategory = string.Empty;
        [XmlElement("SBL")]
        public string SearchByLocation = string.Empty;
        [XmlElement("SOBGOKW")]
        public int SearchOptionByCategoryOrKeyword = 0;
        /// <summary>
        /// Because initializers run before deserialization, a file with no ML element still yields
        /// a limit of 500.
        /// </summary>
        [XmlElement("ML")]
        public int maxContactToExtract = 500;
        [XmlElement("SSE")]
        public int SelectedSearchWebSite = 0;
        [XmlElement("SL")]
        public int SearchLanguage = 0;
        [XmlElement("SLV")]
        public string SearchLanguageValue = "en";
        [XmlElement("SP")]
        public int SearchStartPage = 0;

        [XmlElement("GC")]
        public string GroupClassification = string.Empty;
        [XmlElement("SWKL")]
        public bool SearchWithKeyWordList = false;

        [XmlElement("KL")]
        public string KeuwordList = string.Empty;

        [XmlElement("UEP")]
        public bool UseEndPage = false;

        [XmlElement("EP")]
        public int EndPage = 1;

        [XmlElement("SURL")]
        public string StartURL = string.Empty;


        [XmlElement("URLF")]
        public string URLListFilter = string.Empty;

        [XmlElement("SURLMax")]
        public int StartURLMaxLinkToGet = 500;

        [XmlElement("SURLO")]
        public int StartURLOption = 0;

        [XmlElement("SURLSP")]
        public int StartURLStartPage = 0;

        [XmlElement("UFGC")]
        public int UseFoundGroupClassification = 0;

        [XmlElement("ExtractOnlyURL")]
        public bool ExtractOnlyURL = true;

        [XmlElement("WSWS")]
        public int WhitePageSelectedWebSite = 0;

        [XmlElement("WSL")]
        public int WhitePageSelectedLanguage = 0;

        [XmlElement("WSP")]
        public string WhitePageStartPage = string.Empty;

        [XmlElement("WEP")]
        public string WhitePageEndPage = string.Empty;

        [XmlElement("WEPE")]
        public bool WhitePageEndPageIsEnable = false;

        [XmlElement("WMCTE")]
        public int WhitePageMaxContactToExtract = 500;

        [XmlElement("WFN")]
        public string WhitePageFirstName = string.Empty;
        [XmlElement("WLN")]
        public string WhitePageLastName = string.Empty;
        [XmlElement("WL")]
        public string WhitePageLocation = string.Empty;
        [XmlElement("WS")]
        public string WhitePageSate = string.Empty;
        [XmlElement("WSLNLE")]
        public bool WhitePageSearchListIsEnable = false;
        [XmlElement("WSLNL")]
        public string WhitePageLastnameList = string.Empty;
        [XmlElement("WSURL")]
        public string WhitePageStartURL = string.Empty;
        [XmlElement("WURLL")]
        public string WhitePageURLList = string.Empty;
        [XmlElement("WMCTES")]
        public int WhitePageMaxContactToExtractSpecific = 500;

        [XmlElement("FacebookSearchEngine")]
        public int FacebookSearchEngine = 0;
        [XmlElement("FacebookCountry")]
        public int FacebookCountry = 1;
        [XmlElement("FacebookMaxToExtract")]
        public int FacebookMaxToExtract = 250;
        [XmlElement("FacebookGetDetails")]
        public bool FacebookGetDetails = false;
        [XmlElement("FacebookGetEmailFromWebSite")]
        public bool FacebookGetEmailFromWebSite = false;
        [XmlElement("FacebookKeywords")]
        public string FacebookKeywords = string.Empty;
        [XmlElement("FacebookLocation")]
        public string FacebookLocation = string.Empty;

        [XmlElement("WSOS")]
        public int WhitePageSearchOptionURL = 500;
        [XmlElement("WSOEOP")]
        public bool WhitePageSearchOptionOnlySetPage = false;

        [XmlElement("WifiFilter")]
        public Boolean WiFi = false;


        #region Stock my varab
        [XmlElement("DBVersion")]
        public string _version = "1.0.0.0";
        #endregion

        /// <summary>
        /// Being private, the list itself is never serialized; its contents reach XML only through
        /// Addresses.
        /// </summary>
        System.Collections.ArrayList _lstAddress;
        /// <summary>
        /// The list must exist before the serializer calls the Addresses getter or setter, or those
        /// calls would fail on a null list.
        /// </summary>
        public ClassFile()
        {
            _lstAddress = new System.Collections.ArrayList();
        }

        /// <summary>
        /// XmlElement on an array writes each Address as its own repeated Addresses element with no
        /// wrapping element around them.
        /// </summary>
        [XmlElement("Addresses")]
        public Address[] Addresses
        {
            get
            {
                // A new array is built on every get, so changing the returned array, for example
                // replacing element 0 of a three-item copy, leaves the stored list unchanged.
                Address[] addr = new Address[_lstAddress.Count];
                _lstAddress.CopyTo(addr);
                return addr;
            }
            set
            {
                // A null assignment keeps the current entries instead of clearing them.
                if (value == null) return;
                Address[] addr = (Address[])value;
                // Clearing first makes assignment replace the list rather than append to it.
                _lstAddress.Clear();
                foreach (Address _addr in addr)
                {
                    _lstAddress.Add(_addr);
                }
            }
        }

        public int AddAddress(Address addr)
        {
            // ArrayList.Add returns the zero-based position of the new item, so the first call
            // returns 0 and the second returns 1.
            return _lstAddress.Add(addr);
        }
    }
}
