/*
 * Exercises the settings dialog end to end: each test opens dlgSettings on an AppSettings, changes
 * its controls, answers any form a handler opens through Harness.Answer, calls the private click
 * handlers by reflection, then reloads the saved file with ReadAndWriteSettings. Because every OK
 * writes the real per-user settings file, each test instance snapshots that file and Dispose
 * restores it, so tests leave no trace. The last test runs a small in-process SMTP server on a
 * background thread and checks the transcripts it records for each mail the dialog sends.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DaldaZa;
using DevExpress.XtraEditors;
using DrasaFen;
using Xunit;
using Settings = DaldaZa.Properties.Settings;

namespace VelteNex.Tests
{
    /// <summary>
    /// The settings dialog, driven through its own handlers; the settings file is put back afterwards.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The path is built by plain string concatenation, not Path.Combine, so any separator
        /// between the folder and the file name has to come from the setting's value.
        /// </summary>
        private static readonly string SettingsFile = Application.UserAppDataPath + Settings.Default.AppLocalSettingsXMLFileName;
        /// <summary>
        /// xUnit creates a new instance for each test, so this snapshot is taken before every test;
        /// null records that no file existed, which Dispose turns into a delete.
        /// </summary>
        private readonly string savedSettings = File.Exists(SettingsFile) ? File.ReadAllText(SettingsFile) : null;

        public void Dispose()
        {
            // ToList copies the open dialogs first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            foreach (Form form in Application.OpenForms.OfType<dlgSettings>().ToList()) form.Dispose();
            if (savedSettings != null) File.WriteAllText(SettingsFile, savedSettings);
            else File.Delete(SettingsFile);
        }

        private static dlgSettings Open(AppSettings settings)
        {
            // The dialog takes the settings by ref, but only this parameter copy is passed, so the
            // caller's variable is never reassigned. Show is non-modal, and Pump returns only once
            // the dialog reports itself visible.
            dlgSettings dialog = new dlgSettings(ref settings);
            dialog.Show();
            Harness.Pump(() => dialog.Visible, 5000);
            return dialog;
        }

        private static void Call(object dialog, string handler)
        {
            // Handlers are private, so they are found with NonPublic binding and called with a
            // null sender; a misspelled name makes GetMethod return null and the test fails with a
            // NullReferenceException.
            dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        private static void Ok(Form form)
        {
            // Setting DialogResult on a modal form closes it, and the value is returned from its
            // ShowDialog call.
            form.DialogResult = DialogResult.OK;
        }

        /// <summary>Chooses a file in Mono's own open-file dialog.</summary>
        private static Action<Form> ChooseFile(string fileName)
        {
            return form =>
            {
                // The open-file form keeps its FileDialog in a private field named owner; that
                // dialog's own private fields hold the file name box and the open button.
                object fileDialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog);
                ((ComboBox)field("fileNameComboBox")).Text = fileName;
                ((Button)field("openSaveButton")).PerformClick();
            };
        }

        [Fact]
        public void ValuesChangedInTheDialogAreSavedOnOkAndComeBack()
        {
            dlgSettings dialog = Open(new AppSettings());
            Harness.Get<CheckEdit>(dialog, "checkEditUsePhrase").Checked = true;
            // The handler receives the phrase form this call opens, fills in the phrase and
            // accepts it; the next handler does the same for the category form.
            Harness.Answer(f => { ((AddPhrasesToExclude)f).txtWordOrPhrase.Text = "noreply"; Ok(f); });
            Call(dialog, "btnAddPhrase_Click");
            Harness.Answer(f => { ((AddPhrasesToExclude)f).txtWordOrPhrase.Text = "Plumbers"; Ok(f); });
            Call(dialog, "btnAddContainLink_Click");
            Harness.Get<CheckEdit>(dialog, "checkEditUseRandomProxy").Checked = true;
            // One proxy row is added this way, so the saved list should hold exactly that entry.
            Harness.Answer(f =>
            {
                dlgProxyServerEdit edit = (dlgProxyServerEdit)f;
                edit.txtProxyServer.Text = "127.0.0.5";
                edit.txtProxyPort.Text = "8080";
                edit.txtConnection.Text = "30";
                Ok(f);
            });
            Call(dialog, "btnAddProxy_Click");
            Harness.Get<CheckEdit>(dialog, "checkEditMakePause").Checked = true;
            Harness.Get<SpinEdit>(dialog, "txtTotalVisitedPages").Text = "9";
            Harness.Get<CheckEdit>(dialog, "checkEditEnableDuplicate").Checked = true;
            Harness.Get<CheckEdit>(dialog, "checkEditEnablePhoneDuplicates").Checked = true;
            Harness.Get<SpinEdit>(dialog, "spinEditAutoSaveValue").Text = "12";
            Call(dialog, "btnOk_Click");
            Assert.Equal(DialogResult.OK, dialog.DialogResult);

            AppSettings loaded = new ReadAndWriteSettings().LoadSettings(SettingsFile);
            Assert.Equal(new object[] { "noreply" }, loaded.EmailAddressPhraseList.ToArray());
            Assert.Equal(new object[] { "Plumbers" }, loaded.CustomCategoriesList.ToArray());
            Assert.True(loaded.UseProxyServerList);
            Assert.Equal("127.0.0.5:8080:30", string.Join(":", loaded.ProxyServers.Select(p => p.ProxyServerName + ":" + p.Port + ":" + p.TimeOut)));
            Assert.True(loaded.MakeApauseAfterVisited && loaded.CheckForDuplicates && loaded.CheckDuplicateWithTelephone);
            Assert.Equal(9, loaded.MakePauseAfterTotalPages);
            Assert.Equal(12, loaded.AutoSaveEvery);

            // Reopening on the loaded settings checks the reverse direction, from the file back
            // into the lists, grid and spin boxes.
            dlgSettings again = Open(loaded);
            Assert.Equal("noreply", Harness.Get<ListBoxControl>(again, "listEmailPhrase").GetItemValue(0));
            Assert.Equal("Plumbers", Harness.Get<ListBoxControl>(again, "listBoxControlUseCategories").GetItemValue(0));
            Assert.Equal(1, Harness.Get<DevExpress.XtraGrid.Views.Grid.GridView>(again, "gridView1").RowCount);
            Assert.True(Harness.Get<CheckEdit>(again, "checkEditUsePhrase").Checked);
            Assert.Equal("9", Harness.Get<SpinEdit>(again, "txtTotalVisitedPages").Text);
        }

        [Fact]
        public void TheThreeProxyModesExcludeEachOther()
        {
            dlgSettings dialog = Open(new AppSettings());
            CheckEdit single = Harness.Get<CheckEdit>(dialog, "checkEditUseProxyServer");
            CheckEdit list = Harness.Get<CheckEdit>(dialog, "checkEditUseRandomProxy");
            CheckEdit service = Harness.Get<CheckEdit>(dialog, "checkEditUseQUARITIXProxy");
            // Checking one mode unchecks the other two. Trace: single on, then list on leaves only
            // list; service on leaves only service; single on again leaves only single.
            single.Checked = true;
            list.Checked = true;
            Assert.Equal(new[] { false, true, false }, new[] { single.Checked, list.Checked, service.Checked });
            service.Checked = true;
            Assert.Equal(new[] { false, false, true }, new[] { single.Checked, list.Checked, service.Checked });
            single.Checked = true;
            Assert.Equal(new[] { true, false, false }, new[] { single.Checked, list.Checked, service.Checked });
            // With the single-server mode checked last, its group of server fields must be
            // enabled.
            Assert.True(Harness.Get<GroupBox>(dialog, "groupBoxProxy").Enabled);
        }

        [Fact]
        public void CategoryImportSkipsPiecesAlreadyListed()
        {
            string file = Path.GetTempFileName();
            // The file lists Plumbers twice and also Dentists, which the settings already hold, so
            // the expected result is Dentists, Plumbers, Bakers: the existing entry first, then
            // new pieces in file order, with both kinds of repeat dropped.
            File.WriteAllText(file, "Plumbers;Dentists;Plumbers;Bakers");
            try
            {
                AppSettings settings = new AppSettings();
                settings.CustomCategoriesList.Add("Dentists");
                dlgSettings dialog = Open(settings);
                // Three forms are answered in turn: the file chooser picks the temp file, the
                // separator form selects semicolon and accepts, and whatever form appears next is
                // simply closed.
                Harness.Answer(ChooseFile(file),
                    f => { Harness.Get<RadioButton>(f, "rbSemicolon").Checked = true; ((dlgCSVSeparatorOptions)f).AcceptButton.PerformClick(); },
                    f => f.Close());
                Call(dialog, "btnImportCategories_Click");
                ListBoxControl categories = Harness.Get<ListBoxControl>(dialog, "listBoxControlUseCategories");
                Assert.Equal(new object[] { "Dentists", "Plumbers", "Bakers" }, Enumerable.Range(0, categories.Items.Count).Select(categories.GetItemValue).ToArray());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PasswordsAreSavedEncryptedAndComeBack()
        {
            dlgSettings dialog = Open(new AppSettings());
            Harness.Get<TextEdit>(dialog, "txtPassword").Text = "proxy-secret";
            Harness.Get<TextEdit>(dialog, "txtEmailPassword").Text = "mail-secret";
            Harness.Answer(f =>
            {
                dlgProxyServerEdit edit = (dlgProxyServerEdit)f;
                edit.txtProxyServer.Text = "127.0.0.6";
                edit.txtProxyPort.Text = "3128";
                edit.txtPassword.Text = "row-secret";
                Ok(f);
            });
            Call(dialog, "btnAddProxy_Click");
            Call(dialog, "btnOk_Click");

            string xml = File.ReadAllText(SettingsFile);
            // All three passwords contain "secret", so this one check shows that none of them was
            // written to the file in plain text.
            Assert.DoesNotContain("secret", xml);
            dlgSettings again = Open(new ReadAndWriteSettings().LoadSettings(SettingsFile));
            Assert.Equal("proxy-secret", Harness.Get<TextEdit>(again, "txtPassword").Text);
            Assert.Equal("mail-secret", Harness.Get<TextEdit>(again, "txtEmailPassword").Text);
            // The password of the first proxy row is read back as the grid's display text for the
            // password column.
            Assert.Equal("row-secret", Harness.Get<DevExpress.XtraGrid.Views.Grid.GridView>(again, "gridView1")
                .GetRowCellDisplayText(0, Harness.Get<DevExpress.XtraGrid.Columns.GridColumn>(again, "colColumnPassword")));

            // A stored password that does not decrypt loads as a blank box; the rest still loads and is saved again.
            AppSettings stored = new AppSettings { SMTPServerPassword = "not encrypted" };
            // The phrase and category are added so the reload can show that a bad password does
            // not stop the other lists from being saved.
            stored.EmailAddressPhraseList.Add("noreply");
            stored.CustomCategoriesList.Add("Plumbers");
            stored.AddProxyServer(new ProxyServer(Guid.NewGuid(), "127.0.0.7", "3128", "", "not encrypted", "30", false));
            // The second proxy has a null password, covering the missing-value case alongside the
            // undecryptable one.
            stored.AddProxyServer(new ProxyServer(Guid.NewGuid(), "127.0.0.8", "3128", "", null, "30", false));
            // The dialog is opened and accepted straight away, so anything lost while loading
            // would be missing from the file written here.
            Call(Open(stored), "btnOk_Click");
            AppSettings kept = new ReadAndWriteSettings().LoadSettings(SettingsFile);
            Assert.Equal(new object[] { "noreply" }, kept.EmailAddressPhraseList.ToArray());
            Assert.Equal(new object[] { "Plumbers" }, kept.CustomCategoriesList.ToArray());
            // Both proxy rows must survive, in order, whatever state their passwords were in.
            Assert.Equal("127.0.0.7 127.0.0.8", string.Join(" ", kept.ProxyServers.Select(p => p.ProxyServerName)));
        }

        [Fact]
        public void TheTestMessageReachesTheSmtpServer()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // the port box.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ConcurrentQueue<string> sessions = new ConcurrentQueue<string>();
            // A background thread does not keep the test process alive if Serve is still blocked
            // in AcceptTcpClient.
            Thread server = new Thread(() => Serve(listener, sessions)) { IsBackground = true };
            server.Start();
            try
            {
                dlgSettings dialog = Open(new AppSettings());
                Harness.Get<TextEdit>(dialog, "txtSMTPServerAddress").Text = "127.0.0.1";
                Harness.Get<SpinEdit>(dialog, "txtPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                Harness.Get<CheckEdit>(dialog, "checkEditUseSSL").Checked = false;
                Harness.Get<CheckEdit>(dialog, "checkEditRequiredAuthentication").Checked = true;
                Harness.Get<TextEdit>(dialog, "txtEmailUserName").Text = "sender";
                Harness.Get<TextEdit>(dialog, "txtEmailPassword").Text = "pass-word";
                Harness.Get<TextEdit>(dialog, "txtEmailAddresses").Text = "one@example.com;two@example.com";
                Harness.Get<TextEdit>(dialog, "txtSenderEmail").Text = "robot@example.com";
                Harness.Get<TextEdit>(dialog, "txtSenderName").Text = "Extraction robot";
                Harness.Get<TextEdit>(dialog, "txtEmailSubject").Text = "Extraction done";
                Harness.Get<MemoEdit>(dialog, "txtEmailMSG").Text = "Saved to <FileName>";
                string shown = null;
                // The form shown after sending is closed, and its title is kept for the check
                // below.
                Harness.Answer(f => { shown = f.Text; f.Close(); });
                Call(dialog, "btnSendTestNotification_Click");

                Assert.Equal("Success", shown);
                string[] mails = sessions.ToArray();
                // The semicolon-separated recipients go out as two separate sessions; Serve
                // handles one client at a time, so the queue order matches the recipient order.
                Assert.Equal(2, mails.Length);
                Assert.Contains("RCPT TO:<one@example.com>", mails[0]);
                Assert.Contains("RCPT TO:<two@example.com>", mails[1]);
                // This line is written by Serve for either AUTH LOGIN or AUTH PLAIN, so the check
                // passes whichever mechanism the client picks.
                Assert.All(mails, m => Assert.Contains("user sender password pass-word", m));
                Assert.All(mails, m => Assert.Contains("MAIL FROM:<robot@example.com>", m));
                Assert.All(mails, m => Assert.Contains("Subject: Extraction done", m));
                // The <FileName> placeholder in the body is expected to be replaced by the text
                // "file name here!" for the test message.
                Assert.All(mails, m => Assert.Contains("Saved to file name here!", m));
            }
            finally
            {
                // Stopping the listener makes the blocked AcceptTcpClient throw a SocketException,
                // which ends Serve.
                listener.Stop();
            }
        }

        /// <summary>
        /// A minimal SMTP server: accepts AUTH LOGIN and PLAIN and every command, and keeps one
        /// transcript per session, the credentials decoded as "user U password P".
        /// </summary>
        private static void Serve(TcpListener listener, ConcurrentQueue<string> sessions)
        {
            while (true)
            {
                TcpClient client;
                // A SocketException here means the listener was stopped, and it is the only way
                // the outer loop ends.
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                using (client)
                using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    StringBuilder transcript = new StringBuilder();
                    // Reads the next client line and decodes it from Base64 into text.
                    Func<string> decode = () => Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine()));
                    writer.WriteLine("220 localhost");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        transcript.AppendLine(line);
                        // Commands are compared in upper case, while the transcript keeps the line
                        // exactly as sent.
                        string command = line.ToUpperInvariant();
                        // One WriteLine with an embedded CRLF produces the two-line EHLO reply,
                        // whose last line advertises both AUTH mechanisms.
                        if (command.StartsWith("EHLO")) writer.WriteLine("250-localhost\r\n250 AUTH LOGIN PLAIN");
                        else if (command == "AUTH LOGIN")
                        {
                            // Each 334 prompt is followed by one Base64 line from the client: the
                            // user name first, then the password.
                            writer.WriteLine("334 VXNlcm5hbWU6");
                            string user = decode();
                            writer.WriteLine("334 UGFzc3dvcmQ6");
                            transcript.AppendLine("user " + user + " password " + decode());
                            writer.WriteLine("235 OK");
                        }
                        else if (command.StartsWith("AUTH PLAIN"))
                        {
                            // Substring(11) drops "AUTH PLAIN " (ten letters and a space), so this
                            // branch needs the credentials on the same line. The decoded payload
                            // is split on NUL into identity, user and password, which become
                            // parts[0], parts[1] and parts[2].
                            string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(11))).Split('\0');
                            transcript.AppendLine("user " + parts[1] + " password " + parts[2]);
                            writer.WriteLine("235 OK");
                        }
                        else if (command == "DATA")
                        {
                            writer.WriteLine("354 Go on");
                            while ((line = reader.ReadLine()) != null && line != ".") transcript.AppendLine(line);
                            writer.WriteLine("250 Queued");
                        }
                        else if (command == "QUIT")
                        {
                            writer.WriteLine("221 Bye");
                            // QUIT ends this session's loop; a client that disconnects without it
                            // ends the loop through a null ReadLine instead.
                            break;
                        }
                        else writer.WriteLine("250 OK");
                    }
                    // The transcript is queued only after the session ends, so the test sees each
                    // mail only once its connection has closed.
                    sessions.Enqueue(transcript.ToString());
                }
            }
        }
    }
}
