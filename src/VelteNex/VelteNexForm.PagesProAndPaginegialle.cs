/*
 * Walks the result pages of two business directories shown in an embedded browser and turns each
 * listing block into a ResultItemEventArgs stored in the contactInfo field. Each search reads the
 * page HTML and compiles that site's regex patterns from myRegexScript. It then loops over pages,
 * asking GetNextPage to navigate and polling NavigationIsInProgress and pageIsStillLoading until
 * the load ends or a delay runs out. The loops share the form's job state (CancelJob, JobIsPaused,
 * resumeEvent, totalPagesVisited, EndPage, maximumContactToExtractReached, NewContactAdded) with
 * the rest of the class. The helpers load a URL in one of two browser controls and wait for it,
 * trim process memory, or sleep for a random time.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Web;
using HtmlAgilityPack;
using DaldaZa;

namespace VelteNex
{
    public partial class VelteNexForm : Form
    {
        #region Search_in_Pro-Pages
        /// <summary>
        /// Returns true when it runs out of pages, finds a page with no contacts, or was asked for
        /// the current page only. Returns false on cancel, on passing the end page, on hitting the
        /// contact limit, or on any exception. When extractOnlyCurrentPage is set, no navigation
        /// happens and only the HTML already in the browser is parsed.
        /// </summary>
        private bool SearchPageProPages(bool extractOnlyCurrentPage)
        {
            #region  initialize

            try
            {
                // The HTML is read through webBrowser.Invoke, so getHtmlSource runs on the thread
                // that owns the control, not on the thread running this search.
                string RegexSource = webBrowser.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                //set pattern to match and miss
                Regex RegexPatternItems = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Items, RegexOptions.Singleline);
                // Every pattern is compiled with Singleline, so '.' also matches newlines and one
                // pattern can span several lines of HTML. All patterns come from the ProPages32
                // row of the regex table.
                Regex RegexPatternItems2 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Items2, RegexOptions.Singleline);
                Regex RegexPages = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Pages, RegexOptions.Singleline);
                Regex RegexTotalContact = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].TotalContactReg, RegexOptions.Singleline);
                Regex RegexTotalCurrentPage = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].CurrentPages, RegexOptions.Singleline);
                Regex RegexCategory = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Category, RegexOptions.Singleline);
                Regex RegexPhone = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Phone, RegexOptions.Singleline);
                Regex RegexFAX = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].FaxReg, RegexOptions.Singleline);
                Regex RegexCompanyName = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].CompanyName, RegexOptions.Singleline);
                Regex RegexAddress1 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].AddressReg, RegexOptions.Singleline);
                Regex RegexAddress2 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Address2Reg, RegexOptions.Singleline);
                Regex RegexCityStateZip = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].CityStateZip, RegexOptions.Singleline);
                Regex RegexServicesDescription = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].ServicesDescriptionPossibility_1, RegexOptions.Singleline);
                Regex RegexEmail = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].EmailAddressReg, RegexOptions.Singleline);
                Regex RegexWebsite = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].WebSiteReg, RegexOptions.Singleline);
                Regex RegexServicesDescription2 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].ServicesDescriptionPossibility_2, RegexOptions.Singleline);
                Regex RegexZipCode = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].ZipCodeReg, RegexOptions.Singleline);

                //Match each block
                Match MatchRegexCategory = RegexCategory.Match(RegexSource);
                // A failed category match yields an empty Groups[1].Value, so Category is then ""
                // rather than null.
                string Category = "";

                if (UsePredefinedCategory)
                    Category = PredefinedCategory;
                else
                    Category = MatchRegexCategory.Groups[1].Value.Trim();

                Match MatchRegexPagesfound = RegexPages.Match(RegexSource);
                Match MatchRegexTotalContact = RegexTotalContact.Match(RegexSource);
                int TotalContactFound = 0;
                int TotalContactFoundA = 0;

                // When the total is not found, TotalContactFound stays 0 and is later raised to 1
                // for logging only.
                if (MatchRegexTotalContact.Success)
                {
                    // Apostrophes are removed before parsing, so "1'250" parses as 1250. Without
                    // the removal TryParse would fail and give 0.
                    string TotalContactsFound = MatchRegexTotalContact.Groups[1].Value.Trim();
                    if (!string.IsNullOrEmpty(TotalContactsFound))
                        TotalContactsFound = TotalContactsFound.Replace("'", "");

                    // TryParse writes 0 on failure, so unparsable text leaves both totals at 0.
                    int.TryParse(TotalContactsFound, out TotalContactFoundA);
                    TotalContactFound = TotalContactFoundA;
                    // The second value is ten times the first, e.g. 12 gives 120. It is only
                    // passed to the log call below.
                    TotalContactFoundA = TotalContactFoundA * 10;
                }
                int startpage = 1;
                // TryParse overwrites the initial 1 with 0 when the text box holds no number, so
                // startpage can be 0.
                int.TryParse(txtStartPage.Text, out startpage);

                #endregion

                #region navigation Variables

                int MaxPage = 30;
                int PageNumber = 1;
                // A failed parse gives 0, which the next step turns into -1 and the clamp into 1.
                // A match of "5" gives PageNumber 4.
                int.TryParse(MatchRegexPagesfound.Groups[1].Value, out PageNumber);
                PageNumber = PageNumber - 1;
                if (PageNumber <= 0)
                    PageNumber = 1;

                // MaxPage takes the parsed total, not a page count. It bounds both the loop
                // (MaxPage + 1 passes at most) and the PageNumber test at the top of each pass.
                MaxPage = TotalContactFound;
                if (MaxPage <= 0)
                    MaxPage = 0;

                // Raising the total to 1 happens after MaxPage was set, so it only changes the
                // values logged and passed to LogCurrentPage.
                if (TotalContactFound <= 0)
                    TotalContactFound = 1;
                
                int ContactCount = 0;
                LogTotalPagesAndContactsFound(TotalContactFound, TotalContactFoundA);

                bool StartPageReached = false;
                // This is the polling budget in milliseconds for one page load: 20 s by default,
                // otherwise the custom number of seconds times 1000.
                int MyPageLoadingDelay = 20000;
                if (mySetting.EnableWebPageVisitCustomDelayInSec)
                    MyPageLoadingDelay = mySetting.WebPageVisitCustomDelayInSec * 1000;

                // EndPage is a field. An empty or non-numeric text box gives 0, and with the
                // end-page checkbox on, the first pass then stops at once because PageNumber is at
                // least 1.
                int.TryParse(txtEndPage.Text, out EndPage);

                #endregion

                #region For each pages

                // pageNum only counts passes. Which page is loaded depends on StartPageReached and
                // the page number read from the current HTML.
                for (int pageNum = 0; pageNum <= MaxPage; pageNum++)
                {
                    #region Skipp extraction for current search if page > _max page available

                    //Skipp extraction for current search if page > max page available
                    if (PageNumber > MaxPage && !extractOnlyCurrentPage)
                        return true;
                    //End process if current page is > to Endpage
                    if (checkEditUseEndPage.Checked && EndPage < PageNumber)
                    {
                        // Reaching the end page returns false and also raises EndPageReach.
                        // Running past MaxPage, checked just above, returns true instead.
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    #endregion

                    #region Skipp Modules: Cancel Job, Pause Modules, Pause After #page- Start

                    // Cancellation is checked here once per page, again while paused, and it is
                    // set by the contact limit below.
                    if (CancelJob)
                    {
                        return false;
                    }

                    if (JobIsPaused)
                        LogMessagePause();

                    while (JobIsPaused)
                    {
                        // WaitOne with a 2 s timeout wakes up even if resumeEvent is never set, so
                        // CancelJob is still checked about every 2 s during a pause.
                        resumeEvent.WaitOne(2000, false);
                        if (CancelJob)
                        {
                            return false;
                        }
                    }

                    #region Pause (Make a break based on number of page visited)

                    // The counter is reset after the sleep, so the next break comes after another
                    // MakePauseAfterTotalPages pages. For example, with 10 pages and 60 s, every
                    // tenth page is followed by a one-minute sleep.
                    if (mySetting.MakeApauseAfterVisited && totalPagesVisited >= mySetting.MakePauseAfterTotalPages)
                    {
                        LogTotalVisitedPageReachBeforeDelay();
                        Thread.Sleep(mySetting.MakePauseDelayInSecond * 1000);
                        totalPagesVisited = 0;
                    }

                    #endregion

                    #region LoadNextagePage

                    try
                    {
                        // The page number for the next load is read from the HTML currently held,
                        // not from PageNumber. A failed parse gives 0, and "0" is then passed to
                        // GetNextPage.
                        Match MatchRegexPagesfound2 = RegexPages.Match(RegexSource);
                        string NumberPageconfigured2 = MatchRegexPagesfound2.Groups[1].Value;
                        int numberOfthepage2 = 1;
                        int.TryParse(NumberPageconfigured2, out numberOfthepage2);

                        if (!extractOnlyCurrentPage)
                        {
                            //if I want to jump to new page
                            // The first pass always loads the start page, also when it is shown
                            // already, so that no page is read twice.
                            if (StartPageReached == false)
                            {
                                NavigationIsInProgress = true;

                                //navigate
                                StartPageReached = true;
                                PageNumber = startpage;
                                pageIsStillLoading = 0;
                                // In this search GetNextPage receives a page number as text, and
                                // the call runs on the form's thread through Invoke.
                                this.Invoke(new GetNextPageDelegate(GetNextPage), startpage.ToString());
                                LogCurrentPage(startpage, TotalContactFound);
                            }
                            else
                            {
                                //if i don't want to jump to new page
                                NavigationIsInProgress = true;
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(GetNextPage), numberOfthepage2.ToString());
                                LogCurrentPage(numberOfthepage2, TotalContactFound);
                            }

                            // Polls every 250 ms and pumps messages so the browser callbacks can
                            // clear NavigationIsInProgress. It also stops after three
                            // pageIsStillLoading signals or when the delay runs out. With the
                            // default, 20000 / 250 gives at most 80 polls.
                            while (NavigationIsInProgress)
                            {
                                MyPageLoadingDelay -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3)
                                    break;
                                if (MyPageLoadingDelay <= 0)
                                    break;
                            }
                            // The HTML is read again however the wait ended (flag cleared, three
                            // still-loading signals, or timeout), so a slow page may be parsed
                            // half loaded.
                            RegexSource = this.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                            // The budget is restored here because the wait loop used it up.
                            // Without the reset, later pages would get little or no waiting time.
                            MyPageLoadingDelay = mySetting.EnableWebPageVisitCustomDelayInSec ? mySetting.WebPageVisitCustomDelayInSec * 1000 : 20000;

                        }
                    }
                    catch (Exception ex)
                    {
                        // After a logged exception RegexSource keeps the HTML it held before, and
                        // that HTML is parsed in the steps below.
                        WriteLogLine(ex.Message);
                    }
                    #endregion

                    #endregion

                    // totalPagesVisited is a field that persists across calls and feeds the
                    // periodic pause above.
                    totalPagesVisited++;

                    #region Extract regex

                    // PageNumber advances even when the page then yields nothing, so the MaxPage
                    // and end-page tests still move forward.
                    PageNumber++;
                    if (string.IsNullOrEmpty(RegexSource))
                        continue;

                    #region First analyze method
                    // Only the Items2 pattern is used here. Zero blocks ends the loop with break,
                    // and the method then returns true.
                    MatchCollection matches = RegexPatternItems2.Matches(RegexSource);
                    if (matches.Count == 0)
                    {
                        LogImportInfo("No contacts found...");
                        break;
                    }

                    foreach (Match item in matches)
                    {

                        #region Initialize block variables

                        // contactInfo is a field that is replaced for every block. Whatever reads
                        // it must do so before the next block overwrites it.
                        contactInfo = new ResultItemEventArgs();
                        // Group 1 of each block is the text that every field pattern searches. The
                        // same variable is passed by ref to GetContactItem for each field in the
                        // order written below.
                        string RegexSource2 = item.Groups[1].Value;

                        // Only "&amp;" is decoded. Other HTML entities stay in the company name.
                        contactInfo.Company = GetContactItem(RegexCompanyName, ref RegexSource2, 1).Replace("&amp;", "&").Trim();
                        contactInfo.Tel = GetContactItem(RegexPhone, ref RegexSource2, 1).Trim();
                        // The country is fixed for this directory and is not read from the page.
                        contactInfo.Country = "France";
                        // The replacements are case-sensitive: "<BR>" becomes ", " and the listed
                        // tags are dropped, but "<br>" or other tags stay in the text.
                        contactInfo.Services = GetContactItem(RegexServicesDescription, ref RegexSource2, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                        // Every block of one call gets the same category, read once from the page
                        // or taken from the predefined setting.
                        contactInfo.Category = Category;

                        contactInfo.Email = GetContactItem(RegexEmail, ref RegexSource2, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();
                        contactInfo.Website = GetContactItem(RegexWebsite, ref RegexSource2, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();

                        // The second services pattern fills the contact note, with the same tag
                        // cleanup as the services field.
                        contactInfo.NoteAboutContact = GetContactItem(RegexServicesDescription2, ref RegexSource2, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();

                        string Address1 = GetContactItem(RegexAddress1, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        // The city takes the city/state/zip text as it is, without the trimming
                        // applied to the address and fax.
                        string CityStateZip1 = GetContactItem(RegexCityStateZip, ref RegexSource2, 1);
                        string ZipCode = GetContactItem(RegexZipCode, ref RegexSource2, 1);
                        contactInfo.Address1 = Address1;
                        contactInfo.ZipCode = ZipCode;
                        contactInfo.City = CityStateZip1;
                        // Newlines and tabs are removed before trimming, so a fax split across
                        // HTML lines is joined into one string.
                        string FAX = GetContactItem(RegexFAX, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        contactInfo.Fax = FAX;

                        #endregion

                        #region Show into Log
                        // Only the phone number is logged for each contact.
                        LogImportInfo(contactInfo.Tel);
                        #endregion

                        #region Search to Update: run box
                        // ContactCount counts contacts across all pages of this call, not
                        // per page.
                        ContactCount++;
                        // The flag and the contactInfo field are left for other code to read. The
                        // next block replaces contactInfo.
                        NewContactAdded = true;
                        #endregion

                        #region Check Max result to extract. If so cancel module

                        // This flag is only set just before returning, so here it can only be left
                        // over from an earlier call. In that case one block is built and logged,
                        // and then the job is cancelled.
                        if (maximumContactToExtractReached)
                        {
                            CancelJob = true;
                            return false;
                        }

                        // For example, with MaxContactToExtract at 50 the method returns false
                        // right after the 50th contact. A limit of 0 or less stops after the first
                        // contact.
                        if (ContactCount >= MaxContactToExtract)
                        {
                            maximumContactToExtractReached = true;
                            CancelJob = true;
                            return false;
                        }
                        #endregion

                    }

                    #endregion

                    // In current-page mode the loop never reaches a second pass.
                    if (extractOnlyCurrentPage)
                        return true;

                    #endregion

                }

                #endregion

                // Reached when the loop ends after MaxPage + 1 passes or breaks on a page with no
                // contacts.
                return true;
            }
            catch (Exception ex)
            {
                // Any unexpected exception is logged and reported to the caller as a failed search.
                WriteLogLine(ex.Message);
                return false;
            }

        }
        #endregion

        #region Search_in_Pagine-Gialle

        /// <summary>
        /// Same flow as the ProPages search, but pages are addressed by URLs built from the current
        /// results URL, and the category is read from each block. Returns true when pages run out
        /// or only the current page was requested. Returns false on cancel, end page, contact limit
        /// or exception.
        /// </summary>
        private bool SearchPaginegiallePages(bool extractOnlyCurrentPage)
        {
            #region Search Pages Initializations

            try
            {
                //Source code
                string RegexSource = webBrowser.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                string CurrentURL = webBrowser.Invoke(new getHtmlSourceDelegate(GetCurrentURL)).ToString();

                #region Regex Match
                //set pattern to match and miss
                Regex RegexPatternItems = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].Items, RegexOptions.Singleline);
                // Apart from one address pattern taken from the ProPages32 row, these patterns
                // come from the PagineGialleItalia row, all compiled with Singleline.
                Regex RegexPatternItems2 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].Items2, RegexOptions.Singleline);
                Regex RegexURLLocation2 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].URLLocation2, RegexOptions.Singleline);
                Regex RegexTotalContact = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].TotalContactReg, RegexOptions.Singleline);
                Regex RegexTotalCurrentPage = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].CurrentPages, RegexOptions.Singleline);
                Regex RegexCategory = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].CategoryFound, RegexOptions.Singleline);
                Regex RegexPhone = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].Phone, RegexOptions.Singleline);
                Regex RegexFAX = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].FaxReg, RegexOptions.Singleline);
                Regex RegexCompanyName = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].CompanyName, RegexOptions.Singleline);
                Regex RegexAddress1 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].AddressReg, RegexOptions.Singleline);
                Regex RegexAddress2 = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.ProPages32].Address2Reg, RegexOptions.Singleline);
                Regex RegexZipCode = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].ZipCodeReg, RegexOptions.Singleline);
                Regex RegexLocation = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].URLLocation, RegexOptions.Singleline);
                Regex RegexCityStateZip = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].CityStateZip, RegexOptions.Singleline);
                Regex RegexWebsite = new Regex(myRegexScript.YellowPagesRegexes[(int)YellowPagesRegexEnum.PagineGialleItalia].WebSiteReg, RegexOptions.Singleline);

                #endregion

                #region Match 1st entries

                Match MatchRegexCategory = RegexCategory.Match(RegexSource);
                // Category starts empty and is set for each block in the loop.
                string Category = "";

                Match MatchRegexURL = RegexURLLocation2.Match(RegexSource);
                // This match uses the total-contact pattern, and its group 1 is parsed as the
                // number of contacts.
                Match MatchRegexPagesfound = RegexTotalContact.Match(RegexSource);

                int TotalPagesFound = 1;
                int TotalContactFound = 0;
                if (MatchRegexPagesfound.Success)
                {
                    // Pages are derived from the contact count at 30 per page. For example, 95
                    // contacts give 95 / 30, rounded up, = 4 pages, and 90 contacts give 3. A failed
                    // match leaves 1 page.
                    int.TryParse(MatchRegexPagesfound.Groups[1].Value, out TotalContactFound);
                    if (TotalContactFound >= 1)
                        TotalPagesFound = (TotalContactFound + 29) / 30;
                }

                int startpage = 1;
                // A non-numeric start page text makes startpage 0, since TryParse overwrites the
                // 1.
                int.TryParse(txtStartPage.Text, out startpage);
                int PageNumber = 1;
                MatchRegexURL = RegexURLLocation2.Match(RegexSource);
                // Group 1 of the URL pattern is the text the page-number pattern below is applied
                // to.
                string currentNum = MatchRegexURL.Groups[1].Value;

                // The number after "/p-" and before "?" in the results URL is taken as the current
                // page. PageNumber holds that page number from here on.
                string patternPageNum = @"www.paginegialle.it/pgol[^<^>].*?/p-(.*?)\?";
                Regex RegexPageNumber = new Regex(patternPageNum, RegexOptions.Singleline);
                // Because GetContactItem takes currentNum by ref, the same variable passes the
                // text in and receives the extracted number.
                currentNum = GetContactItem(RegexPageNumber, ref currentNum, 1).Trim();
                // If no number is extracted, TryParse sets PageNumber to 0, which the clamp below
                // turns into 1.
                int.TryParse(currentNum, out PageNumber);

                //generate URL to navigate
                //Browse first page. Getting the URL that contain the requested info
                MatchRegexURL = RegexURLLocation2.Match(RegexSource);
                string URLLapse = MatchRegexURL.Groups[1].Value;
                Regex Addr = new Regex("http://www.paginegialle.it/pgol/(.*?)p-", RegexOptions.Singleline);
                // urllocation is the part of the address between "/pgol/" and the first "p-" after
                // it. It is empty when the URL pattern did not match.
                string urllocation = GetContactItem(Addr, ref URLLapse, 1).Trim();
                // The {0} placeholder is filled with a page number by string.Format on each pass.
                string NextURL = "http://www.paginegialle.it/pgol/" + urllocation + "pg/jsman/-1m_V20101201.1229.js/p-{0}?mr=30";

                // The page read from the URL is lowered by one and clamped to at least 1. For
                // example, p-3 gives 2, while p-1 or an unreadable number gives 1.
                PageNumber--;
                if (PageNumber <= 0)
                    PageNumber = 1;

                // Here MaxPage is the page count computed above, unlike the ProPages search, which
                // uses the contact total.
                int MaxPage = TotalPagesFound;
                if (MaxPage <= 0)
                    MaxPage = 0;

                if (TotalPagesFound <= 0)
                    TotalPagesFound = 1;

                int ContactCount = 0;
                // Both arguments here are real counts: pages and contacts.
                LogTotalPagesAndContactsFound(TotalPagesFound, TotalContactFound);

                bool StartPageReached = false;
                // When the start page already equals PageNumber, no jump is made and the first
                // pass re-reads the page shown.
                if (startpage == PageNumber)
                    StartPageReached = true;

                int MyPageLoadingDelay = 20000;
                if (mySetting.EnableWebPageVisitCustomDelayInSec)
                    MyPageLoadingDelay = mySetting.WebPageVisitCustomDelayInSec * 1000;

                // EndPage is a field. An empty text box gives 0, which stops the first pass when
                // the end-page checkbox is on.
                int.TryParse(txtEndPage.Text, out EndPage);

                #endregion

                #endregion

                #region For Each pages

                // The loop allows MaxPage + 1 passes, but the PageNumber > MaxPage test usually
                // ends it first.
                for(int pageNum = 0; pageNum <= MaxPage; pageNum++)
                {
                    #region Skipp extraction for current search if page > max page available

                    //Skipp extraction for current search if page > max page available
                    if (PageNumber > MaxPage && !extractOnlyCurrentPage)
                        return true;

                    //End process if current page is > to Endpage
                    if (checkEditUseEndPage.Checked && EndPage < PageNumber)
                    {
                        // Reaching the end page returns false and raises EndPageReach, while
                        // running past MaxPage returns true.
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    #endregion

                    #region Skipp Modules: Cancel Job, Pause Modules, Pause After #page- Start

                    // Cancellation is checked once per page, during a pause, and after each
                    // contact.
                    if (CancelJob)
                    {
                        return false;
                    }

                    if (JobIsPaused)
                        LogMessagePause();

                    while (JobIsPaused)
                    {
                        // The 2 s timeout lets a paused job notice CancelJob without resumeEvent
                        // being set.
                        resumeEvent.WaitOne(2000, false);
                        if (CancelJob)
                        {
                            return false;
                        }
                    }

                    #region Pause (Make a break based on number of page visited)

                    // The sleep blocks this thread for the whole pause, and the counter restarts
                    // from 0 afterwards.
                    if (mySetting.MakeApauseAfterVisited && totalPagesVisited >= mySetting.MakePauseAfterTotalPages)
                    {
                        LogTotalVisitedPageReachBeforeDelay();
                        Thread.Sleep(mySetting.MakePauseDelayInSecond * 1000);
                        totalPagesVisited = 0;
                    }

                    #endregion

                    #region LoadNextagePage

                    try
                    {
                        // The URL is built from the page number as it stands before any jump
                        // reassigns it (the jump builds it again, see below).
                        string navigationURL = string.Format(NextURL, PageNumber);

                        //CurrentPage
                        if (!extractOnlyCurrentPage)
                        {
                            //if I want to jump to new page
                            if (startpage != PageNumber && StartPageReached == false)
                            {
                                // The jump happens at most once, because StartPageReached is set
                                // to true before navigating.
                                NavigationIsInProgress = true;

                                //navigate
                                StartPageReached = true;
                                PageNumber = startpage;
                                // The address is built again from the start page; the one built
                                // above is for the page shown.
                                navigationURL = string.Format(NextURL, PageNumber);
                                pageIsStillLoading = 0;
                                this.Invoke(new GetNextPageDelegate(GetNextPage), navigationURL);
                                LogCurrentPage(PageNumber, TotalPagesFound);
                            }
                            else
                            {
                                //Process to true next page
                                NavigationIsInProgress = false;
                                // When startpage equals PageNumber nothing is loaded: the flag
                                // stays false, the wait loop ends at once and the current HTML is
                                // read again. Trace: start 1, URL p-2, PageNumber 1; the first
                                // pass re-reads the shown page, then PageNumber becomes 2 and the
                                // second pass loads p-2.
                                if (startpage != PageNumber)
                                {
                                    NavigationIsInProgress = true;
                                    //if i don't want to jump to new page
                                    pageIsStillLoading = 0;
                                    this.Invoke(new GetNextPageDelegate(GetNextPage), navigationURL);
                                    LogCurrentPage(PageNumber, TotalPagesFound);
                                }
                            }

                            // The polling budget is shared with the jump branch, so the wait lasts
                            // 20 s or the custom delay at most.
                            while (NavigationIsInProgress)
                            {
                                MyPageLoadingDelay -= 250;
                                Thread.Sleep(250);
                                Application.DoEvents();
                                if (pageIsStillLoading >= 3)
                                    break;
                                if (MyPageLoadingDelay <= 0)
                                    break;
                            }
                            // The HTML is read again even when no navigation was started in this
                            // pass.
                            RegexSource = this.Invoke(new getHtmlSourceDelegate(getHtmlSource)).ToString();
                            // The budget is restored because the wait loop spent it.
                            MyPageLoadingDelay = mySetting.EnableWebPageVisitCustomDelayInSec ? mySetting.WebPageVisitCustomDelayInSec * 1000 : 20000;


                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLogLine(ex.Message);
                        // Clearing the HTML makes the page be skipped by the empty check below,
                        // while PageNumber still advances.
                        RegexSource = "";
                    }

                    #endregion

                    #endregion

                    #region Regex start
                    totalPagesVisited++;

                    // This increment turns the page just handled into the next one to request. For
                    // example, after the jump to start page 4, the next pass loads page 5.
                    PageNumber++;

                    if (string.IsNullOrEmpty(RegexSource))
                        continue;

                    // With fewer than two blocks from Items2, the Items pattern is tried instead.
                    // Unlike the ProPages search, zero blocks does not end the loop.
                    MatchCollection matches = RegexPatternItems2.Matches(RegexSource);
                    if (matches.Count < 2)
                        matches = RegexPatternItems.Matches(RegexSource);

                    foreach (Match item in matches)
                    {
                        #region Initialize block variables

                        contactInfo = new ResultItemEventArgs();
                        // Group 1 of each block is the text searched for every field, passed by
                        // ref in the order below.
                        string RegexSource2 = item.Groups[1].Value;

                        // The replacements run in order, so "- scheda" is removed with its dash
                        // before the plain "scheda" is removed. All of them are case-sensitive.
                        contactInfo.Company = GetContactItem(RegexCompanyName, ref RegexSource2, 1).Replace("&amp;", "&").Replace("- card", "").Replace("- fiche", "").Replace("- Fiche", "").Replace("- ficha", "").Replace("- Infoblatt", "").Replace("- scheda", "").Replace("scheda", "").Trim();
                        string Phone = GetContactItem(RegexPhone, ref RegexSource2, 1).Trim();
                        // The test is case-sensitive. A phone text that contains "fax" is not
                        // assigned, so Tel keeps whatever ResultItemEventArgs starts with.
                        if (!Phone.Contains("fax"))
                            contactInfo.Tel = Phone;

                        // The country is fixed for this directory.
                        contactInfo.Country = "Italia";
                        if (UsePredefinedCategory)
                            Category = PredefinedCategory;
                        else
                            Category = GetContactItem(RegexCategory, ref RegexSource2, 1).Trim();

                        contactInfo.Category = Category;

                        contactInfo.Website = GetContactItem(RegexWebsite, ref RegexSource2, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();

                        string Address1 = GetContactItem(RegexAddress1, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        // City, zip code and location each have newlines and tabs removed before
                        // trimming.
                        string CityStateZip1 = GetContactItem(RegexCityStateZip, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        string ZipCode = GetContactItem(RegexZipCode, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        string Location = GetContactItem(RegexLocation, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        contactInfo.Address1 = Address1;
                        contactInfo.ZipCode = ZipCode;
                        contactInfo.City = CityStateZip1;
                        // Parentheses around the location are dropped, so "(AB)" becomes "AB".
                        contactInfo.State = Location.Replace("(", "").Replace(")", "");
                        string FAX = GetContactItem(RegexFAX, ref RegexSource2, 1).Replace("\n", "").Replace("\t", "").Trim();
                        contactInfo.Fax = FAX;

                        #endregion

                        #region Show into Log

                        // Only the phone is logged, and it can be unset when the phone text
                        // contained "fax".
                        LogImportInfo(contactInfo.Tel);

                        #endregion

                        #region Search to Update: run box
                        // ContactCount counts across all pages of this call.
                        ContactCount++;
                        NewContactAdded = true;

                        #endregion

                        #region Check Max result to extract. If so cancel module

                        // This flag can only be true here if it was left over from an earlier
                        // call, since it is set just before returning.
                        if (maximumContactToExtractReached)
                        {
                            CancelJob = true;
                            return false;
                        }

                        // For example, a limit of 30 stops the job after the 30th contact, even in
                        // the middle of a page.
                        if (ContactCount >= MaxContactToExtract)
                        {
                            maximumContactToExtractReached = true;
                            CancelJob = true;
                            return false;
                        }
                        #endregion

                    }

                    // In current-page mode only the HTML already shown is parsed, and the method
                    // returns after one pass.
                    if (extractOnlyCurrentPage)
                        return true;

                    #endregion
                }

                #endregion

                // Reached when the loop finishes its MaxPage + 1 passes.
                return true;
            }
            catch (Exception ex)
            {
                // Any unexpected exception is logged and reported as a failed search.
                WriteLogLine(ex.Message);
                return false;
            }






        }
        #endregion

        #region Search helper

        /// <summary>
        /// Used as the target of an Invoke delegate, so GetHtmlSource runs on the thread that owns
        /// browserControl.
        /// </summary>
        private string GetWebbrowserSource()
        {
            return browserControl.GetHtmlSource();
        }
        /// <summary>
        /// Same as the method above, but reads from browserControl2.
        /// </summary>
        private string GetWebbrowserSource2()
        {
            return browserControl2.GetHtmlSource();
        }
        /// <summary>
        /// Loads url in browserControl and waits up to 15 s for it. Returns the page HTML, or null
        /// when the job is cancelled during the wait. A timeout is not reported, and whatever HTML
        /// is present then is returned.
        /// </summary>
        private string GetHtmlCodeFromHeadlessBrowser(string url, bool enableJavascript = false)
        {
            browserControl.Focus();
            // PageIsLoading is set before LoadUrl, so the loop below waits until something else
            // clears it or the time runs out.
            browserControl.PageIsLoading = true;
            browserControl.LoadUrl(url);
            // 15000 ms in 250 ms steps allows at most 60 polls.
            int pageWaitingTimeOut = 15000;
            while (browserControl.PageIsLoading)
            {
                Thread.Sleep(250);
                Application.DoEvents();
                pageWaitingTimeOut -= 250;
                if (pageWaitingTimeOut <= 0)
                    break;
                if (CancelJob == true)
                {
                    // Returning null skips the memory trim and the source read, so callers must
                    // handle a null result.
                    return null;
                }
            }

            // Memory is trimmed after every page load, before the HTML is read.
            ClearMemory();
            // The source is read through Invoke on the control's thread and cast to string.
            return (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource));

        }
        /// <summary>
        /// Same as GetHtmlCodeFromHeadlessBrowser, but uses browserControl2 and its own
        /// PageIsLoading flag. Returns null on cancel and the current HTML on a 15 s timeout.
        /// </summary>
        private string GetHtmlCodeFromHeadlessBrowser2(string url, bool enableJavascript = false)
        {
            browserControl2.Focus();
            browserControl2.PageIsLoading = true;
            browserControl2.LoadUrl(url);
            int pageWaitingTimeOut = 15000;
            while (browserControl2.PageIsLoading)
            {
                Thread.Sleep(250);
                Application.DoEvents();
                pageWaitingTimeOut -= 250;
                if (pageWaitingTimeOut <= 0)
                    break;
                if (CancelJob == true)
                {
                    return null;
                }
            }

            ClearMemory();
            return (string)browserControl2.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource2));

        }




        #region Clean and Free Memory
        /// <summary>
        /// Trims the process working set and forces full garbage collections. It blocks the calling
        /// thread until finalizers have run.
        /// </summary>
        private void ClearMemory()
        {
            IntPtr pHandle = GetCurrentProcess();
            // Passing -1 for both minimum and maximum asks Windows to remove as many pages as
            // possible from the working set. The pages are not freed, so later access may page
            // them back in.
            SetProcessWorkingSetSize(pHandle, -1, -1);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The second collection reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.Collect();
        }

        #endregion

        #region Random Time Generator
        /// <summary>
        /// Sleeps the calling thread for a random whole number of seconds and logs the chosen value
        /// first.
        /// </summary>
        private void RandomPause()
        {

            Random rnd = new Random();
            // The upper bound of Next is exclusive, so a setting of 5 gives 0 to 4 seconds. A
            // setting of 0 always gives 0, and a negative setting makes Next throw
            // ArgumentOutOfRangeException.
            int timePause = rnd.Next(0, mySetting.DelayBetweenRequest);
            WriteLogLine(string.Format(DaldaZa.Properties.Resources.RandomPause, timePause));

            // The logged value is in seconds. It is converted to milliseconds only for
            // Thread.Sleep.
            timePause = timePause * 1000;
            Thread.Sleep(timePause);
        }
        #endregion

        #endregion
    }
}
