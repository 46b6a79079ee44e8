// Stands in for System.Windows.Forms.WebBrowser (Internet Explorer's control), which has no engine
// under Mono. It loads a page over HTTP with WebRequest, so the http_proxy environment variable
// applies, keeps the page's source as DocumentText and shows it as text. It runs no script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Stubs.Browsers
{
    /// <summary>
    /// A plain browser control: Navigate fetches the page on a worker thread, then, on the thread
    /// that called Navigate, sets Url and DocumentText and raises DocumentCompleted.
    /// </summary>
    public class HttpWebBrowser : Control
    {
        // The source is shown as a list of lines: Mono's TextBox takes seconds to show a large page.
        private readonly ListBox view = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true, IntegralHeight = false };
        private readonly CookieContainer cookies = new CookieContainer();
        private int navigation;

        public HttpWebBrowser()
        {
            Controls.Add(view);
        }

        /// <summary>Raised when a page has been loaded, or has failed to load.</summary>
        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        /// <summary>The address of the page shown (after redirects).</summary>
        public Uri Url { get; private set; }

        /// <summary>The source of the page shown: the response body, empty when nothing came back.</summary>
        public string DocumentText { get; private set; } = "";

        /// <summary>True from Navigate until the page has been loaded.</summary>
        public bool IsBusy { get; private set; }

        /// <summary>
        /// Starts loading the address, as Internet Explorer's control takes it: an empty address
        /// shows an empty page (about:blank, no request), one without a scheme is taken as http://.
        /// </summary>
        public void Navigate(string urlString)
        {
            string address = (urlString ?? "").Trim();
            Uri url;
            if (address == "")
                url = new Uri("about:blank");
            else if (!Uri.TryCreate(address, UriKind.Absolute, out url))
                url = new Uri("http://" + address);
            int current = ++navigation;
            SynchronizationContext ui = SynchronizationContext.Current;
            IsBusy = true;
            Task.Run(() =>
            {
                string text = "";
                Uri loaded = url;
                try
                {
                    // about:blank: WebRequest has no such scheme and throws, leaving the page empty.
                    WebRequest request = WebRequest.Create(url);
                    if (request is HttpWebRequest http)
                    {
                        http.CookieContainer = cookies;
                        http.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                    }
                    using (WebResponse response = request.GetResponse())
                    {
                        loaded = response.ResponseUri;
                        text = Read(response);
                    }
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (ex.Response)
                        text = Read(ex.Response);
                }
                catch (Exception)
                {
                }
                // Long lines are cut in pieces: drawing one very long line is slow too.
                var lines = new List<string>();
                foreach (string line in text.Replace("\r", "").Split('\n'))
                    for (int i = 0; i == 0 || i < line.Length; i += 1000)
                        lines.Add(line.Substring(i, Math.Min(1000, line.Length - i)));
                SendOrPostCallback completed = state =>
                {
                    if (current != navigation)
                        return;
                    Url = loaded;
                    DocumentText = text;
                    view.BeginUpdate();
                    view.Items.Clear();
                    view.Items.AddRange(lines.ToArray());
                    view.EndUpdate();
                    IsBusy = false;
                    DocumentCompleted?.Invoke(this, new WebBrowserDocumentCompletedEventArgs(loaded));
                };
                if (ui != null)
                    ui.Post(completed, null);
                else
                    completed(null);
            });
        }

        /// <summary>Reads a response body in the charset its Content-Type names, UTF-8 otherwise.</summary>
        private static string Read(WebResponse response)
        {
            Match charset = Regex.Match(response.ContentType ?? "", @"charset=""?([\w-]+)", RegexOptions.IgnoreCase);
            Encoding encoding = Encoding.UTF8;
            try
            {
                if (charset.Success)
                    encoding = Encoding.GetEncoding(charset.Groups[1].Value);
            }
            catch (ArgumentException)
            {
            }
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding, true))
                return reader.ReadToEnd();
        }
    }
}
