using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DrasaFen;
using Xunit;

namespace VelteNex.Tests
{
    /// <summary>
    /// One extraction per site of stubs/web/sites_b.py, through the main window with the stand-in
    /// server and the encrypted stand-in scripts: every listing of every result page arrives once,
    /// in page order, with the fields the site's Search* method reads.
    /// </summary>
    public class SiteTestsB
    {
        private const string ZoomInfoPeopleUrl = "http://subscriber.zoominfo.com/search/person?page=1";
        private const string ZoomInfoCompaniesUrl = "http://subscriber.zoominfo.com/search/company?page=1";

        /// <summary>
        /// The listings a site serves from page firstPage on, page after page, as the stand-in
        /// module generates them (pagesName is the module's list of pages, e.g. UA_PAGES).
        /// </summary>
        private static List<Dictionary<string, string>> Listings(string pagesName, int firstPage = 1)
        {
            return Harness.Listings("[b for page in sites_b." + pagesName + "[" + (firstPage - 1) + ":] for b in page]");
        }

        /// <summary>
        /// The first contacts of the start page with "get details" on, the contact limit ending the
        /// run (each details page takes some seconds).
        /// </summary>
        private static DataTable ExtractWithDetails(int site, string url, int contacts, int startPage = 1)
        {
            return Harness.ExtractInNewWindow(site, url, startPage, getDetails: true, settings: new AppSettings { enableMaximunSearchPerKeyword = true, MaximumSearchPerKeyword = contacts });
        }

        /// <summary>
        /// All pages from page 1 shown in the browser, then from startPage on: each time every
        /// listing of the pages read arrives once, in page order; check compares one pair.
        /// </summary>
        private static void AssertSite(int site, string url, string pagesName, int startPage, Action<Dictionary<string, string>, DataRow> check)
        {
            AssertRows(Listings(pagesName), Harness.ExtractInNewWindow(site, url), check);
            AssertRows(Listings(pagesName, startPage), Harness.ExtractInNewWindow(site, url, startPage), check);
        }

        /// <summary>The rows are the listings, one each, in page order, each with its company; check compares one pair.</summary>
        private static void AssertRows(List<Dictionary<string, string>> listings, DataTable rows, Action<Dictionary<string, string>, DataRow> check)
        {
            Harness.AssertRows(listings, rows, (listing, row) =>
            {
                Assert.Equal(listing["company"], row["Company"].ToString().Trim());
                check(listing, row);
            });
        }

        [Fact]
        public void YellowPagesUaBringsEveryListingOfItsPagesFromPage1AndFromStartPage2()
        {
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["fax"], row["Fax"]);
                Assert.Equal(b["email"], row["EmailAddress"]);
                Assert.Equal(b["website"], row["URL"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal(b["zip"] + ", " + b["city"] + ", " + b["street"], row["Address"]);
                Assert.Equal(b["zip"], row["Zip"]);
                // The method keeps the space after the comma.
                Assert.Equal(" " + b["city"], row["City"]);
            };
            AssertSite(Harness.YellowPagesUa, "http://www.yellowpages.ua/en/uk/kyiv/", "UA_PAGES", 2, check);
            // The Ukrainian page 1, read with its own labels.
            AssertRows(Listings("UA_PAGES").GetRange(0, 15), Harness.ExtractInNewWindow(Harness.YellowPagesUa, "http://www.yellowpages.ua/ua/uk/kyiv/", endPage: 1), check);
        }

        [Fact]
        public void ZlatestrankyBringsEveryListingOfItsPagesFromPage1AndFromStartPage3()
        {
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["email"], row["EmailAddress"]);
                Assert.Equal(b["website"], row["URL"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal(b["street"] + ", " + (b["zip"] + " " + b["city"]).Trim(), row["Address"]);
                // An address without a postal code gives neither zip nor city.
                Assert.Equal(b["zip"], row["Zip"].ToString());
                Assert.Equal(b["zip"] == "" ? "" : b["city"], row["City"].ToString());
            };
            AssertSite(Harness.Zlatestranky, "http://www.zlatestranky.cz/firmy/remesla/", "ZS_PAGES", 3, check);
            // The last page, without a next link, alone.
            AssertRows(Listings("ZS_PAGES", 3), Harness.ExtractInNewWindow(Harness.Zlatestranky, "http://www.zlatestranky.cz/firmy/remesla/strana-3", currentPageOnly: true), check);
        }

        [Fact]
        public void PagesProBringsEveryListingOfItsPagesFromPage1AndFromStartPage2()
        {
            AssertSite(Harness.PagesPro, "http://www.pagespro.com/recherche/artisans/france/1", "PP_PAGES", 2, (b, row) =>
            {
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["fax"], row["Fax"]);
                Assert.Equal(b["email"], row["EmailAddress"]);
                Assert.Equal(b["website"], row["URL"]);
                // The note is the listing's description.
                Assert.Equal(b["category"] + " à " + b["city"], row["NoteAboutContact"]);
                Assert.Equal(b["category"], row["ServiceOrProductDescription"]);
                // The category is the search's, read once from the first page.
                Assert.Equal("artisans", row["Category"]);
                Assert.Equal(b["street"], row["Address"]);
                Assert.Equal(b["zip"], row["Zip"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal("France", row["Country"]);
            });
        }

        [Fact]
        public void PagineGialleBringsEveryListingOfItsPagesFromPage1AndFromStartPage2()
        {
            AssertSite(Harness.PagineGialle, "http://www.paginegialle.it/pgol/4-artigiani/3-roma/p-1?mr=30", "PG_PAGES", 2, (b, row) =>
            {
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["fax"], row["Fax"]);
                Assert.Equal(b["website"], row["URL"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal(b["street"], row["Address"]);
                Assert.Equal(b["zip"], row["Zip"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal(b["state"], row["State"]);
                Assert.Equal("Italia", row["Country"]);
            });
        }

        [Fact]
        public void ZoomInfoPeopleBringsEveryPersonOfItsTwoPagesFromPage1AndFromStartPage2()
        {
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                Assert.Equal(b["first"] + " " + b["last"], row["ContactName"]);
                Assert.Equal("Owner", row["Title"]);
                Assert.Equal(b["category"], row["Category"]);
            };
            AssertSite(Harness.ZoomInfoPeople, ZoomInfoPeopleUrl, "ZI_PAGES", 2, check);
            // With the details (https://app.zoominfo.com/), each person's own street and phone come too.
            AssertRows(Listings("ZI_PAGES").GetRange(0, 2), ExtractWithDetails(Harness.ZoomInfoPeople, ZoomInfoPeopleUrl, 2), (b, row) =>
            {
                check(b, row);
                Assert.StartsWith(b["street"] + ", ", (string)row["Address"]);
                Assert.Equal(b["phone"], row["Telephone1"]);
            });
            // The branches' people (page 2) work in Toronto: "street, Toronto ON M5V3L9, Canada",
            // then with a comma after the city; the address is split into its parts.
            DataTable toronto = ExtractWithDetails(Harness.ZoomInfoPeople, ZoomInfoPeopleUrl, 2, 2);
            Func<int, string[]> parts = i => new[] { "Address", "City", "State", "Zip", "Country" }.Select(c => (string)toronto.Rows[i][c]).ToArray();
            List<Dictionary<string, string>> branches = Listings("ZI_PAGES", 2);
            Assert.Equal(new[] { branches[0]["street"], "", "Toronto ON", "M5V3L9", "Canada" }, parts(0));
            Assert.Equal(new[] { branches[1]["street"], "Toronto", "ON", "M5V3L9", "Canada" }, parts(1));
            // 75 people fill three pages: from start page 3, the third page only, once.
            AssertRows(Listings("zi_pages(75)", 3), Harness.ExtractInNewWindow(Harness.ZoomInfoPeople, ZoomInfoPeopleUrl + "&results=75", 3), check);
        }

        [Fact]
        public void ZoomInfoCompaniesBringsEveryCompanyOfItsTwoPagesFromPage1AndFromStartPage2()
        {
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                Assert.Equal(b["first"] + " " + b["last"], row["ContactName"]);
                Assert.Equal("Owner", row["Title"]);
                Assert.Equal(b["email"], row["EmailAddress"]);
                Assert.Equal(b["website"], row["URL"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal(b["city"] + ", " + b["state"] + ", Germany", row["NoteAboutContact"]);
                Assert.Equal("Mon-Fri 08:00-18:00", row["BusinessOurs"]);
            };
            AssertSite(Harness.ZoomInfoCompanies, ZoomInfoCompaniesUrl, "ZI_PAGES", 2, check);
            // With the details (https://app.zoominfo.com/), each company's own street, city and
            // phone come too, and its fax from its own listing.
            AssertRows(Listings("ZI_PAGES").GetRange(0, 3), ExtractWithDetails(Harness.ZoomInfoCompanies, ZoomInfoCompaniesUrl, 3), (b, row) =>
            {
                check(b, row);
                Assert.Equal(b["fax"], row["Fax"]);
                Assert.Equal(new[] { b["street"], b["city"], b["phone"] }, new[] { row["Address"], row["City"], row["Telephone1"] });
            });
            // 75 companies fill three pages: from start page 3, the third page only, once.
            AssertRows(Listings("zi_pages(75)", 3), Harness.ExtractInNewWindow(Harness.ZoomInfoCompanies, ZoomInfoCompaniesUrl + "&results=75", 3), check);
        }
    }
}
