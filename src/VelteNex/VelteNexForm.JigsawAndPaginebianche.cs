/*
 * Extracts contact records from two directory sites by driving the form's web browser and matching
 * page HTML against regex patterns held in script objects. Both methods read the browser's HTML
 * through Invoke and build a page URL template with a {0} placeholder. They work out the page
 * count from a total-contacts match, then loop page by page: navigate with GetNextPage, poll until
 * loading settles or a time budget runs out, and fill the shared contactInfo field for each
 * contact. The first method opens each contact's own page before reading its fields, while the
 * second reads fields from blocks on the results page itself. Both use the form's job-control
 * fields (CancelJob, JobIsPaused, EndPage, totalPagesVisited, the contact limit). They return true
 * when the page range is done and false on cancel, end page, contact limit or a caught exception.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using System.Web;
using System.Linq;
using DaldaZa;
namespace VelteNex
    {
    /// <summary>
    /// VelteNex Form Allows extraction of data
    /// </summary>
    public partial class VelteNexForm : Form
    {
        #region - Extract -  Jigsaw

        /// <summary>
        /// Begin the Extraction of data from Jigsaw pages
        /// </summary>
        private bool SearchJigSawPages(bool extractOnlyCurrentPage)
        {
            // The outer try covers setup and the whole loop; each page's navigation has its own
            // inner try further down, so a failed load only empties that page.
            try
            {


                // The starting HTML is whatever the browser shows now; it feeds the count and
                // pager matches below, and in single-page mode it is the page whose contacts are
                // read.
                string pageContentNext = webBrowser.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();

                string pageURLWithPageNbr = webBrowser.Invoke(new getHtmlSourceDelegate(this.GetCurrentURL)).ToString();

                // Contact section
                Regex cRegEx = new Regex(myRegexScript.YellowPagesRegexes[23].Items, RegexOptions.Singleline);

                Regex rgTotalReg = new Regex(myRegexScript.YellowPagesRegexes[23].TotalContactReg, RegexOptions.Singleline);
                Regex rgPagesReg = new Regex(myRegexScript.YellowPagesRegexes[23].Pages, RegexOptions.Singleline);
                Regex rgCurrentPagesReg = new Regex(myRegexScript.YellowPagesRegexes[23].CurrentPages, RegexOptions.Singleline);

                // Every pattern comes from entry 23, but several property names do not match the
                // field they fill (state uses Address2Reg, city CityStateZip, country URLSufix,
                // first name URLPrefix2, last name URLLocation2, title URLLocation3), so go by the
                // variable each Regex is stored in. Singleline lets . cross line breaks in the
                // HTML.
                Regex rgPhoneReg = new Regex(myRegexScript.YellowPagesRegexes[23].Phone, RegexOptions.Singleline);
                Regex rgCompanyNameReg = new Regex(myRegexScript.YellowPagesRegexes[23].CompanyName, RegexOptions.Singleline);
                Regex rgZipCodeReg = new Regex(myRegexScript.YellowPagesRegexes[23].ZipCodeReg, RegexOptions.Singleline);
                Regex rgStateReg = new Regex(myRegexScript.YellowPagesRegexes[23].Address2Reg, RegexOptions.Singleline);
                Regex rgCityReg = new Regex(myRegexScript.YellowPagesRegexes[23].CityStateZip, RegexOptions.Singleline);
                Regex rgCountryReg = new Regex(myRegexScript.YellowPagesRegexes[23].URLSufix, RegexOptions.Singleline);

                Regex rgURLReg = new Regex(myRegexScript.YellowPagesRegexes[23].WebSiteReg, RegexOptions.Singleline);
                Regex rgWebsiteReg = new Regex(myRegexScript.YellowPagesRegexes[23].WebSiteReg, RegexOptions.Singleline);

                Regex rgEmailReg = new Regex(myRegexScript.YellowPagesRegexes[23].EmailAddressReg, RegexOptions.Singleline);
                Regex rgAddress1Reg = new Regex(myRegexScript.YellowPagesRegexes[23].AddressReg, RegexOptions.Singleline);
                Regex rgAddress2Reg = new Regex(myRegexScript.YellowPagesRegexes[23].Address1Reg, RegexOptions.Singleline);

                Regex rgNameReg = new Regex(myRegexScript.YellowPagesRegexes[23].URLPrefix2, RegexOptions.Singleline);
                Regex rgLastNameReg = new Regex(myRegexScript.YellowPagesRegexes[23].URLLocation2, RegexOptions.Singleline);
                Regex rgTitleReg = new Regex(myRegexScript.YellowPagesRegexes[23].URLLocation3, RegexOptions.Singleline);

                // Group 1 of this pattern is the pager link that becomes the page URL template
                // below.
                Regex rgnextPageRef = new Regex(myRegexScript.YellowPagesRegexes[23].URLLocation4, RegexOptions.Singleline);


                // These three matches run on the starting HTML only; group 1 of each is parsed
                // with thousands commas removed, e.g. "1,250" gives 1250.
                Match totalFound = rgTotalReg.Match(pageContentNext);
                Match pagesFound = rgPagesReg.Match(pageContentNext);
                Match currentpagesFound = rgCurrentPagesReg.Match(pageContentNext);

                int totalPages = 1; int startPage = 1;
                // int.TryParse writes 0 when the start box is not a number, so startPage is then
                // 0, not 1.
                int.TryParse(txtStartPage.Text, out startPage);
                // 200 is the page size used when the page-size match fails.
                int ContactToShowPerPage = 200;

                int pageLoopBound = 30;

                int pageNumber = 1;

                if (currentpagesFound.Success)
                {
                    // A failed parse leaves 0 here; the check further down turns any value below 1
                    // into 1.
                    int.TryParse(currentpagesFound.Groups[1].Value.Replace(",", "").Trim(), out pageNumber);
                }
                else pageNumber = 1;

                if (pagesFound.Success)
                {
                    int.TryParse(pagesFound.Groups[1].Value.Replace(",", "").Trim(), out ContactToShowPerPage);
                }

                int total = 0;

                if (totalFound.Success)
                {
                    int.TryParse(totalFound.Groups[1].Value.Replace(",", "").Trim(), out total);


                    // Example: 450 contacts at 200 per page gives 450 / 200, rounded up, = 3 pages,
                    // and 400 gives 2. With no total match, totalPages stays 1.
                    if (total >= 1)
                        totalPages = (total + ContactToShowPerPage - 1) / ContactToShowPerPage;


                }
                else
                {
                }

                string NicheProductOrTitle = "";
                string nextPageLocation = "https://www.jigsaw.com/SearchAcrossCompanies.xhtml?opCode=refresh&rpage={0}&mode=0&order=0&orderby=0&cnTitle=" + NicheProductOrTitle + "&cnDead=false&cnExOwned=true&count=0&screenNameType=0&screenName=&omitScreenNameType=0&rowsPerPage=200";



                // The template is the pager link from the HTML. With no "&rpage=" one is appended;
                // otherwise the current page number becomes {0}, e.g. "…&rpage=3&mode=0" on page 3
                // turns into "…&rpage={0}&mode=0". The number in the link must equal pageNumber
                // for that replacement to happen.
                nextPageLocation = GetContactItem(rgnextPageRef, ref pageContentNext, 1).Trim();
                if (!nextPageLocation.Contains("&rpage=") ) nextPageLocation += "&rpage={0}";
                else  nextPageLocation = nextPageLocation.Replace("&rpage=" + pageNumber.ToString(), "&rpage={0}");

                if (!(pageNumber > 0)) pageNumber = 1;

                // From here on, pageLoopBound holds the page count and bounds the page loop.
                pageLoopBound = totalPages;

                // A non-positive page count gives a bound of 0, so the loop makes a single pass.
                if (!(pageLoopBound > 0)) pageLoopBound = 0;

                if (!(totalPages > 0)) totalPages = 1;

                int contactCount = 0;

                LogTotalPagesAndContactsFound(totalPages, total);

                // startPageReached records whether the jump to the start page is done; it is true
                // from the outset when the browser already shows the start page.
                bool startPageReached = false;
                if (startPage == pageNumber) startPageReached = true;
                // Wait budget in milliseconds for one page load: 20000 by default, or the custom
                // delay in seconds times 1000, e.g. 5 s gives 5000 ms, which is 20 polls of 250
                // ms.
                int maxBufferForSlowInternet = 20000;
                if (mySetting.EnableWebPageVisitCustomDelayInSec == true)
                {
                    maxBufferForSlowInternet = mySetting.WebPageVisitCustomDelayInSec * 1000;
                }





                // EndPage is a form field; a non-numeric end box leaves it 0.
                int.TryParse(txtEndPage.Text, out EndPage);

                // Runs at most pageLoopBound + 1 passes. Each pass loads one results page, then
                // walks its contacts.
                for (int pageCtr = 0; pageCtr <= pageLoopBound; pageCtr++)
                {


                    // Example: with 3 pages and pageNumber starting at 1, passes load pages 1, 2
                    // and 3; on the fourth pass pageNumber is 4 and the method returns true.
                    // Single-page mode skips this bound.
                    if (pageNumber > pageLoopBound && !extractOnlyCurrentPage)
                        return true;

                    // Example: with the end-page box checked and EndPage 5, page 5 is still
                    // extracted; when pageNumber reaches 6 the method sets EndPageReach and
                    // returns false.
                    if (checkEditUseEndPage.Checked == true && pageNumber > EndPage)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    if (CancelJob)
                        return false;



                    // While paused, the loop waits on resumeEvent for up to 2 s at a time and
                    // rechecks JobIsPaused and CancelJob after each wait, so a cancel during a
                    // pause ends the run within about 2 s.
                    if (JobIsPaused) LogMessagePause();
                    while (JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);

                        if (CancelJob)
                            return false;
                    }

                    // totalPagesVisited is a form field that keeps its value across calls; once it
                    // reaches the configured count the thread sleeps MakePauseDelayInSecond
                    // seconds and the count restarts at 0. It counts results pages only, not
                    // contact pages.
                    if (mySetting.MakeApauseAfterVisited)
                    {
                        if (totalPagesVisited >= mySetting.MakePauseAfterTotalPages)
                        {
                            LogTotalVisitedPageReachBeforeDelay();
                            System.Threading.Thread.Sleep((mySetting.MakePauseDelayInSecond) * 1000);
                            totalPagesVisited = 0;
                        }
                    }
                    try
                    {
                        // If the template still holds the literal number of the page before this
                        // one, that number becomes {0}.
                        if (nextPageLocation.Contains("&rpage=" + (pageNumber - 1).ToString()))
                            nextPageLocation = nextPageLocation.Replace("&rpage=" + (pageNumber - 1).ToString(), "&rpage={0}");

                        // Example: template "…&rpage={0}…" with pageNumber 4 gives "…&rpage=4…".
                        string nex = string.Format(nextPageLocation, pageNumber);
                        if (!extractOnlyCurrentPage)
                        {
                            // GetPageDetail is false while a results page loads and is set true
                            // before contact pages are opened.
                            GetPageDetail = false;
                            // On the first pass, when the browser is not on the start page, it
                            // jumps straight to startPage. Pages before it are skipped.
                            if (startPage != pageNumber && startPageReached == false)
                            {

                                // NavigationIsInProgress is set before the navigation call so the
                                // wait loop below has something to wait on.
                                NavigationIsInProgress = true;
                                startPageReached = true;
                                pageNumber = startPage;
                                // nex is built again from the start page; the one built above is
                                // for the page shown before the jump.
                                nex = string.Format(nextPageLocation, pageNumber);

                                pageIsStillLoading = 0;
                                // GetNextPage runs through this.Invoke on the form's thread;
                                // pageIsStillLoading is reset to 0 first so the wait loop's count
                                // starts fresh.
                                this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { nex });
                                LogCurrentPage(pageNumber, totalPages);
                            }
                            else
                            {
                                NavigationIsInProgress = false;
                                // When the browser already shows the start page on the first pass,
                                // no navigation happens and the HTML read below is the current
                                // page.
                                if (startPage != pageNumber)
                                {
                                    NavigationIsInProgress = true;
                                    pageIsStillLoading = 0;
                                    this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { nex });
                                    LogCurrentPage(pageNumber, totalPages);
                                }
                            }

                            // Polls every 250 ms, pumping messages with DoEvents so the browser
                            // can progress. It ends when NavigationIsInProgress turns false,
                            // pageIsStillLoading reaches 3, or the budget runs out; 20000 ms
                            // allows at most 80 polls.
                            while (NavigationIsInProgress)
                            {
                                maxBufferForSlowInternet -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3) break;
                                if (maxBufferForSlowInternet <= 0) break;
                            }

                            // The HTML is read after the wait whether or not the load finished, so
                            // a page that ran out of time is parsed as it stands.
                            pageContentNext = this.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();

                            // The budget is reset to the custom delay when it is on, else 20000 ms.
                            maxBufferForSlowInternet = mySetting.EnableWebPageVisitCustomDelayInSec ? mySetting.WebPageVisitCustomDelayInSec * 1000 : 20000;
                        }
                    }

                    catch (Exception exp)
                    { WriteLogLine(exp.Message); pageContentNext = ""; }

                    // Both counters advance even when navigation threw; from here pageNumber names
                    // the next page to load.
                    totalPagesVisited++;
                    pageNumber++;


                    // Empty HTML, including after a caught navigation error, skips parsing, and
                    // the loop goes on to the next page.
                    if (String.IsNullOrEmpty(pageContentNext))
                    {
                    }
                    else
                    {
                        // The matches are taken from the results page before pageContentNext is
                        // overwritten by each contact page, so the walk over them is not affected
                        // by those loads.
                        MatchCollection cMatches = cRegEx.Matches(pageContentNext);

                        GetPageDetail = true;
                        foreach (Match cMatch in cMatches)
                        {
                            contactInfo = new ResultItemEventArgs();

                            // Group 1 of each match is the link to the contact's own page, which
                            // is loaded before any field is read.
                            string contactLink = cMatch.Groups[1].Value;

                            Application.DoEvents();
                            pageIsStillLoading = 0;
                            // Each contact costs one navigation and one wait, and neither counts
                            // toward totalPagesVisited.
                            this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { contactLink });

                            while (NavigationIsInProgress)
                            {
                                maxBufferForSlowInternet -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3) break;
                                if (maxBufferForSlowInternet <= 0) break;
                            }

                            // From here pageContentNext holds the contact page; every field below
                            // is matched against it, passed by ref to GetContactItem.
                            pageContentNext = this.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();

                            // The budget is reset after each contact's wait too, so every contact
                            // page gets the whole wait.
                            maxBufferForSlowInternet = mySetting.EnableWebPageVisitCustomDelayInSec ? mySetting.WebPageVisitCustomDelayInSec * 1000 : 20000;


                            // Company and first name have "&amp;" decoded to "&".
                            contactInfo.Company = GetContactItem(rgCompanyNameReg, ref pageContentNext, 1).Replace("&amp;", "&").Trim();

                            contactInfo.FirstName = GetContactItem(rgNameReg, ref pageContentNext, 1).Replace("&amp;", "&").Trim();

                            contactInfo.Email = GetContactItem(rgEmailReg, ref pageContentNext, 1).Trim();

                            contactInfo.LastName = GetContactItem(rgLastNameReg, ref pageContentNext, 1).Trim();

                            // ContactName joins the two parts with a space, e.g. "Ann" and "Lee"
                            // give "Ann Lee"; when both are empty it is a single space.
                            contactInfo.ContactName = contactInfo.FirstName + " " + contactInfo.LastName;

                            contactInfo.Title = GetContactItem(rgTitleReg, ref pageContentNext, 1).Trim();

                            contactInfo.Tel = GetContactItem(rgPhoneReg, ref pageContentNext, 1).Trim();

                            // Address, city, zip, state, country and website lose newlines and
                            // tabs before trimming, so a value spread over several HTML lines
                            // comes out on one line.
                            contactInfo.Address1 = GetContactItem(rgAddress1Reg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.Address2 = GetContactItem(rgAddress2Reg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.City = GetContactItem(rgCityReg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.ZipCode = GetContactItem(rgZipCodeReg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.State = GetContactItem(rgStateReg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.Country = GetContactItem(rgCountryReg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();



                            contactInfo.Website = GetContactItem(rgWebsiteReg, ref pageContentNext, 1).Replace("\n", "").Replace("\t", "").Trim();


                            // contactInfo is a form field, not a local; it is filled completely
                            // before the log call and before NewContactAdded is raised.
                            LogImportInfo(contactInfo.Tel);
                            contactCount++;
                            NewContactAdded = true;
                            // maximumContactToExtractReached can already be true when this contact
                            // is reached, and then the run stops after it. Otherwise the limit is
                            // tested after counting: with MaxContactToExtract 50, the 50th contact
                            // sets the flag, raises CancelJob and returns false.
                            if (maximumContactToExtractReached)
                            {
                                CancelJob = true;
                                return false;
                            }
                            if (contactCount >= MaxContactToExtract)
                            {
                                maximumContactToExtractReached = true;
                                CancelJob = true;
                                return false;
                            }
                            if (CancelJob)
                                return false;



                        }



                        // Single-page mode returns true after the first page whose HTML was not
                        // empty.
                        if (extractOnlyCurrentPage)
                            return true;
                    }


                }

            }
            catch (Exception ex)
            {
                // Any failure outside the per-page try, including a bad regex pattern, is logged
                // and ends the run with false.
                WriteLogLine(ex.Message);
                return false;
            }



            // Reached when every pass ran without an early return.
            return true;
        }

        /// <summary>
        /// Extracts contacts from the second directory site using entry 4 of the white-pages regex
        /// script. It never opens contact pages: every field is matched inside one contact block of
        /// the results page. The loop always starts at the start-box page rather than the page the
        /// browser shows.
        /// </summary>
        private bool SearchPaginebianchePages(bool extractOnlyCurrentPage)
        {
            try
            {


                // The starting HTML supplies the pager link, the page-size override and the
                // total-contacts match.
                string pageContentNext = webBrowser.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();




                // Contact section
                Regex cRegEx = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].AllContactsSection, RegexOptions.Singleline);

                // busRegEx splits a results page into contact blocks (group 1); the field patterns
                // after it each run inside one block.
                Regex busRegEx = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].ContactSection, RegexOptions.Singleline);
                Regex fullNameRegEx = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].FullName, RegexOptions.Singleline);
                Regex telRegEx = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].Telephone, RegexOptions.Singleline);
                Regex addrRegEx = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].Address, RegexOptions.Singleline);
                Regex city_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].City, RegexOptions.Singleline);
                Regex zip_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].ZipCode, RegexOptions.Singleline);
                Regex stateOrProv_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].StateOrProvince, RegexOptions.Singleline);
                Regex other1_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].Other1, RegexOptions.Singleline);
                Regex other2_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].Other2, RegexOptions.Singleline);
                
                Regex curPag_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].CurrentPages, RegexOptions.Singleline);
                Regex totalPag_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].TotalContact, RegexOptions.Singleline);

                Regex firstName_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].FirstName, RegexOptions.Singleline);
                Regex lastName_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].LastName, RegexOptions.Singleline);
                Regex nextPage_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].NextPage, RegexOptions.Singleline);
                Regex other3_Reg = new Regex(myWhitePagesRegexScript.WhitePagesRegexes[4].Other3, RegexOptions.Singleline);

                // These matches read the starting HTML only.
                Match curPag_Found = curPag_Reg.Match(pageContentNext);
                Match totalPag_Found = totalPag_Reg.Match(pageContentNext);
                
                Match other3_Found = other3_Reg.Match(pageContentNext);


                int totalPages = 1; int startPage = 1;
                int.TryParse(txtStartPage.Text, out startPage);

                int pageLoopBound = 30;

                int pageNumber = 1;


                // The pager link from the HTML is relative, so it is appended to the site root to
                // form base_Str.
                string nextPageLocation = GetContactItem(nextPage_Reg, ref pageContentNext, 1).Trim();

                string base_Str = "http://www.paginebianche.it/" + nextPageLocation;

                // indexFound marks where "p=" starts; the template below keeps everything before
                // it, e.g. base "…&mr=50&p=2" becomes "…&mr=50&p={0}".
                int indexFound = base_Str.IndexOf("p=");

                // i_mr first holds the index of "mr=" and then its value, e.g. "…&mr=50&p=2"
                // yields the digits "50", so 50 contacts per page.
                int i_mr = base_Str.IndexOf("mr=");
                // The page size is the number after "mr="; when "mr=" is absent, 20 is used. A
                // match from other3 below replaces it.
                if (i_mr == (-1)) i_mr = 20;
                else int.TryParse(Regex.Match(base_Str.Substring(i_mr + 3), "^\\d+").Value, out i_mr);

                // The URL up to "p=" becomes the template. Without "p=" (a list of one page has no
                // pager link) the page shown in the browser is the one page.
                string url_Str = indexFound == (-1) ? webBrowser.Invoke(new getHtmlSourceDelegate(this.GetCurrentURL)).ToString() : base_Str.Substring(0, indexFound) + "p={0}";


                // When other3 matches, its group 1 replaces the page size read from the link.
                if (other3_Found.Success)
                {
                    int.TryParse(other3_Found.Groups[1].Value, out i_mr);
                }

                // This page number is replaced by startPage further down, so it does not choose
                // the first page loaded.
                if (curPag_Found.Success)
                {
                    int.TryParse(curPag_Found.Groups[1].Value, out pageNumber);
                }

                int total = 0;

                if (totalPag_Found.Success)
                {
                    int.TryParse(totalPag_Found.Groups[1].Value, out total);


                    // Example: 45 contacts at 20 per page give 45 / 20 = 2, and 2 * 20 = 40 < 45
                    // adds one, for 3 pages; 40 contacts give exactly 2. The round-up test also
                    // runs when total is 0, where it leaves totalPages at 1.
                    if (total >= 1)
                        totalPages = (total / i_mr) ;

                    if (totalPages*i_mr < total) totalPages ++ ;


                }
                else
                {
                }

                string str_Start = base_Str.Substring(0, (indexFound + 3)) + "{0}";

                if (!(pageNumber > 0)) pageNumber = 1;

                // pageLoopBound starts as the page count; it is shortened below once the start
                // page is known.
                pageLoopBound = totalPages;

                if (!(pageLoopBound > 0)) pageLoopBound = 0;

                if (!(totalPages > 0)) totalPages = 1;

                int contactCount = 0;

                LogTotalPagesAndContactsFound(totalPages, total);

                int maxBufferForSlowInternet = 20000;
                if (mySetting.EnableWebPageVisitCustomDelayInSec == true)
                {
                    maxBufferForSlowInternet = mySetting.WebPageVisitCustomDelayInSec * 1000;
                }





                int.TryParse(txtEndPage.Text, out EndPage);

                // The first page loaded is always the start box value; TryParse leaves 0 when the
                // box is not a number.
                pageNumber = startPage;

                // Example: 10 pages starting at page 4 give a bound of 6, so passes 0 to 6 load
                // pages 4 to 10 and the loop ends. Starting at page 1 keeps the bound at 10: pages
                // 1 to 10 load, then page 11 exceeds totalPages and the method returns true.
                if (pageNumber > 1 && pageLoopBound > pageNumber)
                    pageLoopBound = pageLoopBound - pageNumber;

                for (int pageCtr = 0; pageCtr <= pageLoopBound; pageCtr++)
                {


                    // The exit compares against totalPages, not pageLoopBound, because the bound
                    // was shortened by the start page.
                    if (pageNumber > totalPages && !extractOnlyCurrentPage)
                        return true;

                    // End-page, cancel, pause and pause-after-N-pages handling work as in the
                    // first method, on the same form fields.
                    if (checkEditUseEndPage.Checked == true && pageNumber > EndPage)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    if (CancelJob)
                        return false;



                    if (JobIsPaused) LogMessagePause();
                    while (JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);

                        if (CancelJob)
                            return false;
                    }

                    if (mySetting.MakeApauseAfterVisited)
                    {
                        if (totalPagesVisited >= mySetting.MakePauseAfterTotalPages)
                        {
                            LogTotalVisitedPageReachBeforeDelay();
                            System.Threading.Thread.Sleep((mySetting.MakePauseDelayInSecond) * 1000);
                            totalPagesVisited = 0;
                        }
                    }
                    try
                    {

                        // Example: template "…&p={0}" with pageNumber 3 gives "…&p=3". When the
                        // link had no "p=", the template is the browser's current URL with no
                        // placeholder, and Format returns it unchanged.
                        string nex = string.Format(url_Str, pageNumber);
                        // Every pass navigates, the first included, even when the browser already
                        // shows that page; single-page mode skips navigation and parses the
                        // starting HTML.
                        if (!extractOnlyCurrentPage)
                        {
                                NavigationIsInProgress = false;


                                NavigationIsInProgress = true;
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { nex });
                                LogCurrentPage(pageNumber, totalPages);

                                // Same wait as the first method: 250 ms polls until the flag
                                // clears, pageIsStillLoading reaches 3, or the budget is spent.
                                while (NavigationIsInProgress)
                                {
                                    maxBufferForSlowInternet -= 250;
                                    Thread.Sleep(250);
                                    Application.DoEvents();
                                    if (pageIsStillLoading >= 3) break;
                                    if (maxBufferForSlowInternet <= 0) break;
                                }

                                pageContentNext = this.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();

                                // The budget is reset to the custom delay when it is on, else 20000 ms.
                                maxBufferForSlowInternet = mySetting.EnableWebPageVisitCustomDelayInSec ? mySetting.WebPageVisitCustomDelayInSec * 1000 : 20000;
                           
                        }
                    }

                    catch (Exception exp)
                    { WriteLogLine(exp.Message); pageContentNext = ""; }

                    // Both counters advance even when navigation threw; from here pageNumber names
                    // the next page.
                    totalPagesVisited++;
                    pageNumber++;


                    if (String.IsNullOrEmpty(pageContentNext))
                    {
                    }
                    else
                    {
                        // Contacts are parsed from the results page itself; each match's group 1
                        // is one contact block, passed by ref to GetContactItem for every field.
                        MatchCollection cMatches = busRegEx.Matches(pageContentNext);

                        foreach (Match cMatch in cMatches)
                        {
                            contactInfo = new ResultItemEventArgs();

                            string contactBlock = cMatch.Groups[1].Value;

                            string cont_Name = GetContactItem(fullNameRegEx, ref contactBlock, 1).Trim();

                            // When the full-name match still contains an href, the name sits
                            // inside a link, and the other1 pattern reads it from the block
                            // instead.
                            if (cont_Name.Contains("href")) cont_Name = GetContactItem(other1_Reg, ref contactBlock, 1).Trim();

                            contactInfo.ContactName = cont_Name;

                            string tel_Str = GetContactItem(telRegEx, ref contactBlock, 1).Trim();

                            contactInfo.Tel = tel_Str;

                            // Country is fixed for every contact from this site.
                            contactInfo.Country = "Italia";

                            contactInfo.FirstName = GetContactItem(firstName_Reg, ref contactBlock, 1).Trim();

                            
                            contactInfo.LastName = GetContactItem(lastName_Reg, ref contactBlock, 1).Trim();

                            string address_Str = GetContactItem(addrRegEx, ref contactBlock, 1).Replace("\n", "").Replace("\t", "").Trim();
                            string city_Str = GetContactItem(city_Reg, ref contactBlock, 1).Replace("\n", "").Replace("\t", "").Trim();
                            string zipCode_Str = GetContactItem(zip_Reg, ref contactBlock, 1).Replace("\n", "").Replace("\t", "").Trim();
                            // The province also loses its parentheses, e.g. "(AB)" gives "AB".
                            string stateOrProv_Str = GetContactItem(stateOrProv_Reg, ref contactBlock, 1).Replace("\n", "").Replace("\t", "").Replace("(","").Replace(")","").Trim();

                            contactInfo.Address1 = address_Str;
                            contactInfo.City = city_Str;
                            contactInfo.ZipCode = zipCode_Str;
                            contactInfo.State = stateOrProv_Str;



                            LogImportInfo(contactInfo.Tel);
                            contactCount++;
                            NewContactAdded = true;
                            // The limit works as in the first method: with MaxContactToExtract 50,
                            // the 50th contact raises CancelJob and returns false. This loop has
                            // no per-contact CancelJob test, so a cancel takes effect at the next
                            // page.
                            if (maximumContactToExtractReached)
                            {
                                CancelJob = true;
                                return false;
                            }
                            if (contactCount >= MaxContactToExtract)
                            {
                                maximumContactToExtractReached = true;
                                CancelJob = true;
                                return false;
                            }



                        }



                        // Single-page mode returns true after the first page whose HTML was not
                        // empty.
                        if (extractOnlyCurrentPage)
                            return true;
                    }


                }


                // Reached when all passes ran, e.g. after the last page of a shortened bound.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure outside the per-page try is logged and ends the run with false.
                WriteLogLine(ex.Message);
                return false;
            }


        }

        #endregion


    }
}
