/*
 * Scrapes contact listings from search result pages in an embedded Chromium browser, in two
 * versions: people results use regex script entry 86 and company results use entry 19. Each method
 * reads the page HTML through the browser control and estimates the page count from a
 * total-contact counter. It then loops over pages, clicking the site's next-page button with
 * injected script and re-reading the HTML after each click. Each listing matched on a page fills
 * the shared contactInfo field, and can be extended from a detail page loaded by URL. Both loops
 * check the job fields CancelJob, JobIsPaused, resumeEvent, totalPagesVisited, EndPage and
 * maximumContactToExtractReached, and return false whenever they stop early.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using HtmlAgilityPack;
using Microsoft.VisualBasic.FileIO;
using DrasaFen;
using DaldaZa;
using Newtonsoft.Json;
using Rectangle = System.Drawing.Rectangle;
using SearchOption = System.IO.SearchOption;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace VelteNex
{
    public partial class VelteNexForm : Form
    {
        #region Search

        /// <summary>
        /// Extracts people listings page by page. With extractOnlyCurrentPage true it never clicks,
        /// reads only the page already shown and returns after that page. Otherwise it walks from
        /// the page in txtStartPage up to the estimated last page.
        /// </summary>
        private bool SearchZoomInfoPages(bool extractOnlyCurrentPage)
        {
            try
            {
                // Invoke runs GetWebbrowserSource on the browser control's UI thread and blocks
                // until it returns, so the string is the page as it stands at this moment.
                string searchResultHtmlSource = (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource));

                // The counter pattern comes from entry 19 and is read before LoadScripts runs;
                // every pattern below is read after that call.
                Regex TotalContactCounter = new Regex(myRegexScript.YellowPagesRegexes[19].TotalContactReg, RegexOptions.Singleline);

                LoadScripts();


                // Singleline lets the dot cross line breaks, so one pattern can span a whole
                // multi-line listing block.
                RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
                          RegexOptions.Singleline | RegexOptions.CultureInvariant;

                // reData cuts the result page into one match per listing, and group 1 of each
                // match is the text that the listing-level patterns below search.
                Regex reData = new Regex(myRegexScript.YellowPagesRegexes[86].Items, options);
                Regex Phone = new Regex(myRegexScript.YellowPagesRegexes[86].Phone, options);

                Regex Phone2 = new Regex(myRegexScript.YellowPagesRegexes[86].Phone2Reg, options);
                Regex Mobile = new Regex(myRegexScript.YellowPagesRegexes[86].MobileReg, options);


                Regex Company2 = new Regex(myRegexScript.YellowPagesRegexes[86].Company2Reg, options);

                Regex Title = new Regex(myRegexScript.YellowPagesRegexes[86].URLString, options);



                Regex Company3 = new Regex(myRegexScript.YellowPagesRegexes[86].CompanyName, options);

                Regex ContactName = new Regex(myRegexScript.YellowPagesRegexes[86].ZipCodeReg, options);

                Regex NoteOnContact = new Regex(myRegexScript.YellowPagesRegexes[86].URLLocation, options);


                Regex City = new Regex(myRegexScript.YellowPagesRegexes[86].CityStateZip, options);

                Regex Email = new Regex(myRegexScript.YellowPagesRegexes[86].EmailAddressReg, options);

                Regex BusinessOurs = new Regex(myRegexScript.YellowPagesRegexes[86].URLPrefix, options);

                Regex detailsLink = new Regex(myRegexScript.YellowPagesRegexes[86].PageDetailsLink, options);
                Regex reData2 = new Regex(myRegexScript.YellowPagesRegexes[86].Items2, options);

                Regex Categ = new Regex(myRegexScript.YellowPagesRegexes[86].CategoriesItems, options);

                Regex Category = new Regex(myRegexScript.YellowPagesRegexes[86].CategoryFound, options);
                Regex Address = new Regex(myRegexScript.YellowPagesRegexes[86].AddressReg, options);

                Regex WebSite = new Regex(myRegexScript.YellowPagesRegexes[86].WebSiteReg, options);

                Regex FaxReg = new Regex(myRegexScript.YellowPagesRegexes[86].FaxReg, options);

                Regex ServicesDescription = new Regex(myRegexScript.YellowPagesRegexes[86].ServicesDescriptionPossibility_1, options);

                Regex Noteaboutcontact = new Regex(myRegexScript.YellowPagesRegexes[86].URLPrefix2, options);

                Regex OutBusiness = new Regex(myRegexScript.YellowPagesRegexes[86].URLLocation2, options);

                Regex Founded = new Regex(myRegexScript.YellowPagesRegexes[86].URLLocation4, options);

                Regex nextPage = new Regex(myRegexScript.YellowPagesRegexes[86].URLLocation5, options);


                // Group 0 is the whole match, and its text is pasted as a class prefix into the
                // CSS selector that finds the next-page button.
                Match nextPageMatch = nextPage.Match(searchResultHtmlSource);
                string nextpageClass = nextPageMatch.Groups[0].Value;


                Match match = TotalContactCounter.Match(searchResultHtmlSource);
                int pageCount = 1;
                int maxEntriesByPage = 25;
                int noContacts = 0;
                if (match.Success)
                {
                    // Thousands separators are removed before parsing, so "1,234" reads as 1234. A
                    // failed parse leaves noContacts at 0 and the page count at 1.
                    int.TryParse(match.Groups[1].Value.Replace(",", "").Trim(), out noContacts);
                    if (noContacts >= 1)
                    {
                        // Page count is contacts / 25, rounded up. For example, 60 contacts gives
                        // 3 pages, and 50 contacts gives 2. With no counter match, or a count of 0,
                        // it stays 1.
                        pageCount = (noContacts + maxEntriesByPage - 1) / maxEntriesByPage;
                    }
                }
                else
                {

                }


                int startpage = 1;
                // int.TryParse writes 0 on failure, so a blank or non-numeric start page becomes
                // 0, not 1.
                int.TryParse(txtStartPage.Text, out startpage);

                int MaxPage = 30;

                int currentNumber = 1;

                if (!(currentNumber > 0)) currentNumber = 1;


                // pageCount is at least 1 here, so MaxPage is too, and the loop below has at most
                // MaxPage + 1 passes.
                MaxPage = pageCount;
                if (!(MaxPage > 0)) MaxPage = 0;
                if (!(pageCount > 0)) pageCount = 1;

                int totalContactFound = 0;


                LogTotalPagesAndContactsFound(pageCount, noContacts);

                bool isGoodPage = false;

                // With start page 1 the page already shown is the one wanted, so the one-time jump
                // below is never taken.
                if (startpage == currentNumber) isGoodPage = true;

                int webpageDelay = 20000;
                if (mySetting.EnableWebPageVisitCustomDelayInSec) webpageDelay = mySetting.WebPageVisitCustomDelayInSec * 1000;

                // EndPage is a field. A non-numeric end page parses to 0, which stops the search
                // on the first pass when checkEditUseEndPage is ticked.
                int.TryParse(txtEndPage.Text, out EndPage);

                // Each pass handles one page. It checks for end page, cancel and pause, moves the
                // browser to the page, then extracts every listing on it.
                for (int number = 0; number <= MaxPage; number++)
                {
                    // currentNumber is the number of the next page to handle. Once it passes
                    // MaxPage the walk ends with true; in current-page mode this check never
                    // returns.
                    if (currentNumber > MaxPage)
                    {
                        if (!extractOnlyCurrentPage) return true;
                    }



                    // For example, with end page 5, the pass that would handle page 6 logs, sets
                    // EndPageReach and returns false before any click.
                    if (checkEditUseEndPage.Checked && EndPage < currentNumber)
                    {
                        LogEndPageReach();
                        EndPageReach = true;
                        return false;
                    }

                    if (CancelJob)
                        return false;

                    // The pause is logged once, then the loop waits on resumeEvent in 2-second
                    // slices, so a cancel is seen within about 2 seconds even if the event is
                    // never set.
                    if (JobIsPaused) LogMessagePause();
                    while (JobIsPaused)
                    {
                        resumeEvent.WaitOne(2000, false);
                        if (CancelJob)
                            return false;
                    }

                    if (mySetting.MakeApauseAfterVisited)
                    {
                        // totalPagesVisited is a field, so the count carries across calls. After
                        // MakePauseAfterTotalPages pages the thread sleeps MakePauseDelayInSecond
                        // seconds and the count restarts at 0.
                        if (totalPagesVisited >= mySetting.MakePauseAfterTotalPages)
                        {
                            LogTotalVisitedPageReachBeforeDelay();
                            Thread.Sleep(mySetting.MakePauseDelayInSecond * 1000);
                            totalPagesVisited = 0;
                        }
                    }

                    try
                    {
                        // In current-page mode this whole block is skipped, and the HTML read on
                        // entry is used.
                        if (!extractOnlyCurrentPage)
                        {

                            // This branch runs at most once: isGoodPage is set inside it. It sets
                            // the page number to the start page and clicks the next-page button
                            // once for each page before it.
                            if (startpage != currentNumber && !isGoodPage)
                            {
                                NavigationIsInProgress = true;
                                isGoodPage = true;
                                currentNumber = startpage;
                                pageIsStillLoading = 0;

                                var log = browserControl.browser.EvaluateScriptAsync(@"(function() { var x = document.querySelectorAll('button[class^=""" + nextpageClass + @"""]'); x[0].length(); })();").Result;

                                // Reaching page N from page 1 takes N - 1 clicks. For example,
                                // start page 4 gives clicks 1, 2 and 3, one second apart, with
                                // DoEvents letting the form handle messages between them.
                                for (int click = 1; click < startpage; click++)
                                {
                                    browserControl.browser.ExecuteScriptAsync(@"(function() { var x = document.querySelectorAll('button[class^=""" + nextpageClass + @"""]'); x[0].click(); })();");

                                    Application.DoEvents();

                                    System.Threading.Thread.Sleep(1000);
                                }

                                LogCurrentPage(currentNumber, pageCount);


                            }
                            else
                            {
                                NavigationIsInProgress = false;
                                // After the jump, currentNumber has already been moved past the
                                // page just read, so each later pass clicks next once. Example:
                                // start page 3 reads page 3 first, currentNumber becomes 4, and
                                // the next pass clicks to page 4 and logs 4.
                                if (startpage != currentNumber)
                                {

                                    NavigationIsInProgress = true;
                                    pageIsStillLoading = 0;


                                    WriteLogLine("Navigating to the next page. Please wait...");
                                    browserControl.browser.ExecuteScriptAsync(@"(function() { var x = document.querySelectorAll('button[class^=""" + nextpageClass + @"""]'); x[0].click(); })();");
                                    // The HTML read below follows this 4-second sleep, DoEvents
                                    // and RandomPause; nothing else waits for the new page to
                                    // appear.
                                    System.Threading.Thread.Sleep(4000);
                                    Application.DoEvents();

                                    RandomPause();
                                    LogCurrentPage(currentNumber, pageCount);

                                }

                            }


                            // Re-reads the HTML after any navigation, so the extraction below sees
                            // the page just reached.
                            searchResultHtmlSource = (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource));

                            webpageDelay = 20000;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A navigation error is only logged. The pass goes on with whatever HTML
                        // was read last.
                        WriteLogLine(ex.Message);
                    }


                    // Both counters move on even when navigation failed, so a failed click still
                    // counts as a visited page.
                    totalPagesVisited++;
                    currentNumber += 1;


                    // An empty page source skips extraction but still uses up one pass of the
                    // loop.
                    if (string.IsNullOrEmpty(searchResultHtmlSource)) continue;
                    ClearMemory();

                    MatchCollection datas = reData.Matches(searchResultHtmlSource);

                    // A page with no listing matches ends the whole search with false, even when
                    // later pages remain.
                    if (datas.Count == 0)
                        return false;

                    foreach (Match data in datas)
                    {
                        #region Extraction

                        // The pause is also checked for each listing, here by polling every 250 ms
                        // with DoEvents instead of waiting on resumeEvent.
                        while (JobIsPaused) //Capture attente si suspension
                        {
                            System.Threading.Thread.Sleep(250);
                            Application.DoEvents();
                            if (CancelJob)
                            {
                                return false;
                            }
                        }

                        if (CancelJob)
                            return false;


                        // contactInfo is a field, replaced for each listing. Code reading it sees
                        // only the latest contact.
                        contactInfo = new ResultItemEventArgs();
                        // liste holds only this listing's markup. It is passed by ref to each
                        // GetContactItem call, so every call sees liste as the previous call left
                        // it.
                        string liste = data.Groups[1].Value;

                        // Only the &amp; entity is decoded; other entities stay as they are in the
                        // text.
                        contactInfo.Company = GetContactItem(Company3, ref liste, 1).Replace("&amp;", "&").Trim();
                        contactInfo.ContactName = GetContactItem(Company2, ref liste, 1).Replace("&amp;", "&").Trim(); ;

                        // Newlines and tabs are deleted rather than turned into spaces, so words
                        // split across lines run together.
                        contactInfo.Category = GetContactItem(Categ, ref liste, 1).Replace("\n", "").Replace("\t", "").Trim();




                        contactInfo.Title = GetContactItem(Title, ref liste, 1).Trim();


                        // GetDetailedInfo decides whether a detail page is opened for each
                        // listing. Without it, only company, contact name, category and title are
                        // filled, and the other fields keep the values a new ResultItemEventArgs
                        // starts with.
                        if (GetDetailedInfo)
                        {
                            WriteLogLine("Getting details of [" + contactInfo.Company + "];");

                            string detailsUrl = GetContactItem(detailsLink, ref liste, 1).Trim();
                            // The captured link is treated as a path under the fixed site root.
                            detailsUrl = "https://app.zoominfo.com/" + detailsUrl;

                            //Load other details
                            string pageDetails = (string)this.Invoke(new GetHtmlCodeFromHeadlessBrowserDelegate(GetHtmlCodeFromHeadlessBrowser2), new object[] { detailsUrl, false });

                            System.Threading.Thread.Sleep(3000);
                            Application.DoEvents();
                            RandomPause();

                            // pageDetails is replaced by this second read, so the fields below
                            // come from GetWebbrowserSource2 after the 3-second wait and
                            // RandomPause, not from the string the headless call returned.
                            pageDetails = (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource2));

                            contactInfo.Address1 = GetContactItem(Address, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.Tel = GetContactItem(Phone, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.Tel2 = GetContactItem(Phone2, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.Mobile = GetContactItem(Mobile, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.Services = GetContactItem(ServicesDescription, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.FoundationYear = GetContactItem(Founded, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.Email = GetContactItem(Email, ref pageDetails, 1).Trim();



                            contactInfo.Website = GetContactItem(WebSite, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.NoteAboutContact = GetContactItem(Noteaboutcontact, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.BusinessOurs = GetContactItem(OutBusiness, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                        }


                        // Address2 keeps the full address text as found, before Address1 is cut
                        // down to its street part below.
                        contactInfo.Address2 = contactInfo.Address1;
                        string addr = contactInfo.Address2.ToLower();
                        // Splitting is tried only for addresses that mention Canada or the United
                        // States, compared in lower case; other addresses stay whole in Address1.
                        if (!string.IsNullOrEmpty(addr))
                            if (addr.Contains("canada") || addr.Contains("united states"))
                            {
                                // Only three or four comma-separated parts are split; one, two, or
                                // five and more parts leave the fields as they are.
                                string[] addressParts = contactInfo.Address1.Split(',');
                                if (addressParts.Length == 1) { }
                                if (addressParts.Length == 2) { }
                                else if (addressParts.Length == 3)
                                {
                                    try
                                    {
                                        contactInfo.Address1 = addressParts[0].Trim();
                                        contactInfo.Country = addressParts[2].Trim();
                                        // The last six characters of the trimmed middle part
                                        // become the zip code and the text before them the
                                        // state. A shorter part throws, the empty catch swallows
                                        // it, and fields set before the throw are kept.
                                        contactInfo.State = addressParts[1].Trim().Substring(0, addressParts[1].Trim().Length - 6).Trim();
                                        contactInfo.ZipCode = addressParts[1].Trim().Substring(addressParts[1].Trim().Length - 6).Trim();
                                    }
                                    catch { }

                                }
                                else if (addressParts.Length == 4)
                                {
                                    // Four parts are read as street, city, "state zip", country.
                                    // State and zip split as in the three-part case, so a third
                                    // part "XX A1B2C3" gives State "XX" and ZipCode "A1B2C3".
                                    try
                                    {
                                        contactInfo.City = addressParts[1].Trim();
                                        contactInfo.Address1 = addressParts[0].Trim();
                                        contactInfo.Country = addressParts[3].Trim();
                                        contactInfo.State = addressParts[2].Trim().Substring(0, addressParts[2].Trim().Length - 6).Trim();
                                        contactInfo.ZipCode = addressParts[2].Trim().Substring(addressParts[2].Trim().Length - 6).Trim();

                                    }
                                    catch { }
                                }
                            }


                        LogImportInfo(contactInfo.Tel);
                        totalContactFound++;
                        // NewContactAdded is set only after every field of contactInfo for this
                        // listing has been filled.
                        NewContactAdded = true;


                        // maximumContactToExtractReached is a field. If it is still set from an
                        // earlier call, this call cancels the job after its first contact.
                        if (maximumContactToExtractReached)
                        {
                            CancelJob = true;
                            return false;
                        }

                        // totalContactFound is local, so MaxContactToExtract caps the contacts of
                        // this call alone. With a cap of 10, the tenth contact sets the flag,
                        // cancels the job and returns false.
                        if (totalContactFound >= MaxContactToExtract)
                        {
                            maximumContactToExtractReached = true;
                            CancelJob = true;
                            return false;
                        }



                        #endregion
                    }
                    // In current-page mode the method ends after the first page whose source was
                    // not empty.
                    if (extractOnlyCurrentPage) return true;


                }//for number
            }
            catch (Exception ex)
            {

                // Any unexpected error is logged and ends the search with false.
                WriteLogLine(ex.Message);
                return false;
            }
            // Reached when every pass of the loop has run without an earlier return.
            return true;
        }

        /// <summary>
        /// Company version of the method above, built on script entry 19. Listing fields come
        /// straight from each result block, and the detail page adds address, services, founding
        /// data, fax and phone. A page with no listings does not end the search here.
        /// </summary>
        private bool SearchZoomInfoPagesCompany(bool extractOnlyCurrentPage)
        {
            try
            {
                string searchResultHtmlSource = (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource));

                Regex TotalContactCounter = new Regex(myRegexScript.YellowPagesRegexes[19].TotalContactReg, RegexOptions.Singleline);

                // As above, the counter pattern is read before LoadScripts and the listing
                // patterns after it, although all of them come from entry 19 in this version.
                LoadScripts();


                RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
                          RegexOptions.Singleline | RegexOptions.CultureInvariant;

                Regex reData = new Regex(myRegexScript.YellowPagesRegexes[19].Items, options);
                Regex Phone = new Regex(myRegexScript.YellowPagesRegexes[19].Phone, options);

                Regex Company3 = new Regex(myRegexScript.YellowPagesRegexes[19].CompanyName, options);

                Regex ContactName = new Regex(myRegexScript.YellowPagesRegexes[19].ZipCodeReg, options);

                Regex NoteOnContact = new Regex(myRegexScript.YellowPagesRegexes[19].URLLocation, options);



                Regex City = new Regex(myRegexScript.YellowPagesRegexes[19].CityStateZip, options);

                Regex Email = new Regex(myRegexScript.YellowPagesRegexes[19].EmailAddressReg, options);

                Regex Title = new Regex(myRegexScript.YellowPagesRegexes[19].URLcompanyName, options);

                Regex BusinessOurs = new Regex(myRegexScript.YellowPagesRegexes[19].URLPrefix, options);


                Regex detailsLink = new Regex(myRegexScript.YellowPagesRegexes[19].PageDetailsLink, options);

                Regex reData2 = new Regex(myRegexScript.YellowPagesRegexes[19].Items2, options);

                Regex Categ = new Regex(myRegexScript.YellowPagesRegexes[19].CategoriesItems, options);
                Regex Category = new Regex(myRegexScript.YellowPagesRegexes[19].CategoryFound, options);


                Regex Address = new Regex(myRegexScript.YellowPagesRegexes[19].AddressReg, options);

                Regex WebSite = new Regex(myRegexScript.YellowPagesRegexes[19].WebSiteReg, options);

                Regex FaxReg = new Regex(myRegexScript.YellowPagesRegexes[19].FaxReg, options);

                Regex ServicesDescription = new Regex(myRegexScript.YellowPagesRegexes[19].ServicesDescriptionPossibility_1, options);

                Regex Noteaboutcontact = new Regex(myRegexScript.YellowPagesRegexes[19].URLPrefix2, options);

                Regex OutBusiness = new Regex(myRegexScript.YellowPagesRegexes[19].URLLocation2, options);

                Regex Founded = new Regex(myRegexScript.YellowPagesRegexes[19].URLLocation4, options);

                Regex nextPage = new Regex(myRegexScript.YellowPagesRegexes[19].URLLocation5, options);


                Match nextPageMatch = nextPage.Match(searchResultHtmlSource);
                string nextpageClass = nextPageMatch.Groups[0].Value;


                Match match = TotalContactCounter.Match(searchResultHtmlSource);
                int pageCount = 1;
                int maxEntriesByPage = 25;
                int noContacts = 0;
                if (match.Success)
                {
                    // Same parsing as above: commas are removed, and a failed parse leaves the
                    // count at 0 and the page count at 1.
                    int.TryParse(match.Groups[1].Value.Replace(",", "").Trim(), out noContacts);
                    if (noContacts >= 1)
                    {
                        // Rounds up as above; for example, 26 contacts give 2 pages.
                        pageCount = (noContacts + maxEntriesByPage - 1) / maxEntriesByPage;
                    }
                }
                else
                {

                }


                int startpage = 1;
                // As in the people version, a non-numeric start page parses to 0.
                int.TryParse(txtStartPage.Text, out startpage);

                int MaxPage = 30;

                int currentNumber = 1;

                if (!(currentNumber > 0)) currentNumber = 1;


                MaxPage = pageCount;
                if (!(MaxPage > 0)) MaxPage = 0;
                if (!(pageCount > 0)) pageCount = 1;

                int totalContactFound = 0;


                LogTotalPagesAndContactsFound(pageCount, noContacts);

                bool isGoodPage = false;

                if (startpage == currentNumber) isGoodPage = true;

                int webpageDelay = 20000;
                if (mySetting.EnableWebPageVisitCustomDelayInSec) webpageDelay = mySetting.WebPageVisitCustomDelayInSec * 1000;

                int.TryParse(txtEndPage.Text, out EndPage);

                // Passes follow the same order as the people version: end page, cancel, pause,
                // periodic rest, navigation, then extraction.
                for (int number = 0; number <= MaxPage; number++)
                {
                    if (currentNumber > MaxPage)
                    {
                        if (!extractOnlyCurrentPage) return true;
                    }



                    if (checkEditUseEndPage.Checked && EndPage < currentNumber)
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
                        // Waits on resumeEvent in 2-second slices, checking for a cancel between
                        // them.
                        resumeEvent.WaitOne(2000, false);
                        if (CancelJob)
                            return false;
                    }

                    if (mySetting.MakeApauseAfterVisited)
                    {
                        if (totalPagesVisited >= mySetting.MakePauseAfterTotalPages)
                        {
                            LogTotalVisitedPageReachBeforeDelay();
                            Thread.Sleep(mySetting.MakePauseDelayInSecond * 1000);
                            totalPagesVisited = 0;
                        }
                    }

                    try
                    {
                        if (!extractOnlyCurrentPage)
                        {

                            // Same one-time jump as in the people version: start page minus one
                            // clicks, one second apart.
                            if (startpage != currentNumber && !isGoodPage)
                            {
                                NavigationIsInProgress = true;
                                isGoodPage = true;
                                currentNumber = startpage;
                                pageIsStillLoading = 0;

                                var log = browserControl.browser.EvaluateScriptAsync(@"(function() { var x = document.querySelectorAll('button[class^=""" + nextpageClass + @"""]'); x[0].length(); })();").Result;

                                for (int click = 1; click < startpage; click++)
                                {
                                    browserControl.browser.ExecuteScriptAsync(@"(function() { var x = document.querySelectorAll('button[class^=""" + nextpageClass + @"""]'); x[0].click(); })();");

                                    Application.DoEvents();

                                    System.Threading.Thread.Sleep(1000);
                                }

                                LogCurrentPage(currentNumber, pageCount);


                            }
                            else
                            {
                                NavigationIsInProgress = false;
                                if (startpage != currentNumber)
                                {

                                    NavigationIsInProgress = true;
                                    pageIsStillLoading = 0;


                                    WriteLogLine("Navigating to the next page. Please wait...");
                                    browserControl.browser.ExecuteScriptAsync(@"(function() { var x = document.querySelectorAll('button[class^=""" + nextpageClass + @"""]'); x[0].click(); })();");
                                    // Here the click is followed by a 3.5-second sleep and
                                    // DoEvents, with no RandomPause, before the HTML is read
                                    // again.
                                    System.Threading.Thread.Sleep(3500);
                                    Application.DoEvents();

                                    LogCurrentPage(currentNumber, pageCount);
                                }
                            }


                            searchResultHtmlSource = (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource));

                            webpageDelay = 20000;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A navigation error is logged and the pass goes on with the last HTML
                        // read.
                        WriteLogLine(ex.Message);
                    }



                    totalPagesVisited++;
                    currentNumber += 1;
                    // Unlike the people version, no memory clearing is done and an empty match
                    // list does not return. The foreach finds nothing and the loop moves on to the
                    // next page.
                    if (string.IsNullOrEmpty(searchResultHtmlSource)) continue;
                    MatchCollection datas = reData.Matches(searchResultHtmlSource);

                    foreach (Match data in datas)
                    {
                        #region Extraction

                        while (JobIsPaused) //Capture attente si suspension
                        {
                            System.Threading.Thread.Sleep(250);
                            Application.DoEvents();
                            if (CancelJob)
                            {
                                return false;
                            }
                        }

                        if (CancelJob)
                            return false;


                        contactInfo = new ResultItemEventArgs();
                        // liste is passed by ref to every GetContactItem call below, so each call
                        // sees it as the previous one left it.
                        string liste = data.Groups[1].Value;

                        contactInfo.Company = GetContactItem(Company3, ref liste, 1).Replace("&amp;", "&").Trim();

                        // ContactName is filled from the pattern held in Title, and Title from the
                        // one held in BusinessOurs. Email, website, category, note and the
                        // OutBusiness value also come from the listing block, not from the detail
                        // page.
                        contactInfo.ContactName = GetContactItem(Title, ref liste, 1).Replace("&amp;", "&").Trim();;

                        contactInfo.Email = GetContactItem(Email, ref liste, 1).Trim();

                        contactInfo.Title = GetContactItem(BusinessOurs, ref liste, 1).Trim();

                        contactInfo.Website = GetContactItem(WebSite, ref liste, 1).Replace("\n", "").Replace("\t", "").Trim();
                        contactInfo.Category = GetContactItem(Categ, ref liste, 1).Replace("\n", "").Replace("\t", "").Trim();

                        contactInfo.NoteAboutContact = GetContactItem(Noteaboutcontact, ref liste, 1).Replace("\n", "").Replace("\t", "").Trim();

                        contactInfo.BusinessOurs = GetContactItem(OutBusiness, ref liste, 1).Replace("\n", "").Replace("\t", "").Trim();

                        if (GetDetailedInfo)
                        {
                            WriteLogLine("Getting details of [" + contactInfo.Company + "];");

                            string detailsUrl = GetContactItem(detailsLink, ref liste, 1).Trim();
                            // The captured link is treated as a path under the fixed site root, as
                            // in the people version.
                            detailsUrl = "https://app.zoominfo.com/" + detailsUrl;

                            //Load other details
                            string pageDetails = (string)this.Invoke(new GetHtmlCodeFromHeadlessBrowserDelegate(GetHtmlCodeFromHeadlessBrowser2), new object[] { detailsUrl, false });

                            System.Threading.Thread.Sleep(3000);
                            Application.DoEvents();

                            // This second read replaces pageDetails, so the detail fields come
                            // from GetWebbrowserSource2 after the 3-second wait.
                            pageDetails = (string)browserControl.Invoke(new GetWebbrowserSourceDelegate(GetWebbrowserSource2));
                            // liste2 is taken from the listing, not from the detail page, so the
                            // fax comes from the contact's own entry in the result list.
                            string liste2 = GetContactItem(reData2, ref liste, 1).Trim();

                            // The break tag becomes ", " and a few other tags are removed. Replace
                            // matches case exactly, so, for example, a lower-case "<br>" would
                            // stay.
                            contactInfo.Fax = GetContactItem(FaxReg, ref liste2, 1).Trim().Replace("<BR>", ", ").Replace("<STRONG>", "").Replace("</STRONG>", "").Replace("<div>", "").Replace("</span>", "").Replace("</div>", "").Trim();

                            // One Address match supplies four groups: 1 street, 2 city, 3 state, 4
                            // country. This version does no comma splitting and does not set
                            // ZipCode.
                            contactInfo.Address1 = GetContactItem(Address, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.City = GetContactItem(Address, ref pageDetails, 2).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.State = GetContactItem(Address, ref pageDetails, 3).Replace("\n", "").Replace("\t", "").Trim();
                            contactInfo.Country = GetContactItem(Address, ref pageDetails, 4).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.Services = GetContactItem(ServicesDescription, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();

                            contactInfo.FoundationYear = GetContactItem(Founded, ref pageDetails, 1).Replace("\n", "").Replace("\t", "").Trim();


                            // Only Trim is applied, so newlines or tabs inside the phone text are
                            // kept.
                            contactInfo.Tel = GetContactItem(Phone, ref pageDetails, 1).Trim();

                        }


                        LogImportInfo(contactInfo.Tel);
                        totalContactFound++;
                        NewContactAdded = true;


                        // Same cap handling as the people version: a flag left set from an earlier
                        // call stops this call after its first contact.
                        if (maximumContactToExtractReached)
                        {
                            CancelJob = true;
                            return false;
                        }

                        // The local count caps this call alone, as in the people version.
                        if (totalContactFound >= MaxContactToExtract)
                        {
                            maximumContactToExtractReached = true;
                            CancelJob = true;
                            return false;
                        }



                        #endregion
                    }
                    // In current-page mode the method returns after the first page whose source
                    // was not empty.
                    if (extractOnlyCurrentPage) return true;


                }//for number
            }
            catch (Exception ex)
            {

                WriteLogLine(ex.Message);
                // Any exception that escapes the page loop is logged and ends the search with
                // false.
                return false;
            }
            return true;
        }

        #endregion
    }
}
