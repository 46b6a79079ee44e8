using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace VelteNex
{
    /// <summary>
    /// Hosts a Chromium browser for the searches that need scripts to run in the page. Callers set
    /// PageIsLoading, call LoadUrl and wait until the control clears it.
    /// </summary>
    public class BrowserControl : UserControl
    {
        /// <summary>
        /// The hosted browser. Scripts are run on it directly.
        /// </summary>
        public ChromiumWebBrowser browser = new ChromiumWebBrowser { Dock = DockStyle.Fill };

        /// <summary>
        /// True while a page loads. Cleared when loading ends, also when it fails.
        /// </summary>
        public bool PageIsLoading { get; set; }

        public BrowserControl()
        {
            browser.LoadingStateChanged += (sender, e) => PageIsLoading = e.IsLoading;
            Controls.Add(browser);
        }

        /// <summary>
        /// Starts loading the address and returns at once.
        /// </summary>
        public void LoadUrl(string url)
        {
            PageIsLoading = true;
            browser.Load(url);
        }

        /// <summary>
        /// Returns the HTML of the page shown, or "" when there is none.
        /// </summary>
        public string GetHtmlSource()
        {
            return browser.EvaluateScriptAsync("document.documentElement.outerHTML").Result.Result as string ?? "";
        }
    }
}
