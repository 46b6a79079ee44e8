using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrasaFen;
using VelteNex;
using Settings = DaldaZa.Properties.Settings;

namespace VelteNex.Tests
{
    /// <summary>
    /// Drives the main window as a user would: test.sh runs the stand-in web server and points
    /// http_proxy at it; the harness places the encrypted stand-in scripts where LoadScripts reads them.
    /// </summary>
    public static class Harness
    {
        public static readonly string Root = FindRoot();
        private static bool scriptsPlaced;

        /// <summary>Sites, in the order of the main window's site choice.</summary>
        public const int Gelbeseiten = 0, Psychologytoday = 1, ZoomInfoPeople = 2, ZoomInfoCompanies = 3, Jigsaw = 4,
            Paginebianche = 5, Infobel = 6, YellowPagesUa = 7, Zlatestranky = 8, PagesPro = 9, PagineGialle = 10;

        public static string WebAddress
        {
            get { return "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("VELTENEX_WEB_PORT") ?? "18765"); }
        }

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "VelteNex.csproj")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Writes the stand-in sites' script lists, encrypted, to the files the settings name.</summary>
        public static void PlaceScripts()
        {
            if (scriptsPlaced) return;
            string plain = Path.Combine(Path.GetTempPath(), "veltenex-scripts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(plain);
            Process python = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs/web/scripts.py") + "\" \"" + plain + "\"") { UseShellExecute = false });
            python.WaitForExit();
            Encrypt(Path.Combine(plain, "yellow.xml"), Settings.Default.AppScriptFileName);
            Encrypt(Path.Combine(plain, "white.xml"), Settings.Default.AppWhitePagesScriptFileName);
            scriptsPlaced = true;
        }

        private static void Encrypt(string plainFile, string settingFileName)
        {
            File.WriteAllText(Application.UserAppDataPath + settingFileName,
                LicenseFileCrypto.Encrypt(File.ReadAllText(plainFile), Settings.Default.AppScriptPassword));
        }

        public static VelteNexForm OpenForm(AppSettings settings = null)
        {
            PlaceScripts();
            VelteNexForm form = new VelteNexForm(settings ?? new AppSettings());
            form.Show();
            Pump(() => form.Visible, 5000);
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);
        }

        public static void Click(Form form, string buttonName)
        {
            Get<Button>(form, buttonName).PerformClick();
        }

        /// <summary>
        /// Answers the modal dialogs the next handler opens, one step per dialog in order; a step
        /// gets the dialog form and closes it.
        /// </summary>
        public static void Answer(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                if (top == null) return;
                seen.Add(top);
                queue.Dequeue()(top);
                if (queue.Count == 0) timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>Runs the message loop until the condition holds; false on time-out.</summary>
        public static bool Pump(Func<bool> until, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// The stand-in businesses a site serves, as its module in stubs/web generates them;
        /// expression is a Python expression over the modules sites_a and sites_b.
        /// </summary>
        public static List<Dictionary<string, string>> Listings(string expression)
        {
            string[] keys = { "id", "company", "first", "last", "street", "zip", "city", "state", "phone", "fax", "email", "website", "category" };
            string script = Path.Combine(Path.GetTempPath(), "veltenex-listings-" + Guid.NewGuid().ToString("N") + ".py");
            File.WriteAllText(script, "import sys; sys.path.insert(0, sys.argv[1]); import sites_a, sites_b\n" +
                "for b in " + expression + ": print('\\t'.join(str(b.get(k, '')) for k in '" + string.Join(" ", keys) + "'.split()))\n");
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + script + "\" \"" + Path.Combine(Root, "stubs/web") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8
            };
            List<Dictionary<string, string>> listings = new List<Dictionary<string, string>>();
            using (Process python = Process.Start(start))
            {
                string line;
                while ((line = python.StandardOutput.ReadLine()) != null)
                {
                    string[] values = line.Split('\t');
                    Dictionary<string, string> listing = new Dictionary<string, string>();
                    for (int i = 0; i < keys.Length; i++)
                        listing[keys[i]] = values[i];
                    listings.Add(listing);
                }
                python.WaitForExit();
            }
            File.Delete(script);
            if (listings.Count == 0) throw new InvalidOperationException("No listings from " + expression);
            return listings;
        }

        /// <summary>Chooses the site, opens the address in the program's browser, as the Go button does.</summary>
        public static void Open(VelteNexForm form, int site, string url)
        {
            Get<ComboBox>(form, "cbSite").SelectedIndex = site;
            Get<TextBox>(form, "txtAddress").Text = url;
            Click(form, "btnGo");
            if (site == ZoomInfoPeople || site == ZoomInfoCompanies)
            {
                Pump(() => !Get<BrowserControl>(form, "browserControl").PageIsLoading, 30000);
            }
            else
            {
                Pump(() => !Get<bool>(form, "NavigationIsInProgress"), 30000);
            }
        }

        /// <summary>Presses Start and waits until the job has ended; returns the results grid's table.</summary>
        public static DataTable Start(VelteNexForm form, int timeoutMs = 180000)
        {
            Click(form, "btnStart");
            Button start = Get<Button>(form, "btnStart");
            if (!Pump(() => start.Enabled, timeoutMs))
                throw new TimeoutException("The extraction did not end.\n" + Get<TextBox>(form, "txtLog").Text);
            return Get<DataTable>(form, "contacts");
        }

        /// <summary>One extraction: site, address, options (start page, end page, current page only, limit).</summary>
        public static DataTable Extract(VelteNexForm form, int site, string url, int startPage = 1, int endPage = 0,
            bool currentPageOnly = false, bool getDetails = false)
        {
            Get<DataTable>(form, "contacts").Rows.Clear();
            Open(form, site, url);
            Get<TextBox>(form, "txtStartPage").Text = startPage.ToString();
            Get<CheckBox>(form, "checkEditUseEndPage").Checked = endPage > 0;
            Get<TextBox>(form, "txtEndPage").Text = endPage.ToString();
            Get<CheckBox>(form, "checkEditCurrentPageOnly").Checked = currentPageOnly;
            Get<CheckBox>(form, "checkEditGetDetails").Checked = getDetails;
            return Start(form);
        }

        /// <summary>The rows are the listings, one each, in page order; check compares one pair.</summary>
        public static void AssertRows(IList<Dictionary<string, string>> listings, DataTable rows, Action<Dictionary<string, string>, DataRow> check)
        {
            Xunit.Assert.Equal(listings.Count, rows.Rows.Count);
            for (int i = 0; i < listings.Count; i++)
                check(listings[i], rows.Rows[i]);
        }

        /// <summary>Opens the main window, runs one extraction and closes the window again.</summary>
        public static DataTable ExtractInNewWindow(int site, string url, int startPage = 1, int endPage = 0,
            bool currentPageOnly = false, bool getDetails = false, AppSettings settings = null)
        {
            using (VelteNexForm form = OpenForm(settings))
            {
                DataTable rows = Extract(form, site, url, startPage, endPage, currentPageOnly, getDetails).Copy();
                form.Close();
                return rows;
            }
        }
    }
}
