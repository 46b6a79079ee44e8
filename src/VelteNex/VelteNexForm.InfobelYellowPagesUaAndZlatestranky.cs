/*
 * Three scrapers read listing pages out of the form's web browser, each with its own set of
 * configured regex patterns; GetCurrentURL gives them the browser address. Each search reads the
 * loaded source and works out a page count from a total-records match. It then loops over pages:
 * it checks the end page, cancel and pause flags, takes the optional rest after a number of
 * visits, navigates through GetNextPage, waits for the load or a time budget, and parses each
 * matched listing into the shared contactInfo field. The searches share form state across calls,
 * such as CancelJob, JobIsPaused with resumeEvent, NavigationIsInProgress, pageIsStillLoading,
 * totalPagesVisited, EndPage and maximumContactToExtractReached. A results page must already be
 * loaded when a search starts, because its settings and first address are all read from that page.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;
using DaldaZa;

namespace VelteNex
{
    public partial class VelteNexForm : Form
    {
        /// <summary>
        /// Scrapes the listing pages of the directory built from WhitePagesRegexes[5], starting
        /// from the page already loaded in the browser. With extractOnlyCurrentPage set it parses
        /// only the loaded page and returns true after it. It returns false on cancel, end page,
        /// contact limit or any exception that escapes, and true when the page range runs out.
        /// </summary>
        private bool SearchInfobelPages(bool extractOnlyCurrentPage)
        {

            try
            {
                // Both reads go through Invoke, which runs getHtmlSource and GetCurrentURL on the
                // thread that owns the browser control; the later GetNextPage calls are marshalled
                // the same way.
                string pageStrSource = webBrowser.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();
                string currentUrl = webBrowser.Invoke(new getHtmlSourceDelegate(this.GetCurrentURL)).ToString();
                // Every pattern comes from entry 5 of the white-pages script and is built with
                // Singleline, so a dot also matches newlines and one item or field may span
                // several lines of HTML.
                Regex reItems = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].ContactSection, RegexOptions.Singleline);
                Regex reFullName = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].FullName, RegexOptions.Singleline);
                Regex reTelephone = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Telephone, RegexOptions.Singleline);
                Regex reAddress = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Address, RegexOptions.Singleline);
                Regex reCity = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].City, RegexOptions.Singleline);
                Regex reZipCode = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].ZipCode, RegexOptions.Singleline);
                Regex reStateOrProvince = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].StateOrProvince, RegexOptions.Singleline);
                Regex reCurrentPage = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].CurrentPages, RegexOptions.Singleline);
                Regex reTotalContact = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].TotalContact, RegexOptions.Singleline);
                Regex reWebsite = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Other3, RegexOptions.Singleline);
                Regex reNextPage = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].NextPage, RegexOptions.Singleline);
                Regex reCategory = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Other1, RegexOptions.Singleline);
                Regex reFax = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Other2, RegexOptions.Singleline);
                Regex reOtherFax = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Fax, RegexOptions.Singleline);
                Regex reOtherEmail = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Email, RegexOptions.Singleline);
                Regex reOtherMobile = new Regex(this.myWhitePagesRegexScript.WhitePagesRegexes[5].Mobile, RegexOptions.Singleline);

                // The total-records match is only read further down, once the page size is known;
                // its group 1 holds the record count.
                Match m = reTotalContact.Match(pageStrSource);
                int pageloop = 1;
                // Group 2 of the Other3 pattern gives the country path segment and group 1 the
                // language segment. Both go straight into the page address, and countryToSearch is
                // also stored as each contact's Country.
                string countryToSearch = this.GetContactItem(reWebsite, ref pageStrSource, 2).Trim();
                string subLanguage = this.GetContactItem(reWebsite, ref pageStrSource, 1).Trim();
                string nextPageLink = this.GetContactItem(reNextPage, ref pageStrSource, 1).Trim();
                // The address is built from the next-page link's FirstRec value, then
                // reCurrentPage pulls a value back out of it so that value can be swapped for the
                // {0} placeholder. For example, with language en, country France, link value 40
                // and a current-page match of 40, the template ends people.aspx?FirstRec={0}. The
                // Replace only has an effect when currentPageStr is exactly the text after
                // FirstRec=.
                string URLToParse = "http://www.infobel.com/" + subLanguage + "/" + countryToSearch + "/people.aspx?FirstRec=" + nextPageLink;
                int totalContactByPage = 5;
                string currentPageStr = this.GetContactItem(reCurrentPage, ref URLToParse, 1).Trim();
                URLToParse = URLToParse.Replace("FirstRec=" + currentPageStr, "FirstRec={0}");

                // Records per page are chosen by exact country text. France and Belgium,
                // capitalised or all lower case, give 20. Every other value gives 5, including
                // other spellings such as FRANCE. This size converts between record offsets and
                // page numbers below.
                switch (countryToSearch)
                {
                    case "France":
                    case "france":
                        totalContactByPage = 20;
                        break;
                    case "Belgium":
                    case "belgium":
                        totalContactByPage = 20;
                        break;
                    case "Italy":
                    case "italy":
                        totalContactByPage = 5;
                        break;
                    case "Spain":
                    case "spain":
                        totalContactByPage = 5;
                        break;
                    case "UK":
                    case "uk":
                        totalContactByPage = 5;
                        break;
                    case "Luxembourg":
                    case "luxembourg":
                        totalContactByPage = 5;
                        break;
                    case "Netherlands":
                    case "netherlands":
                        totalContactByPage = 5;
                        break;
                    default:
                        totalContactByPage = 5;
                        break;
                }

                int totalContact = 0;

                if (m.Success)
                {
                    int.TryParse(m.Groups[1].Value, out totalContact);
                    if (totalContact >= 1)
                    {
                        // Integer division plus one gives the page count: 45 records at 20 a page
                        // gives 45 / 20 + 1 = 3. If the total does not match or parses to 0,
                        // pageloop stays 1.
                        pageloop = totalContact / totalContactByPage + 1;
                    }

                }


                int startPage = 1;
                // int.TryParse writes 0 when the text is not a number, so an empty start-page box
                // gives startPage 0, not the 1 set just above.
                int.TryParse(txtStartPage.Text, out startPage);
                int inforBelNumberPage = 30;
                int pageToCheck = 1;
                // The current page number is the record offset divided by the page size: offset 40
                // at 20 a page gives page 2. An offset below one page, or text that does not
                // parse, gives 0, which is raised to 1.
                int.TryParse(currentPageStr, out pageToCheck);
                pageToCheck = pageToCheck / totalContactByPage;
                if (pageToCheck <= 0) pageToCheck = 1;
                // The page count becomes both the loop bound and the highest page number fetched;
                // the check at the top of the loop returns once pageToCheck passes it.
                inforBelNumberPage = pageloop;
                if (inforBelNumberPage <= 0) inforBelNumberPage = 0;
                if (pageloop <= 0) pageloop = 1;
                int totalRecordImport = 0;
                LogTotalPagesAndContactsFound(pageloop, totalContact);
                bool startPageReached = false;
                // If the start page typed by the user equals the page already shown, the first
                // pass skips navigation and parses the loaded source. Otherwise pageToCheck
                // takes the start page, and the first pass navigates there.
                if (startPage == pageToCheck)
                    startPageReached = true;
                else
                    pageToCheck = startPage;



                int webPageVisitDelay = 20000;

                if (this.mySetting.EnableWebPageVisitCustomDelayInSec)
                {
                    // The custom delay is the most time the wait loop below spends on one
                    // navigation, in milliseconds. It is set again after every page.
                    webPageVisitDelay = 1000 * this.mySetting.WebPageVisitCustomDelayInSec;
                }

                // EndPage is a form field that is parsed again on each search. Empty or
                // non-numeric text gives 0, which is below any page number of 1 or more, so with
                // the end-page option checked the search ends at once.
                int.TryParse(txtEndPage.Text, out EndPage);

                // The loop bound is not lowered by the start page: it is compared with the page
                // number, so a lowered bound would end a run from a start page above 1 early.

                // The loop runs inforBelNumberPage + 1 times. The real stop is usually the
                // pageToCheck check or one of the early returns, not the counter.
                for (int i = 0; i <= inforBelNumberPage; i++)
                {
                    // Past the last page, a full run ends with true. In current-page mode this
                    // test does not return, so the loaded page is still parsed.
                    if (pageToCheck > inforBelNumberPage)
                    { 
                        if (!extractOnlyCurrentPage)
                            return true;
                    }

                    // The end page is inclusive. With EndPage 5, the pass for page 5 runs, and the
                    // pass for page 6 sets EndPageReach and returns false.
                    if (checkEditUseEndPage.Checked && EndPage < pageToCheck)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    // Cancel is checked before every page, and again each time the pause wait
                    // below wakes.
                    if (this.CancelJob)
                        return false;

                    if (this.JobIsPaused) LogMessagePause();

                    // While paused, the thread wakes from resumeEvent at least every 2 seconds so
                    // that a cancel given during the pause is seen. Once JobIsPaused is cleared,
                    // the loop goes on with the same page.
                    while (this.JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);
                        if (this.CancelJob)
                            return false;
                    }

                    // totalPagesVisited is a form field, so the count carries over between calls.
                    // With MakePauseAfterTotalPages 10 and MakePauseDelayInSecond 30, the pass
                    // after the tenth visit sleeps 30 seconds and the count starts again from 0.
                    if (this.mySetting.MakeApauseAfterVisited &&
                        this.totalPagesVisited >= this.mySetting.MakePauseAfterTotalPages)
                    {
                        LogTotalVisitedPageReachBeforeDelay();
                        Thread.Sleep(this.mySetting.MakePauseDelayInSecond * 1000);
                        this.totalPagesVisited = 0;
                    }
                    try
                    {
                        // The page number is turned back into a record offset for FirstRec: page 3
                        // at 20 a page gives FirstRec=60.
                        int page = pageToCheck * totalContactByPage;
                        string str = String.Format(URLToParse, page);

                        if (!extractOnlyCurrentPage)
                        {
                            // The first navigation goes to the user's start page instead of the
                            // next page and sets startPageReached, so later passes use only the
                            // else branch. pageToCheck already holds the start page here, so
                            // startPageReached alone tells whether the jump is due.
                            if (!startPageReached)
                            {
                                // The flag and pageIsStillLoading are set before the navigation is
                                // invoked, so the wait loop below runs for this load and starts
                                // its count from 0.
                                NavigationIsInProgress = true;
                                startPageReached = true;
                                pageToCheck = startPage;
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(this.GetNextPage), new object[] { str });
                                LogCurrentPage(pageToCheck, pageloop);
                            }
                            else
                            {
                                // Clearing the flag first means that when no navigation is due,
                                // because the start page is the one shown, the wait loop is
                                // skipped and the loaded source is simply read again.
                                NavigationIsInProgress = false;
                                if (startPage != pageToCheck)
                                {
                                    this.NavigationIsInProgress = true;
                                    pageIsStillLoading = 0;
                                    this.Invoke(new GetNextPageDelegate(this.GetNextPage), new object[] { str });
                                    LogCurrentPage(pageToCheck, pageloop);
                                }
                            }

                            // The loop polls every 250 ms, pumping messages with
                            // Application.DoEvents, and takes 250 ms off the budget each time.
                            // Nothing inside it changes NavigationIsInProgress or
                            // pageIsStillLoading, so it ends when the flag is cleared or
                            // pageIsStillLoading reaches 3 from outside, or when the budget is
                            // spent. The 20000 ms default allows 80 polls; a custom 5 seconds
                            // allows 20.
                            while (NavigationIsInProgress)
                            {
                                webPageVisitDelay -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3)
                                {
                                    break;
                                }
                                else if (webPageVisitDelay <= 0)
                                {
                                    break;
                                }

                            }
                            // The source is read after the wait, however the wait ended.
                            pageStrSource = this.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();
                            webPageVisitDelay = this.mySetting.EnableWebPageVisitCustomDelayInSec ? 1000 * this.mySetting.WebPageVisitCustomDelayInSec : 20000;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed navigation is logged and its page skipped: the page counter
                        // still moves on, but the old source is not parsed again.
                        WriteLogLine(ex.Message);
                        pageStrSource = "";
                    }

                    // The visit counts towards the rest pause even when the page source is empty.
                    this.totalPagesVisited++;
                    pageToCheck++;
                    // An empty source, left by a failed navigation, parses nothing and the loop
                    // goes on to the next page. In current-page mode that also means the early
                    // return below is not taken.
                    if (string.IsNullOrEmpty(pageStrSource))
                    {
                    }
                    else
                    {
                        // Group 1 of each item match is the text of one listing. Every field
                        // pattern runs on that text only, so a field missing from one listing is
                        // not taken from its neighbour.
                        MatchCollection mc = reItems.Matches(pageStrSource);
                        foreach (Match mItem in mc)
                        {
                            // A new ResultItemEventArgs is made for each item and left in the
                            // contactInfo field, with NewContactAdded set to mark it as new.
                            contactInfo = new ResultItemEventArgs();
                            string strItem = mItem.Groups[1].Value;
                            string FullName = this.GetContactItem(reFullName, ref strItem, 1).Trim();
                            contactInfo.ContactName = FullName;
                            // A fixed marker comment is removed from the phone text before
                            // trimming.
                            string Telephone = this.GetContactItem(reTelephone, ref strItem, 1).Replace("<!--TYPE=PHONE-->", "").Trim();
                            contactInfo.Tel = Telephone;
                            contactInfo.Country = countryToSearch;
                            string Website = this.GetContactItem(reCategory, ref strItem, 1).Trim();
                            contactInfo.Website = Website;
                            string category = this.GetContactItem(reFax, ref strItem, 1).Trim();
                            contactInfo.Category = category;
                            // Newlines and tabs are deleted, not replaced by spaces, so text split
                            // across lines is joined with no gap.
                            string address1 = this.GetContactItem(reAddress, ref strItem, 1).Replace("\n", "").Replace("\t", "").Trim();
                            string city = this.GetContactItem(reCity, ref strItem, 1).Replace("\n", "").Replace("\t", "").Trim();
                            string zipcode = this.GetContactItem(reZipCode, ref strItem, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.Address1 = address1;
                            contactInfo.City = city;
                            contactInfo.ZipCode = zipcode;

                            LogImportInfo(contactInfo.Tel);

                            // totalRecordImport counts items within this call only, while
                            // maximumContactToExtractReached is a field; once it is set, the first
                            // item parsed by any later call cancels at once. With
                            // MaxContactToExtract 50, the 50th item sets the flag and CancelJob
                            // and returns false.
                            totalRecordImport++;
                            this.NewContactAdded = true;
                            if (this.maximumContactToExtractReached)
                            {
                                this.CancelJob = true;
                                return false;
                            }
                            else if (totalRecordImport >= MaxContactToExtract)
                            {
                                this.maximumContactToExtractReached = true;
                                this.CancelJob = true;
                                return false;
                            }

                        }
                        // In current-page mode the method ends after the first page that had
                        // source to parse.
                        if (extractOnlyCurrentPage)
                            return true;
                    }
                }

                // Reached when the loop counter runs out; this gives the same true as the
                // end-of-range return.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception outside the per-page try, such as a bad pattern in the regex
                // constructor or a failed Invoke, is logged and turned into false.
                WriteLogLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Scrapes company listings for entry 21 of the yellow-pages script, whose field patterns
        /// are templates filled with label words in the page's language. It follows the same loop,
        /// pause, wait and limit rules as SearchInfobelPages. Pages are addressed by a record
        /// offset of 15 per page, with the address built from the current URL. It returns true when
        /// the page range runs out or after one page in current-page mode, and false on cancel, end
        /// page, contact limit or an escaped exception.
        /// </summary>
        private bool SearchYellowPagesUa(bool extractOnlyCurrentPage)
        {
            try
            {
                string pageStrSource = webBrowser.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();
                string currentUrl = webBrowser.Invoke(new getHtmlSourceDelegate(this.GetCurrentURL)).ToString();
                // new Uri throws on a malformed address, and the outer catch turns that into
                // false.
                Uri url = new Uri(currentUrl);

                string found = "Found";
                string firms = "firms";
                string category = "Business";
                string tel = "Phone";
                string address = "Address";
                string fax = "Fax";


                // The language comes from the address path. en/uk/ keeps the English defaults,
                // ru/ky or ru/uk gives the Russian labels, and any other address gets the third
                // set.
                if (url.AbsoluteUri.Contains("en/uk/"))
                {
                }
                else if (url.AbsoluteUri.Contains("ru/ky") || url.AbsoluteUri.Contains("ru/uk"))
                {
                    //russian
                    found = "Найдено";
                    firms = "компаний";
                    category = "Деятельность";
                    tel = "Телефон";
                    fax = "Факс";
                    address = "Адрес";

                }
                else
                {
                    found = "Знайдено";
                    firms = "компаній";
                    category = "Діяльність";
                    tel = "Телефон";
                    fax = "Факс";
                    address = "Адреса";
                }


                // Each template takes its label words as format arguments: the total pattern gets
                // found as {0} and firms as {1}, and the others take one label as {0}. Because
                // these patterns pass through String.Format, a literal regex brace in the
                // templates, such as a {2} quantifier, must be written doubled.
                found = String.Format(myRegexScript.YellowPagesRegexes[21].TotalContactReg, found, firms);

                category = String.Format(myRegexScript.YellowPagesRegexes[21].Category, category);

                tel = String.Format(myRegexScript.YellowPagesRegexes[21].Phone, tel);

                address = String.Format(myRegexScript.YellowPagesRegexes[21].AddressReg, address);

                fax = String.Format(myRegexScript.YellowPagesRegexes[21].FaxReg, fax);

                // Items, current page, company name, email and web patterns are used as stored.
                // Category, phone, address, fax and the first total pattern are the filled
                // templates.
                Regex reItems = new Regex(myRegexScript.YellowPagesRegexes[21].Items, RegexOptions.Singleline);
                Regex reURL = new Regex(myRegexScript.YellowPagesRegexes[21].URLLocation2, RegexOptions.Singleline);
                Regex reTotal = new Regex(found, RegexOptions.Singleline);
                Regex reTotal2 = new Regex(myRegexScript.YellowPagesRegexes[21].URLLocationByDomain3, RegexOptions.Singleline);
                Regex reCurrentPage = new Regex(myRegexScript.YellowPagesRegexes[21].CurrentPages, RegexOptions.Singleline);
                Regex reCategory = new Regex(category, RegexOptions.Singleline);
                Regex reTel = new Regex(tel, RegexOptions.Singleline);
                Regex reFax = new Regex(fax, RegexOptions.Singleline);
                Regex reCompanyName = new Regex(myRegexScript.YellowPagesRegexes[21].CompanyName, RegexOptions.Singleline);
                Regex reAddress = new Regex(address, RegexOptions.Singleline);
                Regex reOthermail = new Regex(myRegexScript.YellowPagesRegexes[21].EmailAddressReg, RegexOptions.Singleline);
                Regex reOtherWeb = new Regex(myRegexScript.YellowPagesRegexes[21].WebSiteReg, RegexOptions.Singleline);

                Match mCategory, mCurrentPage, mTotal, mURL;

                int pageloop = 1;
                mCategory = reCategory.Match(pageStrSource);

                mCurrentPage = reCurrentPage.Match(pageStrSource);


                mTotal = reTotal2.Match(pageStrSource);
                int totalContact = 0;

                // The label-based total is tried first, and the URLLocationByDomain3 pattern is
                // the fallback; group 1 of either one is the record count.
                mTotal = reTotal.Match(pageStrSource);
                if (mTotal.Success)
                {

                    int.TryParse(mTotal.Groups[1].Value, out totalContact);
                    if (totalContact >= 1)
                    {
                        // The page size is fixed at 15 here and in the offset below. For example,
                        // 31 firms gives 31/15, rounded up, = 3 pages, and 30 gives 2.
                        pageloop = (totalContact + 14) / 15;
                    }

                }

                else
                {

                    mTotal = reTotal2.Match(pageStrSource);
                    if (mTotal.Success)
                    {
                        int.TryParse(mTotal.Groups[1].Value, out totalContact);
                        if (totalContact >= 1)
                        {
                            pageloop = (totalContact + 14) / 15;
                        }

                    }
                }




                int startPage = 1;
                int.TryParse(this.txtStartPage.Text, out startPage);
                int pageLoopBound = 15;
                string str_last_page = "1";
                int pageToCheck = 1;
                // When the current-page pattern does not match, Groups[1].Value is an empty
                // string, which does not parse, so pageToCheck becomes 0 and is then raised to 1.
                mCurrentPage = reCurrentPage.Match(pageStrSource);
                str_last_page = mCurrentPage.Groups[1].Value;
                int.TryParse(str_last_page, out pageToCheck);
                if (pageToCheck <= 0) pageToCheck = 1;
                // The loop bound is the total page count.
                pageLoopBound = pageloop;
                if (pageLoopBound <= 0) pageLoopBound = 0;
                if (pageloop <= 0) pageloop = 1;
                LogTotalPagesAndContactsFound(pageloop, totalContact);
                int totalRecordImport = 0;


                bool startPageReached = false;
                // Unlike the Infobel search, pageToCheck is not set to the start page here.
                // When the two differ, the first pass navigates to the start page instead.
                if (startPage == pageToCheck)
                    startPageReached = true;

                int webPageVisitDelay = 20000;

                if (this.mySetting.EnableWebPageVisitCustomDelayInSec)
                {
                    webPageVisitDelay = 1000 * this.mySetting.WebPageVisitCustomDelayInSec;
                }

                // As in SearchInfobelPages, non-numeric end-page text gives 0.
                int.TryParse(txtEndPage.Text, out EndPage);

                for (int p = 0; p <= pageLoopBound; p++)
                {
                    if (pageToCheck > pageLoopBound)
                    {
                        if (!extractOnlyCurrentPage)
                            return true;
                    }
                    if (checkEditUseEndPage.Checked && EndPage < pageToCheck)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    if (this.CancelJob)
                        return false;

                    if (this.JobIsPaused) LogMessagePause();

                    while (this.JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);
                        if (this.CancelJob)
                            return false;
                    }

                    if (this.mySetting.MakeApauseAfterVisited &&
                        this.totalPagesVisited >= this.mySetting.MakePauseAfterTotalPages)
                    {
                        LogTotalVisitedPageReachBeforeDelay();
                        Thread.Sleep(this.mySetting.MakePauseDelayInSecond * 1000);
                        this.totalPagesVisited = 0;
                    }

                    try
                    {
                        // The p parameter is the first record number on the page: page 3 gives (3
                        // - 1) * 15 + 1 = 31, and page 1 gives 1.
                        string suffix_q = String.Format("index.php?company&p={0}&ri=2", ((pageToCheck - 1) * 15 + 1));
                        string addressToGo = String.Format("http://" + url.Host + url.LocalPath.Replace("index.php", "") + "{0}", suffix_q);



                        if (!extractOnlyCurrentPage)
                        {
                            // On the first pass startPageReached is false only when the start page
                            // differs from the page shown, so the two tests here agree.
                            if (startPage != pageToCheck && !startPageReached)
                            {
                                NavigationIsInProgress = true;
                                startPageReached = true;
                                pageToCheck = startPage;
                                // The address is built again from the start page; the one built
                                // above is for the page shown.
                                addressToGo = String.Format("http://" + url.Host + url.LocalPath.Replace("index.php", "") + "index.php?company&p={0}&ri=2", (pageToCheck - 1) * 15 + 1);
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(this.GetNextPage), new object[] { addressToGo });
                                LogCurrentPage(pageToCheck, pageloop);
                            }
                            else
                            {
                                // With the start page shown, the first pass reads the loaded page
                                // without navigating. Later passes navigate, because pageToCheck
                                // has moved past startPage by then.
                                NavigationIsInProgress = false;
                                if (startPage != pageToCheck)
                                {
                                    this.NavigationIsInProgress = true;
                                    pageIsStillLoading = 0;
                                    this.Invoke(new GetNextPageDelegate(this.GetNextPage), new object[] { addressToGo });
                                    LogCurrentPage(pageToCheck, pageloop);
                                }
                            }

                            // This is the same bounded 250 ms polling wait as in
                            // SearchInfobelPages.
                            while (NavigationIsInProgress)
                            {
                                webPageVisitDelay -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3)
                                {
                                    break;
                                }
                                else if (webPageVisitDelay <= 0)
                                {
                                    break;
                                }

                            }
                            pageStrSource = this.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();
                            webPageVisitDelay = this.mySetting.EnableWebPageVisitCustomDelayInSec ? 1000 * this.mySetting.WebPageVisitCustomDelayInSec : 20000;
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLogLine(ex.Message);
                        pageStrSource = "";
                    }

                    this.totalPagesVisited++;
                    pageToCheck++;
                    if (string.IsNullOrEmpty(pageStrSource))
                    {
                    }
                    else
                    {
                        MatchCollection mc = reItems.Matches(pageStrSource);
                        foreach (Match mItem in mc)
                        {

                            contactInfo = new ResultItemEventArgs();
                            string strItem = mItem.Groups[1].Value;
                            // &amp; in the listing name is decoded and several suffix words are
                            // removed. The last Replace deletes scheda anywhere in the name, not
                            // only after a dash.
                            string name = this.GetContactItem(reCompanyName, ref strItem, 1).Replace("&amp;", "&").Replace("- card", "").Replace("- fiche", "").Replace("- Fiche", "").Replace("- ficha", "").Replace("- Infoblatt", "").Replace("- scheda", "").Replace("scheda", "").Trim();
                            contactInfo.Company = name;

                            String tels = this.GetContactItem(reTel, ref strItem, 1).Trim();
                            // Phone text that contains the lowercase word fax is not stored as
                            // Tel; the test is case-sensitive.
                            if (!tels.Contains("fax"))
                                contactInfo.Tel = tels;
                            String category_name = "";
                            // When the predefined category is enabled, it replaces the category of
                            // every listing.
                            if (UsePredefinedCategory)
                                category_name = PredefinedCategory;
                            else
                                category_name = this.GetContactItem(reCategory, ref strItem, 1).Trim();
                            contactInfo.Category = category_name;
                            // <BR> becomes a comma and a space so that several values stay apart,
                            // and the listed tags are removed. The Replace calls are
                            // case-sensitive, so other casings of these tags stay in the text.
                            contactInfo.Website = this.GetContactItem(reOtherWeb, ref strItem, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                            contactInfo.Email = this.GetContactItem(reOthermail, ref strItem, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                            String address1 = this.GetContactItem(reAddress, ref strItem, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.Address1 = address1;
                            if (address1 != null)
                            {
                                // Split always returns at least one part. An address A,B,C gives
                                // ZipCode A and City B; with no comma, the whole address goes into
                                // ZipCode and City stays unset.
                                String[] arrtest = address1.Split(new char[] { ',' });
                                if (arrtest != null)
                                {
                                    if (arrtest.Length >= 1)
                                        contactInfo.ZipCode = arrtest[0];
                                    if (arrtest.Length >= 2)
                                        contactInfo.City = arrtest[1];

                                }
                            }

                            // Newlines and tabs are deleted from the fax text, as they are from
                            // the address.
                            string faxNumber = this.GetContactItem(reFax, ref strItem, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.Fax = faxNumber;
                            LogImportInfo(contactInfo.Tel);
                            totalRecordImport++;
                            this.NewContactAdded = true;
                            // The limit rule is the same as in SearchInfobelPages: the count is
                            // per call, and the flag stays set across calls.
                            if (this.maximumContactToExtractReached)
                            {
                                this.CancelJob = true;
                                return false;
                            }
                            else if (totalRecordImport >= MaxContactToExtract)
                            {
                                this.maximumContactToExtractReached = true;
                                this.CancelJob = true;
                                return false;
                            }

                        }
                        if (extractOnlyCurrentPage)
                            return true;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteLogLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Scrapes company listings for entry 22 of the yellow-pages script, at 25 records a page.
        /// Unlike the other two searches it builds no page addresses: each navigation follows the
        /// next-page link found in the source read last, so a start page further on is reached one
        /// page at a time. Return values follow SearchInfobelPages, with one more false when a
        /// navigation is due and no next-page link is found.
        /// </summary>
        private bool SearchZlatestrankyCz(bool extractOnlyCurrentPage)
        {
            try
            {
                string pageStrSource = webBrowser.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();
                string currentUrl = webBrowser.Invoke(new getHtmlSourceDelegate(this.GetCurrentURL)).ToString();
                // Every pattern is used as stored; none are filled with label words.
                Regex reItems = new Regex(myRegexScript.YellowPagesRegexes[22].Items, RegexOptions.Singleline);
                Regex reURL = new Regex(myRegexScript.YellowPagesRegexes[22].URLLocation2, RegexOptions.Singleline);
                Regex reTotal = new Regex(myRegexScript.YellowPagesRegexes[22].TotalContactReg, RegexOptions.Singleline);
                Regex reTotal2 = new Regex(myRegexScript.YellowPagesRegexes[22].URLLocationByDomain3, RegexOptions.Singleline);
                Regex reCurrentPage = new Regex(myRegexScript.YellowPagesRegexes[22].CurrentPages, RegexOptions.Singleline);
                Regex reCategory = new Regex(myRegexScript.YellowPagesRegexes[22].Category, RegexOptions.Singleline);
                Regex reTel = new Regex(myRegexScript.YellowPagesRegexes[22].Phone, RegexOptions.Singleline);
                Regex reCompanyName = new Regex(myRegexScript.YellowPagesRegexes[22].CompanyName, RegexOptions.Singleline);
                Regex reAddress = new Regex(myRegexScript.YellowPagesRegexes[22].AddressReg, RegexOptions.Singleline);
                Regex reOthermail = new Regex(myRegexScript.YellowPagesRegexes[22].EmailAddressReg, RegexOptions.Singleline);
                Regex reOtherWeb = new Regex(myRegexScript.YellowPagesRegexes[22].WebSiteReg, RegexOptions.Singleline);




                Match mCategory, mCurrentPage, mTotal, mURL;

                int pageloop = 1;
                mCategory = reCategory.Match(pageStrSource);



                mCurrentPage = reCurrentPage.Match(pageStrSource);
                mTotal = reTotal.Match(pageStrSource);
                int totalContact = 0;

                mTotal = reTotal.Match(pageStrSource);
                if (mTotal.Success)
                {
                    int.TryParse(mTotal.Groups[1].Value, out totalContact);
                    if (totalContact >= 1)
                    {
                        // For example, 60 records gives 60/25, rounded up, = 3 pages, and 50 gives 2.
                        pageloop = (totalContact + 24) / 25;
                    }

                }

                else
                {

                    // When the first total pattern fails, the URLLocationByDomain3 pattern is
                    // tried; group 1 of either one is the record count.
                    mTotal = reTotal2.Match(pageStrSource);
                    if (mTotal.Success)
                    {
                        int.TryParse(mTotal.Groups[1].Value, out totalContact);
                        if (totalContact >= 1)
                        {
                            pageloop = (totalContact + 24) / 25;
                        }

                    }
                }


                int startPage = 1;
                int.TryParse(this.txtStartPage.Text, out startPage);
                int pageLoopBound = 15;
                string str_last_page = "1";
                int pageToCheck = 1;
                // A missing current-page match gives an empty group, which parses to 0 and is then
                // raised to 1.
                mCurrentPage = reCurrentPage.Match(pageStrSource);
                str_last_page = mCurrentPage.Groups[1].Value;
                int.TryParse(str_last_page, out pageToCheck);
                if (pageToCheck <= 0) pageToCheck = 1;
                pageLoopBound = pageloop;
                if (pageLoopBound <= 0) pageLoopBound = 0;
                if (pageloop <= 0) pageloop = 1;
                LogTotalPagesAndContactsFound(pageloop, totalContact);
                int totalRecordImport = 0;


                bool startPageReached = false;
                if (startPage == pageToCheck)
                    startPageReached = true;

                int webPageVisitDelay = 20000;

                if (this.mySetting.EnableWebPageVisitCustomDelayInSec)
                {
                    webPageVisitDelay = 1000 * this.mySetting.WebPageVisitCustomDelayInSec;
                }
                // transUrl holds the last next-page address that was built.
                string transUrl = null;
                int.TryParse(txtEndPage.Text, out EndPage);

                for (int p = 0; p <= pageLoopBound; p++)
                {
                    if (pageToCheck > pageLoopBound)
                    {
                        if (!extractOnlyCurrentPage)
                            return true;
                    }

                    if (checkEditUseEndPage.Checked && EndPage < pageToCheck)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    if (this.CancelJob)
                        return false;

                    if (this.JobIsPaused) LogMessagePause();

                    while (this.JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);
                        if (this.CancelJob)
                            return false;
                    }

                    if (this.mySetting.MakeApauseAfterVisited &&
                        this.totalPagesVisited >= this.mySetting.MakePauseAfterTotalPages)
                    {
                        LogTotalVisitedPageReachBeforeDelay();
                        Thread.Sleep(this.mySetting.MakePauseDelayInSecond * 1000);
                        this.totalPagesVisited = 0;
                    }

                    try
                    {
                        // The next-page link comes from the current source. When it is missing
                        // and a navigation is due, the search ends with false; a page read without
                        // navigation (current-page mode, or the start page shown) is still parsed.
                        string URLPost = GetContactItem(reURL, ref pageStrSource, 1).Trim();

                        if (URLPost == "" && !extractOnlyCurrentPage && startPage != pageToCheck)
                            return false;

                        // The link is treated as relative to the site root. There is no
                        // start-page address: the jump to the start page follows these links.
                        transUrl = "http://www.zlatestranky.cz/" + URLPost;

                        if (!extractOnlyCurrentPage)
                        {
                            if (startPage != pageToCheck && !startPageReached)
                            {
                                NavigationIsInProgress = true;
                                // The jump follows the next links one page at a time up to the
                                // start page.
                                pageToCheck++;
                                // For example, with page 1 shown and start page 3, the first pass
                                // loads page 2 and leaves startPageReached false, and the second
                                // pass loads page 3 and sets it.
                                startPageReached = pageToCheck >= startPage;
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(this.GetNextPage), new object[] { transUrl });
                                LogCurrentPage(pageToCheck, pageloop);
                            }
                            else
                            {
                                // When the start page is the one shown, the first pass does not
                                // navigate and parses the loaded source. Later passes navigate,
                                // because pageToCheck has moved past startPage.
                                NavigationIsInProgress = false;
                                if (startPage != pageToCheck)
                                {
                                    this.NavigationIsInProgress = true;
                                    pageIsStillLoading = 0;
                                    this.Invoke(new GetNextPageDelegate(this.GetNextPage), new object[] { transUrl });
                                    LogCurrentPage(pageToCheck, pageloop);
                                }
                            }

                            // This is the same bounded 250 ms polling wait as in the other
                            // searches.
                            while (NavigationIsInProgress)
                            {
                                webPageVisitDelay -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3)
                                {
                                    break;
                                }
                                else if (webPageVisitDelay <= 0)
                                {
                                    break;
                                }


                            }

                            webPageVisitDelay = this.mySetting.EnableWebPageVisitCustomDelayInSec ? 1000 * this.mySetting.WebPageVisitCustomDelayInSec : 20000;
                        }

                        // The source is read on every pass, in current-page mode too, so that mode
                        // parses whatever the browser holds now. The continue below also skips the
                        // pageToCheck increment further down, so during the jump the page number
                        // moves only in the jump branch, while each hop still uses one loop pass.
                        pageStrSource = this.Invoke(new getHtmlSourceDelegate(this.getHtmlSource)).ToString();
                        // The pages passed on the way to the start page are not read.
                        if (!extractOnlyCurrentPage && !startPageReached) continue;

                    }
                    catch (Exception ex)
                    {
                        // Unlike the other two searches, the source is not cleared here, so
                        // parsing goes on with whatever pageStrSource held when the exception was
                        // thrown.
                        WriteLogLine(ex.Message);
                    }

                    // Passes that read a page count here; hops on the way to the start page skip
                    // this through the continue above.
                    this.totalPagesVisited++;
                    pageToCheck++;
                    if (string.IsNullOrEmpty(pageStrSource))
                    {
                    }
                    else
                    {
                        MatchCollection mc = reItems.Matches(pageStrSource);
                        foreach (Match mItem in mc)
                        {
                            contactInfo = new ResultItemEventArgs();
                            string strItem = mItem.Groups[1].Value;

                            string name = this.GetContactItem(reCompanyName, ref strItem, 1).Replace("&amp;", "&").Replace("- card", "").Replace("- fiche", "").Replace("- Fiche", "").Replace("- ficha", "").Replace("- Infoblatt", "").Replace("- scheda", "").Replace("scheda", "").Trim();
                            contactInfo.Company = name;
                            // There is no fax filter here; the phone text is stored as matched.
                            string tels = this.GetContactItem(reTel, ref strItem, 1).Trim();
                            contactInfo.Tel = tels;

                            String category_name = "";
                            if (UsePredefinedCategory)
                                category_name = PredefinedCategory;
                            else
                                category_name = this.GetContactItem(reCategory, ref strItem, 1).Trim();
                            contactInfo.Category = category_name;
                            contactInfo.Website = this.GetContactItem(reOtherWeb, ref strItem, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                            contactInfo.Email = this.GetContactItem(reOthermail, ref strItem, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();

                            String AddressInfo = this.GetContactItem(reAddress, ref strItem, 1).Replace("\n", "").Replace("\t", "").Trim();


                            contactInfo.Address1 = AddressInfo.Trim();
                            if (AddressInfo != null)
                            {
                                // Only the second comma part is used. With fewer than two parts,
                                // ZipCode and City stay unset.
                                String[] Adarr = AddressInfo.Split(new char[] { ',' });
                                if (Adarr != null)
                                {
                                    if (Adarr.Length >= 2)
                                    {
                                        // The second comma part is expected to start with a
                                        // five-character postal code followed by the city. For
                                        // example, "11000 Praha" gives ZipCode "11000" and City
                                        // "Praha". Text shorter than five characters holds no
                                        // postal code: neither field is set then.
                                        String CityCodeInfo = Adarr[1].Trim();

                                        if (CityCodeInfo.Length >= 5)
                                            contactInfo.ZipCode = CityCodeInfo.Substring(0, 5);
                                        // The city is the second part with the postcode text
                                        // removed wherever it occurs, then trimmed.
                                        if (!string.IsNullOrEmpty(contactInfo.ZipCode))
                                            contactInfo.City = CityCodeInfo.Replace(contactInfo.ZipCode, "").Trim();


                                    }
                                }
                            }

                            LogImportInfo(contactInfo.Tel);

                            // The per-call count and the shared stop flag work as in
                            // SearchInfobelPages.
                            totalRecordImport++;
                            this.NewContactAdded = true;
                            if (this.maximumContactToExtractReached)
                            {
                                this.CancelJob = true;
                                return false;
                            }
                            else if (totalRecordImport >= MaxContactToExtract)
                            {
                                this.maximumContactToExtractReached = true;
                                this.CancelJob = true;
                                return false;
                            }

                        }
                        if (extractOnlyCurrentPage)
                            return true;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteLogLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the browser's current address in absolute form. Callers run it through Invoke,
        /// so an exception here reaches their outer catch, where it is logged and becomes false.
        /// </summary>
        private string GetCurrentURL()
        {
            return webBrowser.Url.AbsoluteUri;
        }
    }
}
