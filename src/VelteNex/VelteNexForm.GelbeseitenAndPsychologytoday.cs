/*
 * Scrapes contact listings from two directory sites shown in the embedded web browser: a German
 * yellow-pages site in SearchGelbeseiten and a US therapist directory in SearchPsychologytodayCom.
 * Each method reads the browser's HTML through Invoke and builds its regexes from one entry of
 * myRegexScript.YellowPagesRegexes (28 and 29). It walks the result pages, waits for each
 * navigation, and turns every listing into a new ResultItemEventArgs held in the contactInfo
 * field, raising NewContactAdded after each one. Both methods share form state with the rest of
 * the form: CancelJob, JobIsPaused with resumeEvent, totalPagesVisited, NavigationIsInProgress,
 * pageIsStillLoading, EndPage and maximumContactToExtractReached. They return true when the pages
 * run out or a single-page run ends, and false on cancel, end page, contact limit or an uncaught
 * exception.
 */
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using QUARITIX.HttpLibrary;
using DaldaZa;
using DaldaZa.HttpLibrary;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace VelteNex
{
    public partial class VelteNexForm : System.Windows.Forms.Form
    {
        #region GelbeSeitenSearch

        /// <summary>
        /// Walks the result pages from the one shown in the browser to the last page, or reads only
        /// the shown page when extractOnlyCurrentPage is true. Each pass after the first navigates
        /// with the next-page link taken from the previous page's HTML, so pages are reached in
        /// order and never by number.
        /// </summary>
        private bool SearchGelbeseiten(bool extractOnlyCurrentPage)
        {
            try
            {
                // The browser is read through Invoke so that the HTML comes from the control's own
                // thread; the string is the starting page and is replaced after every pass.
                string content = webBrowser.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                // LoadScripts runs before any regex is built because every pattern below is read
                // from myRegexScript.
                LoadScripts();

                // Items captures one whole listing as group 1; every field regex below is then run
                // only on that fragment, while Pages, TotalContactReg, CurrentPages and the first
                // Category match run on the full page.
                Regex listItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].Items, RegexOptions.Singleline);
                Regex nextPageItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].Pages, RegexOptions.Singleline);

                Regex totalContactFoundReg = new Regex(myRegexScript.YellowPagesRegexes[28].TotalContactReg, RegexOptions.Singleline);
                Regex currentPageItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].CurrentPages, RegexOptions.Singleline);
                Regex categoryItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].Category, RegexOptions.Singleline);
                Regex phoneItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].Phone, RegexOptions.Singleline);
                Regex faxItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].FaxReg, RegexOptions.Singleline);
                Regex emailItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].EmailAddressReg, RegexOptions.Singleline);
                Regex nameItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].CompanyName, RegexOptions.Singleline);
                Regex address1ItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].AddressReg, RegexOptions.Singleline);
                Regex servicesItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].ServicesDescriptionPossibility_1, RegexOptions.Singleline);
                Regex webSiteItemReg = new Regex(myRegexScript.YellowPagesRegexes[28].WebSiteReg, RegexOptions.Singleline);
                

                // Page-level category, used only when no predefined category is set; each listing
                // reads its own category again further down.
                String predefinedCategory = GetContactItem(categoryItemReg, ref content, 1).Replace("&amp;", "&").Trim();

                if (UsePredefinedCategory) predefinedCategory = PredefinedCategory;

                Match currentPageMatch = currentPageItemReg.Match(content);
                Match totalContactMatch = totalContactFoundReg.Match(content);
                //pagecounter
                int maxPages = 0;
                int totalContactFound = 0;

                // The total is read from group 1 and apostrophes are stripped before parsing, so a
                // count written as 1'234 parses as 1234. If parsing fails, totalContactFound stays
                // 0 and maxPages stays 0.
                if (totalContactMatch.Success)
                {
                    string totalContactString = totalContactMatch.Groups[1].Value.Trim();
                    if (!string.IsNullOrEmpty(totalContactString))
                        totalContactString = totalContactString.Replace("'", "");
                    int.TryParse(totalContactString, out totalContactFound);
                    // Pages are counted at 15 listings each and rounded up: 47 contacts give 47 /
                    // 15 = 3, and since 3 * 15 = 45 is below 47, maxPages becomes 4.
                    maxPages = totalContactFound / 15;
                    if (maxPages * 15 < totalContactFound)
                        maxPages++;
                }

                int startPage = 1;

                // int.TryParse writes 0 on failure, so an empty or non-numeric start page becomes
                // 0 rather than the initial 1, which makes every page count as after the start
                // page.
                int.TryParse(txtStartPage.Text, out startPage);

                int NumPages = 30;


                int currentPage = 1;
                // The CurrentPages group is turned into a page number by the same 15-per-page
                // rule: 31 gives (31 + 14) / 15 = 3, and 1 stays 1. A failed parse gives 0, which
                // the next check raises to 1.
                int.TryParse(currentPageMatch.Groups[1].Value, out currentPage);
                if (currentPage > 1)
                    currentPage = (currentPage + 14) / 15;
                if (currentPage <= 0)
                    currentPage = 1;

                // NumPages starts as the page total and is raised to the shown page when no total
                // was found, so at least the shown page is read.
                NumPages = maxPages;
                // Without a total the page shown is still read.
                if (NumPages < currentPage)
                    NumPages = currentPage;
                // maxPages is kept at least 1 only for logging and LogCurrentPage; the loop bound
                // comes from NumPages.
                if (maxPages <= 0)
                    maxPages = 1;

                int contactsExtracted = 0;
                LogTotalPagesAndContactsFound(maxPages, totalContactFound);


                // Navigation wait budget in milliseconds: 1.5 seconds by default, or the custom
                // delay from the settings converted from seconds.
                int delayCounter = 1500;

                if (mySetting.EnableWebPageVisitCustomDelayInSec)
                    delayCounter = mySetting.WebPageVisitCustomDelayInSec * 1000;

                // EndPage is a form field, not a local; a failed parse sets it to 0, which with
                // the end-page box checked stops on the first pass.
                int.TryParse(txtEndPage.Text, out EndPage);


                // After this, NumPages holds max minus the shown page, and the loop runs NumPages
                // + 1 times: with max 4 and the shown page 2, NumPages is 2 and pages 2, 3 and 4
                // are visited.
                int max = NumPages;
                NumPages -= currentPage;

                // The start page typed by the user is kept here; the pages before it are stepped
                // through unread.
                int firstPageToRead = startPage;
                // startPage now equals the shown page, so the first pass reads the page already in
                // the browser and only later passes navigate.
                startPage = currentPage;
                for (int i = 0; i <= NumPages; i++)
                {
                    // Past the last counted page the search ends with true, unless only the
                    // current page is read.
                    if (currentPage > max)if(!extractOnlyCurrentPage)return true;
                    // The end page is checked before any work on the pass, so with EndPage 3 the
                    // pass for page 4 returns false and sets EndPageReach.
                    if (checkEditUseEndPage.Checked && EndPage < currentPage)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }
                    // Cancel is checked before and after the pause loop, so a cancel issued while
                    // paused ends the search without reading another page.
                    if (CancelJob) return false;
                    if (JobIsPaused) LogMessagePause();
                    // While paused the thread waits on resumeEvent in 2-second slices, which lets
                    // it notice a cancel even if the event is never set.
                    while (JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);
                        if (CancelJob) break;
                    }

                    if (CancelJob) return false;

                    // After MakePauseAfterTotalPages pages the thread sleeps for the configured
                    // seconds and resets the shared totalPagesVisited counter, so the pause
                    // repeats every that many pages across searches.
                    if (mySetting.MakeApauseAfterVisited)
                    {
                        if (!(totalPagesVisited < mySetting.MakePauseAfterTotalPages))
                        {
                            LogTotalVisitedPageReachBeforeDelay();
                            Thread.Sleep(mySetting.MakePauseDelayInSecond * 1000);
                            totalPagesVisited = 0;
                        }
                    }


                    try
                    {
                        // The next-page link is matched on the page read in the previous pass; if
                        // there is no match, group 1 is an empty string and that is passed to
                        // GetNextPage.
                        Match nextPagesMatching = nextPageItemReg.Match(content);
                        string nextLinks = nextPagesMatching.Groups[1].Value;


                        if(!extractOnlyCurrentPage)
                        {

                            // Only passes after the first navigate; on the first pass startPage
                            // equals currentPage and the shown page is used as it is.
                            if (startPage != currentPage)
                            {
                                pageIsStillLoading = 0;
                                // GetNextPage is called on the form's thread; pageIsStillLoading
                                // is cleared first so the wait below counts only this navigation.
                                this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { nextLinks });
                                LogCurrentPage(currentPage, maxPages);

                                
                                 // Wait till navigation
                                delayCounter = 1500;
                                if (mySetting.EnableWebPageVisitCustomDelayInSec)
                                    delayCounter = mySetting.WebPageVisitCustomDelayInSec * 1000;
                                // The wait polls every 250 ms and stops when navigation ends, when
                                // pageIsStillLoading reaches 3, or when the budget runs out: 1500
                                // ms allows at most six polls.
                                while (NavigationIsInProgress)
                                {
                                    delayCounter -= 250;
                                    Thread.Sleep(250);
                                    // DoEvents keeps the form's message loop running while this
                                    // thread sleeps, so browser callbacks can clear
                                    // NavigationIsInProgress.
                                    Application.DoEvents();
                                    if (pageIsStillLoading >= 3)
                                        break;
                                    if (delayCounter <= 0) break;
                                }
                                
                            }


                            // The HTML is read again on every pass, including the first, so
                            // content always reflects the browser after any navigation.
                            content = this.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                            delayCounter = 1500;
                            
                        }
                    }
                    catch(Exception ex)
                    {
                        // A failure while navigating or reading is logged and the pass continues
                        // with the content it already had, so the same page may be parsed again.
                        WriteLogLine(ex.Message);
                    }

                    // currentPage is advanced before the skip test, so the comparison uses the
                    // next page number: with a typed start page of 3, the passes for pages 1 and 2
                    // skip and page 3 is read.
                    totalPagesVisited++;
                    currentPage++;
                    if (currentPage <= firstPageToRead && !extractOnlyCurrentPage) continue;
                    // An empty read skips parsing for this pass but still counts it as visited.
                    if (string.IsNullOrEmpty(content)) continue;

                    MatchCollection matchUrls = listItemReg.Matches(content);
                    // A page with no listings ends the loop, and the search returns true below.
                    if (matchUrls.Count == 0)
                    {
                        LogImportInfo("No contacts found...");
                        break;
                    }

                    foreach (Match titleMatch in matchUrls)
                    {
                        contactInfo = new ResultItemEventArgs();
                        // Group 1 is the HTML of one listing; all field regexes below read from
                        // this fragment only.
                        string siteContent = titleMatch.Groups[1].Value;                        

                        contactInfo.Company = GetContactItem(nameItemReg, ref siteContent, 1).Replace("&amp;", "&").Trim();
                        contactInfo.Tel = GetContactItem(phoneItemReg, ref siteContent, 1).Trim();
                        // Country is fixed because the site lists only German entries in this
                        // scraper.
                        contactInfo.Country = "Deutschland";
                        // Services, email and website are cleaned the same way: line breaks become
                        // ", " and a fixed set of tags is removed, so other markup stays in the
                        // text.
                        contactInfo.Services = GetContactItem(servicesItemReg,ref siteContent,1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                        // A predefined category overrides every listing; otherwise each listing's
                        // own category match is used.
                        if (UsePredefinedCategory)
                            predefinedCategory = PredefinedCategory;
                        else predefinedCategory = GetContactItem(categoryItemReg, ref siteContent, 1).Replace("&amp;", "&").Trim();
                        contactInfo.Category = predefinedCategory;
                        contactInfo.Email = GetContactItem(emailItemReg, ref siteContent, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                        contactInfo.Website = GetContactItem(webSiteItemReg, ref siteContent, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                        // Line breaks and tabs are stripped so the comma split below sees one
                        // line.
                        string address1 = GetContactItem(address1ItemReg, ref siteContent, 1).Replace("\n", "").Replace("\t", "").Trim();

                        contactInfo.Address1 = address1;
                        if (!string.IsNullOrEmpty(address1))
                        {
                            // Zip and city are filled only when the address has exactly one comma
                            // and the part after it is at least five characters: "Street 1, 12345
                            // Town" gives ZipCode "12345" and City "Town". Any other shape leaves
                            // both unset.
                            string[] splittedAddress = address1.Split(new char[] { ',' });
                            if (splittedAddress.Length == 2)
                            {
                                string secondPart = splittedAddress[1].Trim();
                                if (secondPart.Length >= 5)
                                {
                                    contactInfo.ZipCode = secondPart.Substring(0, 5);
                                    contactInfo.City = secondPart.Substring(5).Trim();
                                }
                            }
                        }


                        // Fax gets the same line-break and tab stripping as the address.
                        string faxNumber = GetContactItem(faxItemReg, ref siteContent, 1).Replace("\n", "").Replace("\t", "").Trim();
                        contactInfo.Fax = faxNumber;

                        // The contact is counted and flagged as added before the limit checks, so
                        // the contact that reaches the limit is still reported.
                        LogImportInfo(contactInfo.Tel);
                        contactsExtracted++;
                        NewContactAdded = true;
                        // A limit already reached, for example by an earlier run, cancels the job
                        // at the first listing read here.
                        if (maximumContactToExtractReached)
                        {
                            CancelJob = true;
                            return false;
                        }
                        // contactsExtracted counts only this call, so with MaxContactToExtract 10
                        // the tenth listing read here sets the shared flag, cancels the job and
                        // returns false.
                        if (contactsExtracted >= MaxContactToExtract)
                        {
                            maximumContactToExtractReached = true;
                            CancelJob = true;
                            return false;
                        }
                    }
                    // In single-page mode the search ends after the listings of the first pass.
                    if (extractOnlyCurrentPage) return true;
                }

                

                // Reached when the loop runs out of passes or breaks on an empty page.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception outside the per-page try block ends the search with false, and its
                // message is logged.
                WriteLogLine(ex.Message);
                return false;
            }
        }

        #endregion

        #region Search Psychologytodaycom

        /// <summary>
        /// Walks result pages by number on the site shown in the browser, and for each listing also
        /// downloads its details page over HTTP to fill the remaining fields. Unlike
        /// SearchGelbeseiten, every pass navigates by building the page link from the page number,
        /// so the loop can start at any page.
        /// </summary>
        private bool SearchPsychologytodayCom(bool extractOnlyCurrentPage)
        {
            try
            {
                string content = webBrowser.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();

                

                Random random = new Random();


                // The current URL is read only to get the host; the scheme is fixed to http for
                // the base URL below.
                string currentUrl = webBrowser.Invoke(new getHtmlSourceDelegate(GetCurrentURL)).ToString();

                


                var hostSource = new Uri(currentUrl);
                // baseUrl prefixes both the next-page link and each listing's details link, which
                // the regexes capture as paths.
                var baseUrl = "http://" + hostSource.Host;

                // InitUserAgents fills useragents, from which one entry is picked at random for
                // each details request.
                InitUserAgents();


                // PageDetailsLink, Company3Reg, AddressReg and the URLLocation patterns are used
                // on the downloaded details page, not on the listing HTML.
                Regex listItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].Items, RegexOptions.Singleline);
                Regex pageDetailsLinkItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].PageDetailsLink, RegexOptions.Singleline);
                Regex nextPageItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].Pages, RegexOptions.Singleline);


                Regex currentPageItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].CurrentPages, RegexOptions.Singleline);
                Regex categoryItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].Category, RegexOptions.Singleline);
                Regex phoneItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].Phone, RegexOptions.Singleline);
                Regex faxItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].FaxReg, RegexOptions.Singleline);
                Regex company3ItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].Company3Reg, RegexOptions.Singleline);
                Regex nameItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].CompanyName, RegexOptions.Singleline);
                Regex address1ItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].AddressReg, RegexOptions.Singleline);
                Regex cityStateZipItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].CityStateZip, RegexOptions.Singleline);
                Regex address2ItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].Address2Reg, RegexOptions.Singleline);
                Regex servicesItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].ServicesDescriptionPossibility_1, RegexOptions.Singleline);

                // URLPrefix matches lines directly in the details page; URLLocation2, 4, 5 and the
                // alphabetical pattern instead cut out a section in which buildingNameReg finds
                // the lines.
                Regex urlItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].URLPrefix, RegexOptions.Singleline);

                Regex urlItemReg2 = new Regex(myRegexScript.YellowPagesRegexes[29].URLLocation2, RegexOptions.Singleline);

                Regex urlItemReg4 = new Regex(myRegexScript.YellowPagesRegexes[29].URLLocation4, RegexOptions.Singleline);

                Regex urlItemReg5 = new Regex(myRegexScript.YellowPagesRegexes[29].URLLocation5, RegexOptions.Singleline);

                Regex urlItemReg6 = new Regex(myRegexScript.YellowPagesRegexes[29].URLLocationByAlphabetical, RegexOptions.Singleline);



                // buildingNameReg is the shared inner pattern run on each section cut out by
                // urlItemReg2, urlItemReg4, urlItemReg5 and urlItemReg6.
                Regex buildingNameReg = new Regex(myRegexScript.YellowPagesRegexes[29].URLLocation3, RegexOptions.Singleline);

                Regex zipCodeItemReg = new Regex(myRegexScript.YellowPagesRegexes[29].ZipCodeReg, RegexOptions.Singleline);


                Match predefinedCategoryMatch = categoryItemReg.Match(content);
                string predefinedCategory = "";
                if(UsePredefinedCategory)
                predefinedCategory = PredefinedCategory;
                else predefinedCategory = predefinedCategoryMatch.Groups[1].Value.Trim();
                Match currentPageMatch = currentPageItemReg.Match(content);

                //pagecounter
                int maxPages = 500;
                // No total is read from the page; these fixed values are only logged, and maxPages
                // also sets the default number of passes.
                int totalContactFound = 100000;

                int startPage = 1;

                int.TryParse(txtStartPage.Text, out startPage);

                int NumPages = 30;


                int currentPage = 1;
                // A failed parse sets currentPage to 0, which the next check raises to 1; the
                // value is replaced by startPage below whenever they differ.
                int.TryParse(currentPageMatch.Groups[1].Value, out currentPage);
                if (currentPage <= 0)
                    currentPage = 1;

                // Without an end page the loop makes maxPages + 1 passes unless a page has no
                // listings or no next link twice.
                NumPages = maxPages;
                if (NumPages <= 0)
                    NumPages = 0;
                if (maxPages <= 0)
                    maxPages = 1;

                int contactsExtracted = 0;
                LogTotalPagesAndContactsFound(maxPages, totalContactFound);


                bool isCompletedByCurrentPage = false;
                int delayCounter = 20000;

                if (mySetting.EnableWebPageVisitCustomDelayInSec)
                    delayCounter = mySetting.WebPageVisitCustomDelayInSec * 1000;

                // EndPage is the shared form field; a failed parse sets it to 0.
                int.TryParse(txtEndPage.Text, out EndPage);

                // A page shown in the browser beyond the requested start page is pulled back to
                // the start page. The loop then counts from there.
                // Every pass loads its page by number, so any start page can be used, before or
                // after the page shown.
                if(currentPage != startPage)
                {
                    currentPage= startPage;
                }

                // With an end page the pass count is EndPage - startPage + 1: start 2 and end 4
                // give 3, and the loop's inclusive bound adds one more pass, which the end-page
                // check turns into a return of false when page 5 comes up.
                if (checkEditUseEndPage.Checked)
                {
                    NumPages = EndPage-startPage+1;
                }

                // Set on the first navigation; both branches below navigate the same way, so it
                // only records that the first page was loaded.
                bool firstPageLoaded=false;

                for (int i = 0; i <= NumPages; i++)
                {
                    // The end-page check runs first on each pass, so ending by end page always
                    // returns false.
                    if (checkEditUseEndPage.Checked && EndPage < currentPage)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }


                    if (CancelJob) return false;
                    if (JobIsPaused) LogMessagePause();
                    while (JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);
                        if (CancelJob) break;
                    }

                    if (CancelJob) return false;

                    if (mySetting.MakeApauseAfterVisited)
                    {
                        if (!(totalPagesVisited < mySetting.MakePauseAfterTotalPages))
                        {
                            LogTotalVisitedPageReachBeforeDelay();
                            Thread.Sleep(mySetting.MakePauseDelayInSecond * 1000);
                            totalPagesVisited = 0;
                        }
                    }


                    try
                    {
                        Match nextPagesMatching = nextPageItemReg.Match(content);
                        // The first time no next-page link is found, the page shown is read as it
                        // is and the flag is set; the second time the search ends with true.
                        if (!nextPagesMatching.Success)
                        {
                            if (isCompletedByCurrentPage) return true;
                            isCompletedByCurrentPage = true;
                        }
                        string nextLinks = nextPagesMatching.Groups[1].Value;

                        // Pages hold 20 listings and the offset starts at 1: page 1 gives 1, page
                        // 3 gives 20 * 3 - 19 = 41.
                        int lastElementImported = 20*(currentPage) - 19;
                        // The captured href is appended to the base URL and is expected to end
                        // where the rec_next parameter can be appended directly.
                        nextLinks = baseUrl + "/" + nextLinks + "rec_next=" + lastElementImported;
                        // The link is HTML-decoded after it is assembled because the matched href
                        // may hold entities such as &amp; between query parameters.
                        nextLinks = HttpUtility.HtmlDecode(nextLinks);

                        

                        // Without a next-page link the page shown is read as it is.
                        if(!extractOnlyCurrentPage && nextPagesMatching.Success)
                        {
                            
                            if (startPage != currentPage && !firstPageLoaded)
                            {
                                // NavigationIsInProgress is set before the call so that the wait
                                // loop below runs until the browser side clears it.
                                NavigationIsInProgress = true;
                                firstPageLoaded=true;
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { nextLinks });
                                LogCurrentPage(currentPage, maxPages);
                            }
                            else 
                            {
                                NavigationIsInProgress = true;
                                
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(GetNextPage), new object[] { nextLinks });
                                LogCurrentPage(currentPage, maxPages);
                            }
                            // The wait polls every 250 ms and ends when navigation finishes, when
                            // pageIsStillLoading reaches 3, or when the budget runs out: 20000 ms
                            // allows up to 80 polls.
                            WriteLogLine("Please standby...");
                            // Wait till navigation
                            while (NavigationIsInProgress)
                            {
                                delayCounter -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3)
                                    break;
                                if (delayCounter <= 0) break;
                            }
                            // The flag is cleared after the wait so that a timed-out navigation
                            // does not make the next pass end its wait at once.
                            NavigationIsInProgress = false;
                            
                            // The page is read again only after navigating; without a next-page
                            // link, content stays as read on the previous pass.
                            content = this.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                            // The budget is restored after each page: 20 seconds, or the custom
                            // delay from the settings.
                            delayCounter = 20000;
                            if (mySetting.EnableWebPageVisitCustomDelayInSec)
                                delayCounter = mySetting.WebPageVisitCustomDelayInSec * 1000;
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLogLine(ex.Message);
                    }

                    totalPagesVisited++;
                    currentPage++;
                    // Pages are not skipped here as in SearchGelbeseiten, since each pass already
                    // loads its page by number; an empty read still counts as visited.
                    if (string.IsNullOrEmpty(content)) continue;

                    MatchCollection matchUrls = listItemReg.Matches(content);
                    // A page with no listings ends the loop, and the search returns true.
                    if (matchUrls.Count == 0)
                    {
                        LogImportInfo("No contacts found...");
                        break;
                    }

                    foreach (Match titleMatch in matchUrls)
                    {
                        contactInfo = new ResultItemEventArgs();


                        // Group 1 is the HTML of one listing; the fields below up to the fax are
                        // read from this fragment only.
                        string siteContent = titleMatch.Groups[1].Value;

                        contactInfo.Company = GetContactItem(nameItemReg, ref siteContent, 1).Replace("&amp;", "&").Trim();
                        contactInfo.Tel = GetContactItem(phoneItemReg, ref siteContent, 1).Trim();

                        // The cleaning here also strips double quotes, which the same chain for
                        // the category does not.
                        contactInfo.Services = GetContactItem(servicesItemReg, ref siteContent, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("\"", "").Replace("</div>", "").Trim();
                        contactInfo.Category = GetContactItem(categoryItemReg, ref siteContent, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                        

                        // Address2Reg fills State and CityStateZip fills City; each regex result
                        // is stored without trimming.
                        string address2 = GetContactItem(address2ItemReg, ref siteContent,1);
                        string cityState = GetContactItem(cityStateZipItemReg, ref siteContent, 1);
                        string postalCode = GetContactItem(zipCodeItemReg, ref siteContent, 1);
                        // Country is fixed for every listing of this site.
                        contactInfo.Country = "USA";
                        contactInfo.State = address2;
                        contactInfo.ZipCode = postalCode;
                        contactInfo.City = cityState;
                        string faxNumber = GetContactItem(faxItemReg, ref siteContent, 1).Replace("\n", "").Replace("\t", "").Trim();
                        contactInfo.Fax = faxNumber;

                       
                        WriteLogLine("Getting details page...");
                        // The details link is a path appended to baseUrl; the full URL is also
                        // kept in NoteAboutContact.
                        string linkDetails = GetContactItem(pageDetailsLinkItemReg, ref siteContent, 1).Trim();

                        string linkDetailpage = baseUrl + linkDetails;
                        contactInfo.NoteAboutContact = linkDetailpage;

                        // Random.Next(0, Count) returns an index from 0 to Count - 1, so each
                        // details request uses one user agent from the list.
                        string ranUserAgent = useragents[random.Next(0, useragents.Count)];
                        // The details request runs on this thread and is not caught per listing;
                        // an exception from it or from parsing the result reaches the outer catch
                        // and ends the whole search with false.
                        string detailsPageContent = HttpClient.Get(linkDetailpage, null, null, null, ranUserAgent, 30000);

                        // Address1 and the contact name come from the details page, not from the
                        // listing fragment.
                        string address1 = GetContactItem(address1ItemReg, ref detailsPageContent, 1).Replace("\n", "").Replace("\t", "").Trim();

                        contactInfo.Address1 = address1;

                        string contactName = GetContactItem(company3ItemReg, ref detailsPageContent, 1).Replace("\n", "").Replace("\t", "").Trim();




                        contactInfo.ContactName = contactName;
                        //Get urls for buildinginfo
                        MatchCollection matchBuildingNames = urlItemReg.Matches(detailsPageContent);
                        // Each matched line is HTML-decoded, reduced to HTMLText's InnerText and
                        // trimmed, then placed on its own line; two matches "A &amp; B" and "C"
                        // give "A & B" and "C" on two lines.
                        StringBuilder cltBuildingNames = new StringBuilder();

                        foreach (Match titleMatchbldng in matchBuildingNames)
                        {
                            string title = HttpUtility.HtmlDecode(titleMatchbldng.Groups[1].Value);

                            HTMLText htmlText = new HTMLText(title);
                            title = htmlText.InnerText.Trim();

                            cltBuildingNames.Append(title + Environment.NewLine);
                        }
                        // The final Trim drops the trailing newline; no matches give an empty
                        // string.
                        contactInfo.BuildingName = cltBuildingNames.ToString().Trim();


                        cltBuildingNames = new StringBuilder();
                        // If the section regex fails, Value is an empty string, buildingNameReg
                        // finds nothing in it, and BusinessOurs ends up empty.
                        Match mtchdect2 = urlItemReg2.Match(detailsPageContent);
                        string dectstr2 = mtchdect2.Value;
                        MatchCollection matchBusinessRegion = buildingNameReg.Matches(dectstr2);
                        foreach (Match titleMatchbldng in matchBusinessRegion)
                        {
                            string title = HttpUtility.HtmlDecode(titleMatchbldng.Groups[1].Value);

                            HTMLText htmlText = new HTMLText(title);
                            title = htmlText.InnerText.Trim();

                            cltBuildingNames.Append(title + Environment.NewLine);
                        }

                        // The same cut-section-then-match steps repeat below for Department,
                        // County and MarketingResponsableName, each with its own section regex and
                        // a fresh StringBuilder.
                        contactInfo.BusinessOurs = cltBuildingNames.ToString().Trim();


                        cltBuildingNames = new StringBuilder();
                        Match mtchdect4 = urlItemReg4.Match(detailsPageContent);
                        string dectstr4 = mtchdect4.Value;
                        MatchCollection matchDepartment = buildingNameReg.Matches(dectstr4);

                        foreach (Match titleMatchbldng in matchDepartment)
                        {
                            string title = HttpUtility.HtmlDecode(titleMatchbldng.Groups[1].Value);

                            HTMLText htmlText = new HTMLText(title);
                            title = htmlText.InnerText.Trim();

                            cltBuildingNames.Append(title + Environment.NewLine);
                        }

                        contactInfo.Department = cltBuildingNames.ToString().Trim();

                        cltBuildingNames = new StringBuilder();
                        Match mtchdect5 = urlItemReg5.Match(detailsPageContent);
                        string dectstr5 = mtchdect5.Value;
                        MatchCollection matchCounty = buildingNameReg.Matches(dectstr5);

                        foreach (Match titleMatchbldng in matchCounty)
                        {
                            string title = HttpUtility.HtmlDecode(titleMatchbldng.Groups[1].Value);

                            HTMLText htmlText = new HTMLText(title);
                            title = htmlText.InnerText.Trim();

                            cltBuildingNames.Append(title + Environment.NewLine);
                        }
                        
                        contactInfo.County = cltBuildingNames.ToString().Trim();


                        cltBuildingNames = new StringBuilder();
                        Match mtchdect6 = urlItemReg6.Match(detailsPageContent);
                        string dectstr6 = mtchdect6.Value;
                        MatchCollection matchMarketURL = buildingNameReg.Matches(dectstr6);
                        foreach (Match titleMatchbldng in matchMarketURL)
                        {
                            string title = HttpUtility.HtmlDecode(titleMatchbldng.Groups[1].Value);

                            HTMLText htmlText = new HTMLText(title);
                            title = htmlText.InnerText.Trim();

                            cltBuildingNames.Append(title + Environment.NewLine);
                        }

                        // The alphabetical section is stored in the marketing-responsible field.
                        contactInfo.MarketingResponsableName = cltBuildingNames.ToString().Trim();


                        LogImportInfo(contactInfo.Tel);
                        contactsExtracted++;
                        NewContactAdded = true;
                        // As in SearchGelbeseiten, the contact is counted before the checks; a
                        // limit already reached cancels at once, and MaxContactToExtract applies
                        // to this call's count only.
                        if (maximumContactToExtractReached)
                        {
                            CancelJob = true;
                            return false;
                        }
                        if (contactsExtracted >= MaxContactToExtract)
                        {
                            maximumContactToExtractReached = true;
                            CancelJob = true;
                            return false;
                        }
                        // A cancel raised elsewhere ends only the listing loop; the next pass sees
                        // CancelJob and returns false, or single-page mode returns true below
                        // first.
                        if (CancelJob)
                        {
                            break;
                        }
                    }                      
                    if (extractOnlyCurrentPage) return true;
                }

                // Reached when all passes are used or the loop breaks on a page without listings.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception outside the per-page block, including one from a details request,
                // ends the search with false after its message is logged.
                WriteLogLine(ex.Message);
                return false;
            }
        }

        #endregion

    }
}
