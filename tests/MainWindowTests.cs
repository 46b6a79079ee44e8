/*
 * Tests the main window through Harness: startup from Program.Main, demo mode after a refused
 * licence, the Search and Replace and Upgrade dialogs, the Go button, and Pause, Resume and
 * Cancel. Tests share the settings file, the licence file and the static GlobalSettings.IsDEMO, so
 * each test sets up or removes the files it relies on. A dialog is answered by calling
 * Harness.Answer before the click that opens it, because the click does not return until the modal
 * dialog closes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DaldaZa;
using DrasaFen;
using Xunit;
using Settings = DaldaZa.Properties.Settings;

namespace VelteNex.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The path is built by plain concatenation, so any separator has to come from the
        /// setting's value.
        /// </summary>
        private static string SettingsFile
        {
            get { return Application.UserAppDataPath + Settings.Default.AppLocalSettingsXMLFileName; }
        }

        private static string LicenseFile
        {
            // One folder above UserAppDataPath, written with Windows separators.
            get { return Application.UserAppDataPath + "\\..\\" + Settings.Default.LicenseFileName; }
        }

        [Fact]
        public void StartCreatesTheSettingsAndOpensTheMainWindowInDemo()
        {
            // Deleting both files makes Main start as a first run with no licence. File.Delete
            // does nothing when a file is missing.
            File.Delete(SettingsFile);
            File.Delete(LicenseFile);
            // Main is a parameterless non-public static method, so it is called through
            // reflection. It runs its own message loop on this thread, which must be STA for
            // Windows Forms.
            Thread program = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Form window = null;
            // The predicate stores the window it finds, so window is set once Pump returns true.
            Assert.True(Harness.Pump(() => (window = Application.OpenForms.OfType<VelteNexForm>().FirstOrDefault()) != null, 30000));
            Assert.True(File.Exists(SettingsFile));
            Assert.True(GlobalSettings.IsDEMO);
            // The window belongs to the program thread, so its Text is read and Close is called
            // through Invoke.
            Assert.Equal(GlobalSettings.AppName, (string)window.Invoke(new Func<string>(() => window.Text)));
            window.Invoke(new Action(window.Close));
            // Join returns true only if Main has returned within 10 s of the window closing.
            Assert.True(program.Join(10000));
        }

        [Fact]
        public void LicenceRefusedByTheActivationServiceLeavesTheDemo()
        {
            File.WriteAllText(LicenseFile, "licence of a customer");
            try
            {
                AppSettings settings = new AppSettings();
                string expirationDate, isActivate, licenseCannotBeChecked;
                LicenseCheck check = new LicenseCheck(Environment.MachineName, "", LicenseFile, "licence of a customer", settings, false, "");
                // The file holds the same text as the key given to LicenseCheck, and the check
                // must still report it as expired, with a non-empty expiration date.
                Assert.True(check.LicenseCheckIsExpired(out expirationDate, out isActivate, out licenseCannotBeChecked));
                Assert.NotEqual("", expirationDate);

                Program.CheckLicense(settings);
                Assert.True(GlobalSettings.IsDEMO);
                // The demo bounds every extraction by the trial edition's contacts, whatever the settings allow.
                using (VelteNexForm form = Harness.OpenForm(new AppSettings { enableMaximunSearchPerKeyword = true, MaximumSearchPerKeyword = 100000 }))
                {
                    // Even with a limit of 100000 in the settings, the job's MaxContactToExtract
                    // must equal the trial edition's count.
                    Harness.Start(form);
                    Assert.Equal(int.Parse(Settings.Default.AppEditionTrial), Harness.Get<int>(form, "MaxContactToExtract"));
                }
            }
            finally
            {
                // Removing the licence lets later tests start without one.
                File.Delete(LicenseFile);
            }
        }

        /// <summary>Opens Search and Replace from its button, fills it in and presses OK.</summary>
        private static void SearchAndReplace(VelteNexForm form, int columnIndex, string keywords, string replaceBy)
        {
            // The step is queued before the click opens the dialog. The timer keeps ticking inside
            // the dialog's modal loop, fills in the fields and presses OK.
            Harness.Answer(dialog =>
            {
                Harness.Get<DevExpress.XtraEditors.ComboBoxEdit>(dialog, "cbSearch").SelectedIndex = columnIndex;
                Harness.Get<DevExpress.XtraEditors.TextEdit>(dialog, "txtKeyword").Text = keywords;
                Harness.Get<DevExpress.XtraEditors.TextEdit>(dialog, "txtReplaceBy").Text = replaceBy;
                Harness.Get<DevExpress.XtraEditors.SimpleButton>(dialog, "btnOK").PerformClick();
            });
            Harness.Click(form, "btnSearchAndReplace");
        }

        [Fact]
        public void SearchAndReplaceChangesOneColumnInAllOrSelectedRows()
        {
            using (VelteNexForm form = Harness.OpenForm())
            {
                DataTable contacts = Harness.Get<DataTable>(form, "contacts");
                contacts.Rows.Add("Oak Street Bakery", "", "", "", "", "", "1 Oak Street");
                contacts.Rows.Add("Oak Garage", "", "", "", "", "", "2 Oak Street");
                contacts.Rows.Add("Elm Garage", "", "", "", "", "", "3 Oak Street");
                Harness.Pump(() => true, 100);

                // Index 1 of the column choice is the address.
                SearchAndReplace(form, 1, "Oak Street", "Elm Road");
                // All three addresses match, so all three change, and the company column stays the
                // same.
                Assert.Equal(new[] { "1 Elm Road", "2 Elm Road", "3 Elm Road" }, contacts.Rows.Cast<DataRow>().Select(r => (string)r["Address"]));
                Assert.Equal("Oak Street Bakery", contacts.Rows[0]["Company"]);

                DataGridView grid = Harness.Get<DataGridView>(form, "gridResults");
                // Only row 1 is selected, so "Oak Garage" becomes "Oak Motors". "Elm Garage" also
                // matches but keeps its name.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                // Index 0 is the company.
                SearchAndReplace(form, 0, "Garage", "Motors");
                Assert.Equal(new[] { "Oak Street Bakery", "Oak Motors", "Elm Garage" }, contacts.Rows.Cast<DataRow>().Select(r => (string)r["Company"]));
            }
        }

        [Fact]
        public void UpgradeOpensFromTheMainWindowAndLaterClosesIt()
        {
            using (VelteNexForm form = Harness.OpenForm())
            {
                Form shown = null;
                Harness.Answer(dialog =>
                {
                    shown = dialog;
                    // Register Later closes the dialog, which leaves DialogResult set to Abort, as
                    // the next lines check.
                    Harness.Get<DevExpress.XtraEditors.SimpleButton>(dialog, "btnRegisterLater").PerformClick();
                });
                Harness.Click(form, "btnUpgrade");
                // shown stays null unless the dialog appeared and the step ran.
                Assert.IsType<frmUpgradeMyApplication>(shown);
                Assert.Equal(DialogResult.Abort, shown.DialogResult);
            }
        }

        [Fact]
        public void GoTakesAnAddressTypedWithoutHttpAsTypedWhileAnotherPageIsShown()
        {
            using (VelteNexForm form = Harness.OpenForm())
            {
                // A page from another site is opened first, so the address that follows is typed
                // while a page is shown.
                Harness.Open(form, Harness.Paginebianche, "http://www.paginebianche.it/ricerca?qs=tutti&dv=italia");
                Harness.Open(form, Harness.Gelbeseiten, "www.gelbeseiten.de/suche/handwerk/deutschland");
                Assert.Equal("http://www.gelbeseiten.de/suche/handwerk/deutschland", Harness.Get<Stubs.Browsers.HttpWebBrowser>(form, "webBrowser").Url.AbsoluteUri);
            }
        }

        [Fact]
        public void PauseResumeAndCancelActOnTheRunningExtraction()
        {
            // A one-second pause after every page gives the buttons time to act between pages.
            AppSettings settings = new AppSettings { MakeApauseAfterVisited = true, MakePauseAfterTotalPages = 1, MakePauseDelayInSecond = 1 };
            using (VelteNexForm form = Harness.OpenForm(settings))
            {
                DataTable contacts = Harness.Get<DataTable>(form, "contacts");
                Harness.Open(form, Harness.Gelbeseiten, "http://www.gelbeseiten.de/suche/handwerk/deutschland");
                // The worker waits for the page source from the UI thread, so Pause comes before the first page.
                Harness.Click(form, "btnStart");
                // Pause is pressed at once, before the first page arrives. The three-second pump
                // then must leave the table empty.
                Harness.Click(form, "btnPause");
                Harness.Pump(() => false, 3000);
                Assert.Equal(0, contacts.Rows.Count);

                // A second press resumes the job. At least 15 rows means at least one full page
                // was read.
                Harness.Click(form, "btnPause");
                Assert.True(Harness.Pump(() => contacts.Rows.Count >= 15, 30000));
                Harness.Click(form, "btnCancel");
                Button start = Harness.Get<Button>(form, "btnStart");
                Assert.True(Harness.Pump(() => start.Enabled, 30000));
                string log = Harness.Get<TextBox>(form, "txtLog").Text;
                Assert.True(log.Contains(DaldaZa.Properties.Resources.JobPauseMSG) && log.Contains(DaldaZa.Properties.Resources.JobCancelled), log);
                // Fewer than 45 rows, three pages of 15, shows that Cancel ended the job early.
                Assert.True(contacts.Rows.Count < 45);
            }
        }
    }
}
