using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaFen;
using Xunit;

namespace VelteNex.Tests
{
    /// <summary>
    /// One extraction per site of stubs/web/sites_a.py, through the main window with the stand-in
    /// server and the encrypted stand-in scripts: every contact of every result page arrives once,
    /// in page order, with the fields the site's Search* method reads, both from page 1 and from
    /// start page 2. The rules every Search* method shares (end page, current page only, contact
    /// limit) are checked once, on Paginebianche.
    /// </summary>
    public class SiteTests
    {
        private const string GelbeseitenUrl = "http://www.gelbeseiten.de/suche/handwerk/deutschland";
        private const string PsychologytodayUrl = "http://www.psychologytoday.com/us/therapists/germany";
        private const string JigsawUrl = "http://www.jigsaw.com/SearchAcrossCompanies.xhtml?opCode=refresh&mode=0&rowsPerPage=10&rpage=1";
        private const string PaginebiancheUrl = "http://www.paginebianche.it/ricerca?qs=tutti&dv=italia";
        private const string InfobelUrl = "http://www.infobel.com/en/germany/people.aspx";

        /// <summary>The contacts a site pages through (listName: GS, PT, JS, PB or IB of sites_a, or a gs_list or pt_list call), in page order.</summary>
        private static List<Dictionary<string, string>> Contacts(string listName)
        {
            return Harness.Listings("sites_a." + listName);
        }

        /// <summary>
        /// All pages from page 1 shown in the browser, then from start page 2 (pageSize contacts
        /// fewer): each time every contact of the pages read, once, in page order.
        /// </summary>
        private static void AssertSite(int site, string url, string listName, int pageSize, Action<Dictionary<string, string>, DataRow> check)
        {
            List<Dictionary<string, string>> contacts = Contacts(listName);
            Harness.AssertRows(contacts, Harness.ExtractInNewWindow(site, url), check);
            Harness.AssertRows(contacts.Skip(pageSize).ToList(), Harness.ExtractInNewWindow(site, url, startPage: 2), check);
        }

        [Fact]
        public void GelbeseitenBringsEveryContactOfItsPagesFromTheStartPage()
        {
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                Assert.Equal(b["company"], row["Company"]);
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["fax"], row["Fax"]);
                Assert.Equal(b["email"], row["EmailAddress"]);
                Assert.Equal(b["website"], row["URL"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal(b["category"] + ", Beratung vor Ort", row["ServiceOrProductDescription"]);
                Assert.Equal(b["street"] + ", " + b["zip"] + " " + b["city"], row["Address"]);
                Assert.Equal(b["zip"], row["Zip"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal("Deutschland", row["Country"]);
            };
            AssertSite(Harness.Gelbeseiten, GelbeseitenUrl, "GS", 15, check);
            // A list of one page, whose counter gives no total; the last page of two, part full, as the page shown.
            Harness.AssertRows(Contacts("gs_list('berlin')"), Harness.ExtractInNewWindow(Harness.Gelbeseiten, "http://www.gelbeseiten.de/suche/handwerk/berlin"), check);
            Harness.AssertRows(Contacts("gs_list('nrw')").Skip(15).ToList(), Harness.ExtractInNewWindow(Harness.Gelbeseiten, "http://www.gelbeseiten.de/suche/handwerk/nrw?position=16"), check);

            // A predefined category replaces the one of the page.
            AppSettings settings = new AppSettings();
            settings.CustomCategoriesList.Add("Handwerker");
            using (VelteNexForm form = Harness.OpenForm(settings))
            {
                Harness.Get<ComboBox>(form, "cbCategory").SelectedIndex = 1;
                DataTable rows = Harness.Extract(form, Harness.Gelbeseiten, GelbeseitenUrl, endPage: 1);
                Assert.Equal(15, rows.Rows.Count);
                Assert.All(rows.Rows.Cast<DataRow>(), row => Assert.Equal("Handwerker", row["Category"]));
                form.Close();
            }
        }

        [Fact]
        public void PsychologytodayBringsEveryContactOfItsPagesWithItsProfileFromTheStartPage()
        {
            string nl = Environment.NewLine;
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                Assert.Equal(b["company"], row["Company"]);
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["fax"], row["Fax"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal("Caring " + b["category"].ToLower() + " help in " + b["city"] + ".", row["ServiceOrProductDescription"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal(b["state"], row["State"]);
                Assert.Equal(b["zip"], row["Zip"]);
                Assert.Equal("USA", row["Country"]);
                // Read from the profile page, fetched with HttpClient.
                string profile = "http://www.psychologytoday.com/us/therapists/germany/" + (b["first"] + "-" + b["last"]).ToLower() + "/" + b["id"];
                Assert.Equal(profile, row["NoteAboutContact"]);
                Assert.Equal(b["street"], row["Address"]);
                Assert.Equal(b["first"] + " " + b["last"], row["ContactName"]);
                Assert.Equal(b["company"] + " Practice" + nl + b["city"] + " Health Centre", row["BuildingName"]);
                Assert.Equal("Mon-Fri 9:00-17:00" + nl + "Sat 10:00-13:00", row["BusinessOurs"]);
                Assert.Equal(b["category"] + nl + "Stress & Anxiety", row["Department"]);
                Assert.Equal(b["state"], row["County"]);
                Assert.Equal(b["first"] + " " + b["last"], row["MarketingResponsableName"]);
            };
            AssertSite(Harness.Psychologytoday, PsychologytodayUrl, "PT", 20, check);
            // A list of one page: no page links.
            Harness.AssertRows(Contacts("pt_list('Berlin')"), Harness.ExtractInNewWindow(Harness.Psychologytoday, PsychologytodayUrl + "?city=Berlin"), check);
        }

        [Fact]
        public void JigsawBringsEveryContactOfItsPagesFromTheirContactPagesFromTheStartPage()
        {
            string[] titles = { "Owner", "Managing Director", "Office Manager" };
            AssertSite(Harness.Jigsaw, JigsawUrl, "JS", 10, (b, row) =>
            {
                int id = int.Parse(b["id"]);
                Assert.Equal(b["company"], row["Company"]);
                Assert.Equal(b["first"], row["FirstName"]);
                Assert.Equal(b["last"], row["LastName"]);
                Assert.Equal(b["first"] + " " + b["last"], row["ContactName"]);
                Assert.Equal(titles[id % 3], row["Title"]);
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["email"], row["EmailAddress"]);
                Assert.Equal(b["street"], row["Address"]);
                Assert.Equal("Suite " + (id - 900), row["Address2"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal(b["zip"], row["Zip"]);
                Assert.Equal(b["state"], row["State"]);
                Assert.Equal("Germany", row["Country"]);
                Assert.Equal(b["website"], row["URL"]);
            });
            // A page visit delay of 2 s is each contact page's wait, not the whole page's.
            AppSettings delay = new AppSettings { EnableWebPageVisitCustomDelayInSec = true, WebPageVisitCustomDelayInSec = 2 };
            Assert.Equal(Contacts("JS").Take(10).Select(b => b["company"]),
                Harness.ExtractInNewWindow(Harness.Jigsaw, JigsawUrl, endPage: 1, settings: delay).Rows.Cast<DataRow>().Select(row => (string)row["Company"]));
        }

        [Fact]
        public void PaginebiancheBringsEveryContactOfItsPagesFromTheStartPage()
        {
            Action<Dictionary<string, string>, DataRow> check = (b, row) =>
            {
                // Some names are links on the page: those are read by the script's Other1.
                Assert.Equal(b["last"] + " " + b["first"], row["ContactName"]);
                Assert.Equal(b["first"], row["FirstName"]);
                Assert.Equal(b["last"], row["LastName"]);
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["street"], row["Address"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal(b["zip"], row["Zip"]);
                Assert.Equal(b["state"], row["State"]);
                Assert.Equal("Italia", row["Country"]);
            };
            AssertSite(Harness.Paginebianche, PaginebiancheUrl, "PB", 10, check);
            // Five to a page, as the address asks (mr=5), with no page-size line on the page.
            Harness.AssertRows(Contacts("PB"), Harness.ExtractInNewWindow(Harness.Paginebianche, PaginebiancheUrl + "&mr=5"), check);
            // A list of one page, which has no pager link.
            Harness.AssertRows(Harness.Listings("[b for b in sites_a.PB if b['category'] == 'Garage']"),
                Harness.ExtractInNewWindow(Harness.Paginebianche, "http://www.paginebianche.it/ricerca?qs=Garage&dv=italia"), check);
        }

        [Fact]
        public void InfobelBringsEveryContactOfItsPagesFromTheStartPage()
        {
            AssertSite(Harness.Infobel, InfobelUrl, "IB", 5, (b, row) =>
            {
                Assert.Equal(b["first"] + " " + b["last"], row["ContactName"]);
                Assert.Equal(b["phone"], row["Telephone1"]);
                Assert.Equal(b["website"], row["URL"]);
                Assert.Equal(b["category"], row["Category"]);
                Assert.Equal(b["street"], row["Address"]);
                Assert.Equal(b["city"], row["City"]);
                Assert.Equal(b["zip"], row["Zip"]);
                // The country is the one of the search address.
                Assert.Equal("germany", row["Country"]);
            });
        }

        [Fact]
        public void EndPageCurrentPageOnlyAndContactLimitBoundTheExtraction()
        {
            List<Dictionary<string, string>> contacts = Contacts("PB");
            Action<IEnumerable<Dictionary<string, string>>, DataTable> assertNames = (expected, rows) =>
                Assert.Equal(expected.Select(b => b["last"] + " " + b["first"]), rows.Rows.Cast<DataRow>().Select(row => (string)row["ContactName"]));

            // Pages 1 to 2 of 3.
            assertNames(contacts.Take(20), Harness.ExtractInNewWindow(Harness.Paginebianche, PaginebiancheUrl, endPage: 2));
            // Page 2 alone, by start and end page.
            assertNames(contacts.Skip(10).Take(10), Harness.ExtractInNewWindow(Harness.Paginebianche, PaginebiancheUrl, startPage: 2, endPage: 2));
            // The page shown in the browser (page 3) alone.
            assertNames(contacts.Skip(20), Harness.ExtractInNewWindow(Harness.Paginebianche, PaginebiancheUrl + "&p=3", currentPageOnly: true));
            // The first 5 contacts: the limit ends the job.
            AppSettings limit = new AppSettings { enableMaximunSearchPerKeyword = true, MaximumSearchPerKeyword = 5 };
            assertNames(contacts.Take(5), Harness.ExtractInNewWindow(Harness.Paginebianche, PaginebiancheUrl, settings: limit));
        }
    }
}
