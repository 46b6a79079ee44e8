/*
 * Maps a numeric country position to a Google search address and routes a chosen search engine to
 * the matching lookup. GetSearchEngineURL is the public entry point. It switches on the engine
 * value and, for Google only, passes the position to GetGoogleUrl, which builds a fixed list of
 * addresses and returns the one at that position. Every other engine value gives an empty string.
 * No state is kept between calls, so the methods can be called in any order, on one instance or on
 * separate ones.
 */
using System.Collections.Generic;

namespace DaldaZa
{
    /// <summary>
    /// Holds no fields, and each call rebuilds what it needs, so one instance can serve many
    /// lookups or a new one can be created for each.
    /// </summary>
    public class SearchEngineAddressByCountry
    {
        #region GoogleUrl
        /// <summary>
        /// Returns the address stored at the given position of a list where the position is the
        /// only key, so the order of the Add calls below is the contract with the caller: inserting
        /// or removing one line moves every later country by one. The list holds 151 entries, so
        /// valid positions run from 0 to 150. Any other value, including a negative one, makes the
        /// list indexer throw ArgumentOutOfRangeException. Example: 0 returns the .com address and
        /// 2 returns the .com.af address.
        /// </summary>
        private string GetGoogleUrl(int selectedCountry)
        {
            // The list is created and filled again on every call, so its contents are the same for
            // every lookup.
            List<string> googleAddress = new List<string>();
            googleAddress.Add("http://www.google.com/");
            // Position 1 holds a row of dashes rather than an address, and selecting it returns
            // that dash string as it is.
            googleAddress.Add("---------------");
            googleAddress.Add("http://www.google.com.af/");
            googleAddress.Add("http://www.google.as/");
            googleAddress.Add("http://www.google.com.ai/");
            googleAddress.Add("http://www.google.com.ag/");
            googleAddress.Add("http://www.google.com.ar/");
            googleAddress.Add("http://www.google.am/");
            googleAddress.Add("http://www.google.com.au/");
            googleAddress.Add("http://www.google.at/");
            googleAddress.Add("http://www.google.az/");
            googleAddress.Add("http://www.google.com.bh/");
            googleAddress.Add("http://www.google.com.bd/");
            googleAddress.Add("http://www.google.be/");
            googleAddress.Add("http://www.google.com.bz/");
            googleAddress.Add("http://www.google.com.bo/");
            googleAddress.Add("http://www.google.ba/");
            googleAddress.Add("http://www.google.co.bw/");
            googleAddress.Add("http://www.google.com.br/");
            googleAddress.Add("http://www.google.vg/");
            googleAddress.Add("http://www.google.bg/");
            googleAddress.Add("http://www.google.bi/");
            googleAddress.Add("http://www.google.ca/");
            googleAddress.Add("http://www.google.cl/");
            googleAddress.Add("http://www.google.cn/");
            googleAddress.Add("http://www.google.com.co/");
            googleAddress.Add("http://www.google.co.ck/");
            googleAddress.Add("http://www.google.co.cr/");
            googleAddress.Add("http://www.google.ci/");
            googleAddress.Add("http://www.google.hr/");
            googleAddress.Add("http://www.google.com.cu/");
            googleAddress.Add("http://www.google.cz/");
            googleAddress.Add("http://www.google.dj/");
            googleAddress.Add("http://www.google.de/");
            googleAddress.Add("http://www.google.dk/");
            googleAddress.Add("http://www.google.dm/");
            googleAddress.Add("http://www.google.com.do/");
            googleAddress.Add("http://www.google.ee/");
            googleAddress.Add("http://www.google.com.eg/");
            googleAddress.Add("http://www.google.com.sv/");
            googleAddress.Add("http://www.google.com.ec/");
            googleAddress.Add("http://www.google.com.et/");
            googleAddress.Add("http://www.google.com.fj/");
            googleAddress.Add("http://www.google.fi/");
            googleAddress.Add("http://www.google.fr/");
            googleAddress.Add("http://www.google.ge/");
            // The .de address is also stored earlier in the list, so two positions give the same
            // result and an address cannot be mapped back to a single position.
            googleAddress.Add("http://www.google.de/");
            googleAddress.Add("http://www.google.com.gi/");
            googleAddress.Add("http://www.google.gr/");
            googleAddress.Add("http://www.google.gl/");
            googleAddress.Add("http://www.google.com.gt/");
            googleAddress.Add("http://www.google.gg/");
            googleAddress.Add("http://www.google.gy/");
            googleAddress.Add("http://www.google.ht/");
            googleAddress.Add("http://www.google.hn/");
            googleAddress.Add("http://www.google.com.hk/");
            googleAddress.Add("http://www.google.hu/");
            googleAddress.Add("http://www.google.co.in/");
            googleAddress.Add("http://www.google.co.id/");
            googleAddress.Add("http://www.google.ie/");
            googleAddress.Add("http://www.google.is/");
            googleAddress.Add("http://www.google.im/");
            googleAddress.Add("http://www.google.co.il/");
            googleAddress.Add("http://www.google.it/");
            googleAddress.Add("http://www.google.com.jm/");
            googleAddress.Add("http://www.google.co.jp/");
            googleAddress.Add("http://www.google.je/");
            googleAddress.Add("http://www.google.jo/");
            googleAddress.Add("http://www.google.kz/");
            googleAddress.Add("http://www.google.co.ke/");
            googleAddress.Add("http://www.google.kg/");
            googleAddress.Add("http://www.google.co.kr/");
            googleAddress.Add("http://www.google.lv/");
            googleAddress.Add("http://www.google.co.ls/");
            googleAddress.Add("http://www.google.com.ly/");
            googleAddress.Add("http://www.google.li/");
            googleAddress.Add("http://www.google.lt/");
            googleAddress.Add("http://www.google.lu/");
            googleAddress.Add("http://www.google.mw/");
            googleAddress.Add("http://www.google.com.my/");
            googleAddress.Add("http://www.google.com.mt/");
            googleAddress.Add("http://www.google.mu/");
            googleAddress.Add("http://www.google.fm/");
            googleAddress.Add("http://www.google.com.mx/");
            googleAddress.Add("http://www.google.md/");
            googleAddress.Add("http://www.google.mn/");
            googleAddress.Add("http://www.google.ms/");
            googleAddress.Add("http://www.google.co.ma/");
            googleAddress.Add("http://www.google.com.na/");
            googleAddress.Add("http://www.google.nr/");
            googleAddress.Add("http://www.google.com.np/");
            googleAddress.Add("http://www.google.nl/");
            googleAddress.Add("http://www.google.co.nz/");
            googleAddress.Add("http://www.google.com.ni/");
            googleAddress.Add("http://www.google.com.ng/");
            googleAddress.Add("http://www.google.nu/");
            googleAddress.Add("http://www.google.com.nf/");
            googleAddress.Add("http://www.google.no/");
            googleAddress.Add("http://www.google.com.om/");
            googleAddress.Add("http://www.google.com.pk/");
            googleAddress.Add("http://www.google.com.pa/");
            googleAddress.Add("http://www.google.com.py/");
            googleAddress.Add("http://www.google.com.pe/");
            googleAddress.Add("http://www.google.com.ph/");
            googleAddress.Add("http://www.google.pn/");
            googleAddress.Add("http://www.google.pl/");
            googleAddress.Add("http://www.google.pt/");
            googleAddress.Add("http://www.google.com.pr/");
            googleAddress.Add("http://www.google.cd/");
            googleAddress.Add("http://www.google.cg/");
            googleAddress.Add("http://www.google.ro/");
            googleAddress.Add("http://www.google.ru/");
            googleAddress.Add("http://www.google.rw/");
            googleAddress.Add("http://www.google.sh/");
            googleAddress.Add("http://www.google.com.vc/");
            googleAddress.Add("http://www.google.ws/");
            googleAddress.Add("http://www.google.sm/");
            googleAddress.Add("http://www.google.com.sa/");
            googleAddress.Add("http://www.google.sn/");
            googleAddress.Add("http://www.google.sc/");
            googleAddress.Add("http://www.google.com.sg/");
            googleAddress.Add("http://www.google.si/");
            googleAddress.Add("http://www.google.sk/");
            googleAddress.Add("http://www.google.com.sb/");
            googleAddress.Add("http://www.google.co.za/");
            googleAddress.Add("http://www.google.es/");
            googleAddress.Add("http://www.google.lk/");
            googleAddress.Add("http://www.google.com.qa/");
            googleAddress.Add("http://www.google.se/");
            googleAddress.Add("http://www.google.ch/");
            googleAddress.Add("http://www.google.com.tw/");
            googleAddress.Add("http://www.google.com.tj/");
            googleAddress.Add("http://www.google.co.th/");
            googleAddress.Add("http://www.google.bs/");
            googleAddress.Add("http://www.google.gm/");
            googleAddress.Add("http://www.google.tl/");
            googleAddress.Add("http://www.google.to/");
            googleAddress.Add("http://www.google.tt/");
            googleAddress.Add("http://www.google.com.tr/");
            googleAddress.Add("http://www.google.tm/");
            googleAddress.Add("http://www.google.co.ug/");
            googleAddress.Add("http://www.google.com.ua/");
            googleAddress.Add("http://www.google.ae/");
            googleAddress.Add("http://www.google.co.uk/");
            googleAddress.Add("http://www.google.co.vi/");
            googleAddress.Add("http://www.google.com.uy/");
            googleAddress.Add("http://www.google.co.uz/");
            googleAddress.Add("http://www.google.vu/");
            googleAddress.Add("http://www.google.co.ve/");
            googleAddress.Add("http://www.google.com.vn/");
            // This is the last entry, at position 150. Adding addresses after it extends the valid
            // range without moving any earlier position.
            googleAddress.Add("http://www.google.co.zm/");
            // ToString on a string returns the same text, so the entry comes back exactly as it
            // was added.
            return googleAddress[selectedCountry].ToString();
        }
        #endregion
        /// <summary>
        /// Returns the search address for the chosen engine and country position. The position is
        /// only read on the Google branch, so for other engines an out-of-range position causes no
        /// exception.
        /// </summary>
        public string GetSearchEngineURL(int selectedCountryIndex, EnumSearchEngine theSelectedSearchEngine)
        {
            
            // Starts empty, so any engine without an assignment below, and any enum value not
            // named in the switch, yields an empty string rather than null.
            string searchEngingURL ="";
            switch (theSelectedSearchEngine)
            {
                // An exception from an out-of-range position in GetGoogleUrl passes straight
                // through to the caller here.
                case EnumSearchEngine.Google:
                    searchEngingURL = GetGoogleUrl(selectedCountryIndex);
                    break;
                    
                // These branches leave the result empty, so callers receive an empty string for
                // Yahoo, MSS_Live, Altavista and Ask.
                case EnumSearchEngine.Yahoo:
                    break;
                   
                case EnumSearchEngine.MSS_Live:
                    break;
                    
                case EnumSearchEngine.Altavista:
                    break;
                   
                case EnumSearchEngine.Ask:
                    break;
            }
            // For engines other than Google, an empty string is the only sign that no address
            // exists; no exception or flag is raised.
            return searchEngingURL;
        }
    }
}
