using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DrasaFen;
using DaldaZa.Utilities;
using DaldaZa.Properties;
using QUARITIXStringAndFileCrypto = DrasaFen.LicenseFileCrypto;

using System.Data;
using MailBee;
using System.Text;
using MailBee.Security;
using MailBee.Mime;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace DaldaZa {
    public class dlgSettings : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Holds eight pages in AddRange order. The page-change handler depends on that order,
        /// because it finds the Browser Emulator page by index rather than by reference.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private CheckEdit checkEditUseProxyServer;
        private GroupBox groupBoxProxy;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private TextEdit txtPassword;
        private TextEdit txtConnection;
        private TextEdit txtProxyUserName;
        private TextEdit txtProxyPort;
        private TextEdit txtProxyServer;
        private Label label6;
        private GroupBox groupBoxPhrase;
        private DevExpress.XtraEditors.SimpleButton btnRemovePhrase;
        private DevExpress.XtraEditors.SimpleButton btnAddPhrase;
        private CheckEdit checkEditUsePhrase;
        private ListBoxControl listEmailPhrase;
        private DevExpress.XtraEditors.SimpleButton btnEditWordorPhrase;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GroupBox groupBoxURLFilter;
        private DevExpress.XtraEditors.SimpleButton btnEditContainLink;
        private DevExpress.XtraEditors.SimpleButton btnRemoveContainLink;
        private DevExpress.XtraEditors.SimpleButton btnAddContainLink;
        private ListBoxControl listBoxControlUseCategories;
        private Label label7;
        private Label label8;
        private CheckEdit checkEditEnableWebPageVisitDelay;
        private GroupBox groupBoxTimeOut;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Label label11;
        private GroupBox groupBox1;
        private LinkLabel linkLabelUpgrade;
        private Label lblProUpgradeMSG;
        private Label label12;
        private Label label13;
        private DevExpress.XtraEditors.SimpleButton btnImportCategories;
        private SpinEdit txtCustomDelay;
        private SpinEdit txtSearchDuration;
        private Label label9;
        private Label label10;
        private SpinEdit txtVisitedDelay;
        private CheckEdit checkEditMakePause;
        private SpinEdit txtTotalVisitedPages;
        private Label label14;
        private CheckEdit checkEditAddAddressFieldInOneLine;
        /// <summary>
        /// Public, unlike the other controls. The designer hides it and starts it checked, and its
        /// value is loaded from and saved to ShowRequiredLocationAgain.
        /// </summary>
        public CheckEdit checkEditDONotShowMSG;
        private CheckEdit checkEditProxyRequiredPass;
        private CheckEdit checkEditUseRandomProxy;
        private GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnEditProxy;
        private DevExpress.XtraEditors.SimpleButton btnAddProxy;
        /// <summary>
        /// Bound to dataSet1 through DataMember "Table1", so gridView1 shows and edits the same
        /// rows that AddNewProxy and the import dialog add.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridView gridView2;
        private GridColumn colColumnId;
        private GridColumn colColumnProxyServer;
        private GridColumn colColumnProxyPort;
        private GridColumn colColumnRequiredUserName;
        private GridColumn colColumnUserName;
        private GridColumn colColumnPassword;
        private GridColumn colColumnTimeOut;
        private SpinEdit spinEditDelayBetweenRequest;
        private Label label15;
        private Label label16;
        private CheckEdit checkEditUseQUARITIXProxy;
        private Label label17;
        private CheckEdit checkEditMaxContactPerSearch;
        private SpinEdit txtMaxContactPerSearch;
        /// <summary>
        /// Holds the proxy list in its single table. It is also passed by ref to the import dialog,
        /// so that dialog and the grid work on the same table.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumnId;
        private System.Data.DataColumn dataColumnProxyServer;
        private System.Data.DataColumn dataColumnPort;
        private System.Data.DataColumn dataColumnRequired;
        private System.Data.DataColumn dataColumnUserName;
        private System.Data.DataColumn dataColumnPassword;
        private System.Data.DataColumn dataColumnTimeOut;
        /// <summary>
        /// The tested, working and status columns exist in the table, but gridView1 has no column
        /// for them and this class never reads or writes them.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private CheckEdit checkEditEnableDuplicate;
        private GroupBox groupBox3;
        private CheckEdit checkEditAddressDuplicates;
        private CheckEdit checkEditEnablePhoneDuplicates;
        private CheckEdit checkEditcompanyDuplicate;
        private Label label18;
        private LinkLabel linkLabel1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private CheckEdit checkEditEnableAutoSave;
        private GroupBox groupBox4;
        private Label label29;
        private Label label28;
        private SpinEdit spinEditAutoSaveValue;
        private DevExpress.XtraEditors.SimpleButton btnImportProxyServerList;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        /// <summary>
        /// Hosts the popup menu behind the Remove drop-down and gives its items the Delete,
        /// Ctrl+Delete and Ctrl+A shortcuts.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private BarLargeButtonItem iRemoveSelectedProxy;
        private BarLargeButtonItem iRemoveAllProxy;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem iSelectAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private object IEEmulationMode = 110001;
        private DevExpress.XtraEditors.SimpleButton btnApplyBrowser;
        private Label label19;
        private Label lblVersion;
        private Label label20;
        private Label label21;
        /// <summary>
        /// Item values are numeric strings, and the designer preselects "11001". Because the values
        /// are strings, btnApplyBrowser_Click parses EditValue text as a uint, and the tab handler
        /// sets EditValue with ToString().
        /// </summary>
        private ImageComboBoxEdit comboBoxEdit1;

        /// <summary>
        /// The object that LoadSettings reads and SaveSettings writes. It is public, so the caller
        /// can read it once the dialog closes.
        /// </summary>
        public AppSettings mySetting = null;
        /// <summary>
        /// The designer sets PageVisible to false, so this page and its import and export buttons
        /// stay out of reach unless something makes the page visible.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEmailNotification;
        private LinkLabel linkLabelUseGmail;
        private Label label40;
        private CheckEdit checkEditIsHtmlMSG;
        private Label label39;
        private TextEdit txtEmailSubject;
        private Label label38;
        private TextEdit txtEmailAddresses;
        private Label label37;
        private Label label24;
        private TextEdit txtSMTPServerAddress;
        private Label label33;
        private Label label32;
        private CheckEdit checkEditUseSSL;
        private SpinEdit txtPort;
        private Label label30;
        private CheckEdit checkEditRequiredAuthentication;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextEdit txtEmailPassword;
        private TextEdit txtEmailUserName;
        private Label label31;
        private LinkLabel linkLabelContactUs;
        private DevExpress.XtraEditors.MemoEdit txtEmailMSG;

        private Label label22;
        private Label label41;
        private CheckEdit checkEditEnableEmailNotification;
        private GroupBox groupBoxEnableEmailNotification;
        private Label lblGetGmailHelp;
        /// <summary>
        /// These three lookups get their data sources in the Load handler. Their designer EditValue
        /// is the string "0", which LoadSettings replaces with ints that match the value members.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbAuthType;
        private DevExpress.XtraEditors.LookUpEdit cbSSLMode;
        private DevExpress.XtraEditors.LookUpEdit cbSecurityProtocol;
        private TextEdit txtSenderName;
        private Label label23;
        private TextEdit txtSenderEmail;
        private Label label34;
        private SimpleButton btnExportEmailSettings;
        private SimpleButton btnImportEmailSettings;
        private SimpleButton btnSendTestNotification;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls are created here but hold only designer defaults until the Load handler runs
        /// LoadSettings, so nothing here depends on mySetting's values.
        /// </summary>
        public dlgSettings(ref AppSettings MySetting) {
            InitializeComponent();
            mySetting = MySetting;

            // Starts from the combo's designer value; the tab handler later replaces what the
            // combo shows with the mode read from SetBrowserEmulationVersion.
            IEEmulationMode = comboBoxEdit1.EditValue;
        }// public dlgSettings(ref AppSettings MySetting)

        /// <summary>
        /// The group and all three buttons follow the checkbox together, so the phrase list cannot
        /// be edited while the filter is off.
        /// </summary>
        private void checkEditUsePhrase_CheckedChanged(object sender, System.EventArgs e) {
            if (checkEditUsePhrase.Checked) {
                groupBoxPhrase.Enabled = true;
                btnAddPhrase.Enabled = true;
                btnRemovePhrase.Enabled = true;
                btnEditWordorPhrase.Enabled = true;
            }
            else {
                groupBoxPhrase.Enabled = false;
                btnAddPhrase.Enabled = false;
                btnEditWordorPhrase.Enabled = false;
                btnRemovePhrase.Enabled = false;
            }
        }//private void checkEditUsePhrase_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Copies mySetting into the controls. It runs from the Load handler after the lookup
        /// editors have their data sources, so the int values assigned to them can resolve to a
        /// row. Any exception ends the copy silently, and every control not reached keeps its
        /// designer default.
        /// </summary>
        private void LoadSettings() {
            try {
                checkEditProxyRequiredPass.Checked = mySetting.ProxyServerRequiredAuth;
                checkEditUsePhrase.Checked = mySetting.UseEmailAddressPhrases;
                checkEditUseProxyServer.Checked = mySetting.UseProxyServer;
                txtConnection.EditValue = mySetting.ProxyServerConnectionTimeOut;
                checkEditEnableWebPageVisitDelay.Checked = mySetting.EnableWebPageVisitCustomDelayInSec;
                txtCustomDelay.Text = mySetting.WebPageVisitCustomDelayInSec.ToString();
                checkEditAddAddressFieldInOneLine.Checked = mySetting.AddAddressFieldInOneLine;
                txtSearchDuration.EditValue = mySetting.MaximunMinutes;
                txtProxyPort.EditValue = mySetting.ProxyServerPort;
                txtProxyServer.EditValue = mySetting.ProxyServerName;
                txtProxyUserName.EditValue = mySetting.ProxyServerUserName;
                // Assigning Checked raises CheckedChanged only when the value changes. A stored
                // true therefore enables the page-count and delay boxes, which the designer starts
                // disabled.
                checkEditMakePause.Checked = mySetting.MakeApauseAfterVisited;
                txtTotalVisitedPages.Text = mySetting.MakePauseAfterTotalPages.ToString();
                txtVisitedDelay.Text = mySetting.MakePauseDelayInSecond.ToString();
                checkEditDONotShowMSG.Checked = mySetting.ShowRequiredLocationAgain;
                // Each proxy checkbox clears the other two when it becomes checked, so the order
                // of these assignments matters. If stored data has several modes true, the last
                // one set wins: UseProxyServer first, then the random list, then
                // UseProxyQUARITIXServerList.
                checkEditUseRandomProxy.Checked = mySetting.UseProxyServerList;
                spinEditDelayBetweenRequest.Text = mySetting.DelayBetweenRequest.ToString();
                checkEditUseQUARITIXProxy.Checked = mySetting.UseProxyQUARITIXServerList;
                // A stored true enables txtMaxContactPerSearch through its handler; a stored false
                // leaves it disabled as the designer set it.
                checkEditMaxContactPerSearch.Checked = mySetting.enableMaximunSearchPerKeyword;
                // The spin editor has a MinValue of 1, so a stored 0 is raised to 1 here. This
                // writes to mySetting itself, not only to the control.
                if (mySetting.MaximumSearchPerKeyword==0) mySetting.MaximumSearchPerKeyword = 1;
                txtMaxContactPerSearch.EditValue = mySetting.MaximumSearchPerKeyword;
                spinEditAutoSaveValue.Text = mySetting.AutoSaveEvery.ToString();
                // A stored true enables groupBox4 through its handler. A stored false matches the
                // designer state, in which the group is already disabled.
                checkEditEnableAutoSave.Checked = mySetting.EnableAutoSave;
                checkEditEnableDuplicate.Checked = mySetting.CheckForDuplicates;
                checkEditEnablePhoneDuplicates.Checked = mySetting.CheckDuplicateWithTelephone;
                checkEditcompanyDuplicate.Checked = mySetting.CheckDuplicateWithCompany;
                checkEditAddressDuplicates.Checked = mySetting.CheckDuplicateWithAddress;

                // A stored true enables the whole notification group, which starts disabled. The
                // SSL and authentication checkboxes below enable their own dependent editors the
                // same way.
                checkEditEnableEmailNotification.Checked =  mySetting.EnableEmailNotification;
                txtSMTPServerAddress.Text = mySetting.SMTPServerAddress;
                checkEditUseSSL.Checked = mySetting.UseSSL;
                txtPort.Text = mySetting.SMTPPort.ToString();
                //--fix for the conversion error from int to int4 on some windows os
                if (cbSecurityProtocol.EditValue == null){
                    cbSecurityProtocol.EditValue = (int)SecurityProtocol.Default; 
                }
                if (cbSSLMode.EditValue == null) { cbSSLMode.EditValue = (int)SslStartupMode.UseStartTls; }
                if (cbAuthType.EditValue == null) { cbAuthType.EditValue = (int)AuthenticationMethods.Any; }
                cbSecurityProtocol.EditValue = mySetting.SMTPSecurityProtocol;
                cbSSLMode.EditValue = mySetting.SSLMode;
                checkEditRequiredAuthentication.Checked = mySetting.ServerRequiredAuthentication;
                cbAuthType.EditValue = mySetting.AuthenticationMethods;
                txtEmailUserName.Text = mySetting.SMTPServerUserName;
                // Passwords are kept encrypted with Settings.Default.SettingsPasswordPass. Only a
                // non-empty value is decrypted, so an empty stored value loads as an empty box.
                // A value that fails to decrypt has its own try, so it leaves the box blank without
                // stopping the rest of the load.
                if (!string.IsNullOrEmpty(mySetting.SMTPServerPassword)) {
                    try {
                        txtEmailPassword.Text = QUARITIXStringAndFileCrypto.Decrypt(mySetting.SMTPServerPassword, Settings.Default.SettingsPasswordPass);
                    }
                    catch {
                    }
                }
                else {
                    txtEmailPassword.Text = string.Empty;
                }

                txtEmailAddresses.Text = mySetting.SendEmailTo;
                txtSenderEmail.Text = mySetting.SenderEmail;
                txtSenderName.Text = mySetting.SenderName;
                checkEditIsHtmlMSG.Checked = mySetting.SendAsHTML;
                txtEmailSubject.Text = mySetting.EmailSubject;
                txtEmailMSG.Text = mySetting.EmailMessage;
                // Items are appended, not replaced. The lists start empty because LoadSettings
                // runs once, from Load, and the designer adds no items.
                foreach (string s in mySetting.CustomCategoriesList) {
                    listBoxControlUseCategories.Items.Add(s);
                }
                foreach (string s in mySetting.EmailAddressPhraseList) {
                    listEmailPhrase.Items.Add(s);
                }
                // Called directly because CheckedChanged does not fire when the stored value
                // equals the current one. This keeps the phrase buttons and group matching the
                // checkbox.
                this.checkEditUsePhrase_CheckedChanged(null, null);

                // Each stored proxy gets a fresh Guid as its row id, so ids are not kept between
                // sessions. A password that fails to decrypt loads as an empty cell.
                foreach (ProxyServer proxy in mySetting.ProxyServers) {
                    string pass = proxy.Password;
                    if (!string.IsNullOrEmpty(pass)) {
                        try { pass = QUARITIXStringAndFileCrypto.Decrypt(pass, Properties.Settings.Default.SettingsPasswordPass); }
                        catch { pass = null; }
                    }
                    else pass = null;
                    this.AddNewProxy(Guid.NewGuid(), proxy.ProxyServerName, proxy.Port,
                          proxy.UserName,pass, proxy.TimeOut, proxy.RequiredAuthentication);
                }

                // Its own try, so a proxy password that fails to decrypt leaves the box blank
                // without stopping the rest of the load.
                try {
                    txtPassword.EditValue = QUARITIXStringAndFileCrypto.Decrypt(mySetting.ProxyServerPassword, Properties.Settings.Default.SettingsPasswordPass);
                }
                catch {
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies every control into mySetting and serializes it as XML. With useDefaultPath the
        /// target is the per-user app data file; otherwise it is fileName. A non-numeric spin or
        /// text value makes int.Parse throw. The catch shows the message and no file is written.
        /// </summary>
        private void SaveSettings(bool useDefaultPath,string fileName) {
            // Declared outside the try so that both the catch and the finally can reach it.
            StreamWriter myWriter = null;
            try {
                mySetting.ProxyServerRequiredAuth = checkEditProxyRequiredPass.Checked;
                mySetting.UseEmailAddressPhrases = checkEditUsePhrase.Checked;
                mySetting.UseProxyServer = checkEditUseProxyServer.Checked;
                // An empty timeout box leaves the previous ProxyServerConnectionTimeOut in place
                // instead of parsing.
                if (txtConnection.EditValue.ToString() != string.Empty)
                    mySetting.ProxyServerConnectionTimeOut = int.Parse(txtConnection.Text);
                if (this.txtPassword.Text == null) this.txtPassword.Text = "";
                // An empty password is saved as null, and a non-empty one only in encrypted form.
                if (txtPassword.Text != "") {
                    mySetting.ProxyServerPassword = QUARITIXStringAndFileCrypto.Encrypt(txtPassword.Text, Settings.Default.SettingsPasswordPass);
                }
                else mySetting.ProxyServerPassword = null;
                // Same rule as the timeout: an empty port box keeps the earlier ProxyServerPort.
                if (txtProxyPort.EditValue.ToString() != string.Empty)
                    mySetting.ProxyServerPort = int.Parse(txtProxyPort.Text);
                mySetting.ProxyServerName = txtProxyServer.Text;
                mySetting.ProxyServerUserName = txtProxyUserName.Text;
                // A parse failure jumps straight to the catch. Fields assigned before the failing
                // line keep their new values in mySetting, later ones keep the old values, and no
                // file is written.
                mySetting.MaximunMinutes = int.Parse(this.txtSearchDuration.Text);
                mySetting.EnableWebPageVisitCustomDelayInSec = checkEditEnableWebPageVisitDelay.Checked;
                mySetting.WebPageVisitCustomDelayInSec = int.Parse(this.txtCustomDelay.Text);
                mySetting.AddAddressFieldInOneLine = checkEditAddAddressFieldInOneLine.Checked;
                mySetting.MakeApauseAfterVisited = checkEditMakePause.Checked;
                mySetting.MakePauseAfterTotalPages = int.Parse(this.txtTotalVisitedPages.Text);
                mySetting.MakePauseDelayInSecond = int.Parse(this.txtVisitedDelay.Text);
                // The list is refilled only near the end. If any parse in between throws,
                // mySetting keeps an empty phrase list until the next successful save.
                mySetting.EmailAddressPhraseList.Clear();
                mySetting.ShowRequiredLocationAgain = checkEditDONotShowMSG.Checked;

                mySetting.UseProxyServerList = checkEditUseRandomProxy.Checked;
                mySetting.DelayBetweenRequest = int.Parse(spinEditDelayBetweenRequest.Text);
                mySetting.UseProxyQUARITIXServerList = checkEditUseQUARITIXProxy.Checked;

                checkEditUseRandomProxy.Checked = mySetting.UseProxyServerList;
                spinEditDelayBetweenRequest.Text = mySetting.DelayBetweenRequest.ToString();

                mySetting.enableMaximunSearchPerKeyword = checkEditMaxContactPerSearch.Checked;
                // The spin box allows 1 to 150, which fits the raise from 0 to 1 done in
                // LoadSettings.
                mySetting.MaximumSearchPerKeyword = int.Parse(txtMaxContactPerSearch.Text);

                mySetting.CheckForDuplicates = checkEditEnableDuplicate.Checked;
                mySetting.CheckDuplicateWithTelephone = checkEditEnablePhoneDuplicates.Checked;
                mySetting.CheckDuplicateWithCompany = checkEditcompanyDuplicate.Checked;
                mySetting.CheckDuplicateWithAddress = checkEditAddressDuplicates.Checked;


                mySetting.AutoSaveEvery = int.Parse(spinEditAutoSaveValue.Text);
                mySetting.EnableAutoSave = checkEditEnableAutoSave.Checked;
                mySetting.EnableEmailNotification = checkEditEnableEmailNotification.Checked;
                mySetting.SMTPServerAddress = txtSMTPServerAddress.Text;
                mySetting.UseSSL = checkEditUseSSL.Checked;
                mySetting.SMTPPort = Int32.Parse(txtPort.Text);
                //--fix for the conversion error from int to int4 on some windows os
                if (cbSecurityProtocol.EditValue == null) {
                    cbSecurityProtocol.EditValue = (int)SecurityProtocol.Default;
                }
                if (cbSSLMode.EditValue == null) { cbSSLMode.EditValue = (int)SslStartupMode.UseStartTls; }
                if (cbAuthType.EditValue == null) { cbAuthType.EditValue = (int)AuthenticationMethods.Any; }
                // The lookups hold the enum value as an int, so the text of EditValue parses
                // straight back to it.
                mySetting.SMTPSecurityProtocol = Int32.Parse(cbSecurityProtocol.EditValue.ToString());
                mySetting.SSLMode = Int32.Parse(cbSSLMode.EditValue.ToString());
                mySetting.ServerRequiredAuthentication = checkEditRequiredAuthentication.Checked;
                mySetting.AuthenticationMethods = Int32.Parse(cbAuthType.EditValue.ToString());
                mySetting.SMTPServerUserName = txtEmailUserName.Text;
                // An empty SMTP password is stored as string.Empty, not null. LoadSettings and
                // ImportSettings treat both as "no password".
                if (!string.IsNullOrEmpty(txtEmailPassword.Text)) {
                    mySetting.SMTPServerPassword = QUARITIXStringAndFileCrypto.Encrypt(txtEmailPassword.Text, Settings.Default.SettingsPasswordPass);
                }
                else {
                    mySetting.SMTPServerPassword = string.Empty;
                }

                mySetting.SendEmailTo = txtEmailAddresses.Text;
                mySetting.SenderEmail = txtSenderEmail.Text;
                mySetting.SenderName = txtSenderName.Text;
                mySetting.SendAsHTML = checkEditIsHtmlMSG.Checked;
                mySetting.EmailSubject = txtEmailSubject.Text;
                mySetting.EmailMessage = txtEmailMSG.Text;
                // EmailAddressPhraseList was cleared further up. This refills it in list order,
                // duplicates included.
                for (int i = 0; i < listEmailPhrase.Items.Count; i++) {
                    mySetting.EmailAddressPhraseList.Add(listEmailPhrase.GetItemValue(i));
                }

                //Custom categories
                mySetting.CustomCategoriesList.Clear();
                for (int i = 0; i < listBoxControlUseCategories.Items.Count; i++) {
                    mySetting.CustomCategoriesList.Add(listBoxControlUseCategories.GetItemValue(i));
                }
                // The proxy list is rebuilt from the grid rows each save, and every row gets a new
                // Guid.
                mySetting.ClearProxyServer();
                //Proxy servers
                for (int i = 0; i < gridView1.RowCount; i++) {
                    // User name and password are hidden grid columns but are still bound to their
                    // fields, so their values are read like the visible ones.
                    var userName = gridView1.GetRowCellDisplayText(i, colColumnUserName);
                    var password = gridView1.GetRowCellDisplayText(i, colColumnPassword);
                    if (!string.IsNullOrEmpty(password)) {
                        password = QUARITIXStringAndFileCrypto.Encrypt(password, Properties.Settings.Default.SettingsPasswordPass);
                    }
                    else {
                        password = null;
                    }
                    var proxyServer = gridView1.GetRowCellDisplayText(i, colColumnProxyServer);
                    var timeOut = gridView1.GetRowCellDisplayText(i, colColumnTimeOut);
                    bool requiredPass = false;
                    // Anything that does not parse as a bool, such as an empty cell, leaves
                    // requiredPass false.
                    bool.TryParse(gridView1.GetRowCellValue(i, colColumnRequiredUserName).ToString(), out requiredPass);
                    var port = gridView1.GetRowCellDisplayText(i, colColumnProxyPort);
                    
                    // Port and timeout are passed as the cell text. No numeric check happens here,
                    // so a grid edit of any text is saved as is.
                    mySetting.AddProxyServer(new ProxyServer(Guid.NewGuid(), proxyServer, port, userName, password, timeOut, requiredPass));

                }
                string path = "";
                if (useDefaultPath){
                    // The file name is joined with no separator, so AppLocalSettingsXMLFileName
                    // must begin with one.
                    path = Application.UserAppDataPath + Settings.Default.AppLocalSettingsXMLFileName;
                }
                else{
                    path = fileName;
                }

                // The whole AppSettings object is serialized, so an export also writes the
                // network, filter, search and proxy settings.
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AppSettings));
                // StreamWriter creates the file or overwrites an existing one.
                myWriter = new System.IO.StreamWriter(path);
                serializer.Serialize(myWriter, mySetting);
                myWriter.Close();

            }
            catch (Exception ex) {
                if (myWriter != null) myWriter.Close();
                // The exception is not rethrown, so callers such as btnOk_Click go on as if the
                // save succeeded.
                MessageBox.Show(this, ex.Message, ProductName,
                                MessageBoxButtons.OK);
            }
            finally {
                if (myWriter != null) myWriter.Close();
            }
        }// private void SaveSettings()

        /// <summary>
        /// Blank or whitespace-only entries are ignored. Duplicate phrases are accepted.
        /// </summary>
        private void btnAddPhrase_Click(object sender, System.EventArgs e) {
            AddPhrasesToExclude form = new AddPhrasesToExclude();

            if (form.ShowDialog() == DialogResult.OK) {
                if (form.txtWordOrPhrase.Text.Trim() != string.Empty)
                    this.listEmailPhrase.Items.Add(form.txtWordOrPhrase.Text);
            }

        }// private void btnAddPhrase_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Replaces the selected phrase in place at index r. An edit to blank text is discarded.
        /// </summary>
        private void btnEditWordorPhrase_Click(object sender, System.EventArgs e) {
            if (this.listEmailPhrase.Items.Count > 0) {
                int r = listEmailPhrase.SelectedIndex;
                AddPhrasesToExclude form = new AddPhrasesToExclude();
                form.txtWordOrPhrase.Text = this.listEmailPhrase.SelectedValue.ToString();

                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.txtWordOrPhrase.Text.Trim() != string.Empty)
                        this.listEmailPhrase.SetItemValue(form.txtWordOrPhrase.EditValue, r);
                }
            }// if( this.listEmailPhrase.Items.Count > 0 ){
        }

        /// <summary>
        /// Removes only the focused item. The check skips the call on an empty list.
        /// </summary>
        private void btnRemovePhrase_Click(object sender, System.EventArgs e) {
            if (this.listEmailPhrase.Items.Count > 0) {
                this.listEmailPhrase.Items.RemoveAt(this.listEmailPhrase.SelectedIndex);
            }

        }

        /// <summary>
        /// Saves to the default path and closes with OK. A failed save only shows its message and
        /// does not keep the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e) {
            this.SaveSettings(true,null);
            // Setting DialogResult already ends a modal dialog. Close also covers the case where
            // the form was shown modelessly.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dlgSettings_Load(object sender, System.EventArgs e) {
            
        // Each lookup lists the enum's names, with the int value as the ValueMember. Every
        // EditValue given to these editors must therefore be an int to select a row.
        var methods = Enum.GetNames(typeof(AuthenticationMethods))
    .Select(x => new { text = x, value = (int)Enum.Parse(typeof(AuthenticationMethods), x) });
            this.cbAuthType.Properties.DataSource = methods;
            this.cbAuthType.Properties.DisplayMember = "text";
            this.cbAuthType.Properties.ValueMember = "value";
                var sslModes = Enum.GetNames(typeof(SslStartupMode))
     .Select(x => new { text = x, value = (int)Enum.Parse(typeof(SslStartupMode), x) });
                 this.cbSSLMode.Properties.DataSource = sslModes;
                 this.cbSSLMode.Properties.DisplayMember = "text";
                 this.cbSSLMode.Properties.ValueMember = "value";
                btnSendTestNotification.Visible = true;
                var securityProtocols = Enum.GetNames(typeof(SecurityProtocol))
         .Select(x => new { text = x, value = (int)Enum.Parse(typeof(SecurityProtocol), x) });
                        this.cbSecurityProtocol.Properties.DataSource = securityProtocols;
                        this.cbSecurityProtocol.Properties.DisplayMember = "text";
                        this.cbSecurityProtocol.Properties.ValueMember = "value";
            // Runs last so the three lookups are bound before LoadSettings assigns their values.
            LoadSettings();
        }

        private void listEmailPhrase_DoubleClick(object sender, System.EventArgs e) {
            // Double-click opens the same edit dialog as the Edit button, on the selected phrase.
            this.btnEditWordorPhrase_Click(null, null);
        }

        /// <summary>
        /// Enter edits the selected phrase and Delete removes it.
        /// </summary>
        private void listEmailPhrase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                this.btnEditWordorPhrase_Click(null, null);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
                btnRemovePhrase_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the proxy server box acts like Ok: it saves and closes.
        /// </summary>
        private void txtProxyServer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                btnOk_Click(null, null);
            }
        }

        /// <summary>
        /// Adds a category only if it is non-blank and not already in the list.
        /// </summary>
        private void btnAddContainLink_Click(object sender, System.EventArgs e) {
            AddPhrasesToExclude form = new AddPhrasesToExclude();
            form.Text = Resources.AddURLWordWinTitle;
            form.labelDescription.Text = Resources.AddURLWordWinInclude;
            
            if (form.ShowDialog() == DialogResult.OK) {
                if (form.txtWordOrPhrase.Text.Trim() != string.Empty) {
                    // Items.Contains compares by string equality, so an exact repeat is refused,
                    // but text differing only in case or spacing is added.
                    if (!this.listBoxControlUseCategories.Items.Contains(form.txtWordOrPhrase.Text))
                            this.listBoxControlUseCategories.Items.Add(form.txtWordOrPhrase.Text);
                }
            }
        }

        private void btnEditContainLink_Click(object sender, System.EventArgs e) {
            // An edit is not checked against the rest of the list the way an add is, so editing an
            // item to match another leaves two equal entries.
            if (this.listBoxControlUseCategories.Items.Count > 0) {
                int r = listBoxControlUseCategories.SelectedIndex;
                
                AddPhrasesToExclude form = new AddPhrasesToExclude();
                form.Text = Resources.AddURLWordWinTitle;
                form.labelDescription.Text = Resources.AddURLWordWinInclude;
                form.txtWordOrPhrase.Text = this.listBoxControlUseCategories.SelectedValue.ToString();

                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.txtWordOrPhrase.Text.Trim() != string.Empty)
                        this.listBoxControlUseCategories.SetItemValue(form.txtWordOrPhrase.EditValue, r);
                }
            }// if( this.listBoxControlUseCategories.Items.Count > 0 ){
        }

        /// <summary>
        /// Indices are copied first, then removed from highest to lowest. This keeps the lower
        /// indices pointing at the same items while earlier removals shift the list.
        /// </summary>
        private void btnRemoveContainLink_Click(object sender, System.EventArgs e) {
            if (this.listBoxControlUseCategories.Items.Count > 0) {
                int[] selectedIndices = new int[this.listBoxControlUseCategories.SelectedIndices.Count];
                this.listBoxControlUseCategories.SelectedIndices.CopyTo(selectedIndices, 0);
                for (int i = selectedIndices.Length - 1; i >= 0; i--)
                    this.listBoxControlUseCategories.Items.RemoveAt(selectedIndices[i]);
            }
        }

        private void checkEditEnableWebPageVisitDelay_CheckedChanged(object sender, System.EventArgs e) {
            // Only the group's enabled state changes. SaveSettings still stores the delay value
            // whether or not the box is checked.
            if (checkEditEnableWebPageVisitDelay.Checked) {
                groupBoxTimeOut.Enabled = true;                
            }
            else
                groupBoxTimeOut.Enabled = false;
            
        }

        private void linkLabelUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Starts the link held in the ApplicationBuyNow resource with the shell. The designer
            // hides this link.
            Process.Start(DaldaZa.Properties.Resources.ApplicationBuyNow);
        }

        /// <summary>
        /// Reads the whole file, splits it on the chosen delimiter, and adds each new piece. Pieces
        /// already in the list are skipped. Empty pieces, such as those from a trailing delimiter,
        /// are added once.
        /// </summary>
        private void btnImportCategories_Click(object sender, System.EventArgs e) {
            OpenFileDialog open = new OpenFileDialog();

            if (open.ShowDialog() == DialogResult.OK) {
                // Lets the form repaint after the file dialog closes and before the separator
                // dialog opens.
                Application.DoEvents();
                dlgCSVSeparatorOptions frm = new dlgCSVSeparatorOptions();
                if (frm.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();
                    // The true argument turns on byte order mark detection, so a marked file is
                    // read in its marked encoding instead of Encoding.Default.
                    using (StreamReader sr = new StreamReader(open.FileName, System.Text.Encoding.Default, true)) {
                        string file = sr.ReadToEnd();
                        // Newline is used when the separator dialog gives no delimiter.
                        string sep = "\n";
                        if (frm.Delimiter != null)
                            sep = frm.Delimiter;
                        // Convert.ToChar accepts only a one-character string. A longer delimiter
                        // throws here.
                        char[] seps = { System.Convert.ToChar(sep) };
                        // For example, "Dentists,Plumbers,Dentists" with "," splits into three
                        // pieces; the second "Dentists" is skipped and two items are added. With
                        // the newline default, a piece keeps any carriage return that came before
                        // the newline.
                        string[] columns = file.Split(seps);

                        foreach (string col in columns) {
                            if (!this.listBoxControlUseCategories.Items.Contains(col) && col != null) {
                        
                                this.listBoxControlUseCategories.Items.Add(col);
                            }
                        }// foreach( string col in columns ){
                        // The message appears after every import, even one that added nothing new.
                        MessageBox.Show(this, Resources.JobCompletedMSG);
                    }// using( StreamReader sr = new StreamReader(open.FileName, System.Text.Encoding.Default, true) ){
                }// if( frm.ShowDialog() == DialogResult.OK ){
            }
        }// private void btnImportCategories_Click(object sender, System.EventArgs e)

        private void listBoxControlUseCategories_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Only Enter is handled. Unlike the phrase list, Delete does nothing here; removal
            // goes through the Remove button.
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                this.btnEditContainLink_Click(null, null);
            }
        }

        /// <summary>
        /// A chained assignment: both the page count and the delay follow the checkbox.
        /// </summary>
        private void checkEditMakePause_CheckedChanged(object sender, System.EventArgs e) {
            this.txtTotalVisitedPages.Enabled =
            this.txtVisitedDelay.Enabled = this.checkEditMakePause.Checked;
        }

        /// <summary>
        /// The edit dialog opens with empty fields. Whatever is confirmed is added as a new grid
        /// row with a new Guid.
        /// </summary>
        private void btnAddProxy_Click(object sender, EventArgs e) {
            using (dlgProxyServerEdit frm = new dlgProxyServerEdit(null, null, null, null, null,false)) {
                if (frm.ShowDialog(this) == DialogResult.OK) {
                    //--Add the new one
                 this.AddNewProxy(Guid.NewGuid(), frm.txtProxyServer.Text, frm.txtProxyPort.Text,
                       frm.txtProxyUserName.Text, frm.txtPassword.Text, frm.txtConnection.Text, frm.checkEditProxyRequiredPass.Checked);
                }
            }
        }

        /// <summary>
        /// Writes one row into the first table of dataSet1, the table the grid is bound to. The
        /// tested, working and status columns are left unset.
        /// </summary>
        private void AddNewProxy(Guid id,string serverName, string port, string userName, string password, string timeOut,bool requiredAuthentication) {
         // AcceptChanges marks the added row Unchanged, so the data set holds no pending insert.
         DataRow dr = this.dataSet1.Tables[0].NewRow();
            dr[this.dataColumnId] = id;
            dr[this.dataColumnProxyServer] = serverName;
            dr[this.dataColumnPassword] = password;
            dr[this.dataColumnPort] = port;
            dr[this.dataColumnRequired] = requiredAuthentication;
            dr[this.dataColumnTimeOut] = timeOut;
            dr[this.dataColumnUserName] = userName;
            this.dataSet1.Tables[0].Rows.Add(dr);
            this.dataSet1.AcceptChanges();
        }// private void AddNewProxy(string serverName, string port, string userName, string password, string timeOut)

        /// <summary>
        /// Works on the focused row, even when several rows are selected. Nothing happens when no
        /// row is selected.
        /// </summary>
        private void btnEditProxy_Click(object sender, EventArgs e) {
            if (this.gridView1.SelectedRowsCount == 0) return;
            var currentRow = this.gridView1.FocusedRowHandle;
            var userName = this.gridView1.GetRowCellDisplayText(currentRow, this.colColumnUserName);
            var password = this.gridView1.GetRowCellDisplayText(currentRow, this.colColumnPassword);
            var proxyServer = this.gridView1.GetRowCellDisplayText(currentRow, this.colColumnProxyServer);
            var timeOut = this.gridView1.GetRowCellDisplayText(currentRow, this.colColumnTimeOut);
            bool requiredPass = false;
            // A DBNull cell turns into an empty string, which TryParse rejects, so requiredPass
            // stays false for rows added without that value.
            bool.TryParse(this.gridView1.GetRowCellValue(currentRow, this.colColumnRequiredUserName).ToString(),out requiredPass);
            var port = this.gridView1.GetRowCellDisplayText(currentRow, this.colColumnProxyPort);

            using (dlgProxyServerEdit frm = new dlgProxyServerEdit(proxyServer, port,
                userName, password, timeOut, requiredPass)) {
                if (frm.ShowDialog(this) == DialogResult.OK) {
                    // Each value goes back through SetFocusedRowCellValue, so the edit lands on
                    // the same focused row the fields were read from.
                    this.gridView1.SetFocusedRowCellValue(this.colColumnUserName, frm.txtProxyUserName.Text);
                    this.gridView1.SetFocusedRowCellValue(this.colColumnPassword, frm.txtPassword.Text);
                    this.gridView1.SetFocusedRowCellValue(this.colColumnProxyServer, frm.txtProxyServer.Text);
                    this.gridView1.SetFocusedRowCellValue(this.colColumnTimeOut, frm.txtConnection.Text);
                    this.gridView1.SetFocusedRowCellValue(this.colColumnRequiredUserName, frm.checkEditProxyRequiredPass.Checked);
                    this.gridView1.SetFocusedRowCellValue(this.colColumnProxyPort, frm.txtProxyPort.Text);
                }
            }
        }

        #region Use Random Proxy Servers
        /// <summary>
        /// The three proxy modes are mutually exclusive. Checking one clears the other two, and
        /// each cleared box runs its own handler. Unchecking a mode does not turn another one on.
        /// </summary>
        private void checkEditUseRandomProxy_CheckedChanged(object sender, EventArgs e) {
            // groupBox2 holds the grid and its Add, Edit, Import and Remove buttons, so the proxy
            // list is editable only while this mode is on.
            groupBox2.Enabled = checkEditUseRandomProxy.Checked;
            if (checkEditUseRandomProxy.Checked) {
                groupBoxProxy.Enabled = false;
                checkEditUseProxyServer.Checked = false;
                checkEditUseQUARITIXProxy.Checked = false;
            }
          else{
            }
        }
        #endregion

        private void checkEditUseProxyServer_CheckedChanged(object sender, System.EventArgs e) {
            // This is the only mode that enables groupBoxProxy, the single-server fields; the
            // other two modes disable it.
            if (checkEditUseProxyServer.Checked) {
                groupBoxProxy.Enabled = true;
                checkEditUseRandomProxy.Checked = false;
                checkEditUseQUARITIXProxy.Checked = false;
            }
            else {
                groupBoxProxy.Enabled = false;
            }
        }

        /// <summary>
        /// Its group box is not enabled here; the proxy fields stay disabled while this mode is on.
        /// </summary>
        private void checkEditUseQUARITIXProxy_CheckedChanged(object sender, EventArgs e) {
            if (checkEditUseQUARITIXProxy.Checked) {
                checkEditUseRandomProxy.Checked = false;
                checkEditUseProxyServer.Checked = false;
                groupBoxProxy.Enabled = false;
            }
            else {
            }
        }

        private void checkEditMaxContactPerSearch_CheckedChanged(object sender, EventArgs e) {
            // The designer starts the spin box disabled, so this handler is what turns it on.
            txtMaxContactPerSearch.Enabled = checkEditMaxContactPerSearch.Checked;
        }

        private void checkEditEnableDuplicate_CheckedChanged(object sender, EventArgs e) {
            // The company, telephone and address checkboxes sit inside groupBox3 and follow this
            // checkbox through it.
            groupBox3.Enabled = checkEditEnableDuplicate.Checked;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                // Any error from starting the browser is swallowed, so a failed click shows
                // nothing.
                Process.Start("http://www.hotspotshield.com");
            }
            catch { }
        }

        private void checkEditEnableAutoSave_CheckedChanged(object sender, EventArgs e) {
            // groupBox4 holds the auto-save interval, which its designer limits keep between 10
            // and 10000000.
            groupBox4.Enabled = checkEditEnableAutoSave.Checked;
        }

        /// <summary>
        /// The import dialog receives the data set by ref and adds rows straight into the grid's
        /// table.
        /// </summary>
        private void btnImportProxyServerList_Click(object sender, EventArgs e) {
            using (dlgImportProxyServers frm = new dlgImportProxyServers(ref this.dataSet1)) {
                frm.ShowDialog(this);
            }
        }

        private void iRemoveSelectedProxy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // gridView1 allows multi-select, so every selected row is deleted, not just the
            // focused one. The item's Delete shortcut runs this from the keyboard.
            this.gridView1.DeleteSelectedRows();
        }

        /// <summary>
        /// Selects every row and deletes the selection, which empties the grid.
        /// </summary>
        private void iRemoveAllProxy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.gridView1.SelectAll();
            this.gridView1.DeleteSelectedRows();
        }

        private void iSelectAll_ItemClick(object sender, ItemClickEventArgs e) {
            // Selection only; the Ctrl+A shortcut on the bar item also runs it.
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// Both parts of the Remove button open the same menu at the cursor.
        /// </summary>
        private void dropDownButton1_ArrowButtonClick(object sender, EventArgs e) {
            popupMenu1.ShowPopup(Cursor.Position);
        }

        private void dropDownButton1_Click(object sender, EventArgs e) {
            popupMenu1.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// The combo values are numeric strings, so uint.Parse succeeds for any listed item. On
        /// success the user is told a restart is needed.
        /// </summary>
        private void btnApplyBrowser_Click(object sender, EventArgs e) {
            try {
                var version = uint.Parse(comboBoxEdit1.EditValue.ToString());
                    // A false return shows no message, so only success or an exception is
                    // reported.
                    if (SetBrowserEmulationVersion.SetBrowserFeatureControl(version)){
                        MessageBox.Show(this,"Browser version apply with success! You need to restart the program for the change to take effect.", Application.ProductName,
                            MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }
            } catch (Exception ex) {
                MessageBox.Show(this, ex.Message, Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);            
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            // Index 6 is the Browser Emulator page, the seventh in the tab AddRange order. The
            // current mode is read again on every visit to that page.
            if (xtraTabControl1.SelectedTabPageIndex == 6) {
                // Lets the newly selected page draw before the emulation mode is read.
                Application.DoEvents();
                string version = "";
                // Used when the read fails, so the combo then shows the item labelled as the
                // recommended IE 11 mode.
                uint versionValue = 11001;
                try {
                    versionValue = SetBrowserEmulationVersion.GetBrowserCurrentEmulationMode(out version);
                    this.comboBoxEdit1.EditValue = versionValue.ToString();
                    lblVersion.Text = version;
                }catch (Exception ex) {
                    this.comboBoxEdit1.EditValue = versionValue.ToString();
                    lblVersion.Text = version;

                    MessageBox.Show(this, ex.Message, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }//if (xtraTabControl1.SelectedTabPageIndex == 6){

            // Import and export act on the email notification settings, so they are shown only on
            // that page. The page itself starts with PageVisible false.
            btnImportEmailSettings.Visible = xtraTabControl1.SelectedTabPage == xtraTabPageEmailNotification;
            btnExportEmailSettings.Visible = xtraTabControl1.SelectedTabPage == xtraTabPageEmailNotification;
        }

        private void linkLabelContactUs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the support page, saves to the default path and sets DialogResult to Yes,
            // which closes the modal dialog with a result that is neither OK nor Cancel. If the
            // browser fails to start, the save and the close are both skipped.
            try {
                Process.Start("https://www.vendor.example/shop/support.php");
                this.SaveSettings(true, null);
                DialogResult = DialogResult.Yes;
            }
            catch { }
        }

        /// <summary>
        /// Fills the SMTP fields with preset values. The user name is left as a prompt to
        /// overwrite, and the password is cleared.
        /// </summary>
        private void lblGetGmailHelp_Click(object sender, EventArgs e) {
            this.txtSMTPServerAddress.Text = "smtp.gmail.com";
            // Checking SSL and authentication here also enables their dependent editors through
            // the CheckedChanged handlers.
            this.checkEditUseSSL.Checked = true;
            this.txtPort.Text = "465";
            this.cbSecurityProtocol.EditValue = (int)SecurityProtocol.Default;
            this.cbSSLMode.EditValue = (int)SslStartupMode.UseStartTls;
            this.checkEditRequiredAuthentication.Checked = true;
            cbAuthType.EditValue = (int)AuthenticationMethods.Any;
            this.txtEmailUserName.Text = "your gmail email address";
            this.txtEmailPassword.Text = "";
        }
    
        private void linkLabelUseGmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Follows the same pattern as the support link: the save and the Yes result happen
            // only after the browser starts.
            try {
                System.Diagnostics.Process.Start("https://myaccount.google.com/lesssecureapps");
                this.SaveSettings(true, null);
                this.DialogResult = DialogResult.Yes;
            }
            catch { }
        }
       
        /// <summary>
        /// Auth type, user name and password are editable only while authentication is required.
        /// </summary>
        private void checkEditRequiredAuthentication_CheckedChanged(object sender, EventArgs e) {
            cbAuthType.Enabled = checkEditRequiredAuthentication.Checked;
            txtEmailUserName.Enabled = checkEditRequiredAuthentication.Checked;
            txtEmailPassword.Enabled = checkEditRequiredAuthentication.Checked;
        }

        /// <summary>
        /// Protocol and SSL mode are editable only while SSL is on.
        /// </summary>
        private void checkEditUseSSL_CheckedChanged(object sender, EventArgs e) {
            cbSecurityProtocol.Enabled = checkEditUseSSL.Checked;
            cbSSLMode.Enabled = checkEditUseSSL.Checked;   
        }

        private void btnImportEmailSettings_Click(object sender, EventArgs e) {
            using (OpenFileDialog ofg = new OpenFileDialog()) {
                ofg.Filter = "Yellow Pages Scraper Settings (*.xml)|*.xml|All files (*.*)|*.*";
                if (ofg.ShowDialog(this) == DialogResult.OK) {
                    Application.DoEvents();
                    // Cursor.Current is not restored here. It lasts only until the form processes
                    // messages again after the import returns.
                    Cursor.Current = Cursors.WaitCursor;
                    ImportSettings(ofg.FileName);
                }
            }
        }

        /// <summary>
        /// Export calls the full SaveSettings with the chosen file, so every setting is written
        /// there, not only the email ones.
        /// </summary>
        private void btnExportEmailSettings_Click(object sender, EventArgs e) {
            using (SaveFileDialog sfg = new SaveFileDialog()) {
                sfg.Filter = "Yellow Pages Scraper Settings (*.xml)|*.xml|All files (*.*)|*.*";
                if (sfg.ShowDialog(this) == DialogResult.OK) {
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor; 
                    // SaveSettings also copies every control into mySetting, so an export changes
                    // mySetting, and a later Cancel does not revert it.
                    this.SaveSettings(false, sfg.FileName);
                }
            }
        }

        /// <summary>
        /// Loads a settings file and copies only the email notification fields into the controls.
        /// Nothing reaches mySetting until the dialog is saved. Any failure shows its message and
        /// leaves the fields as they were at that point.
        /// </summary>
        private void ImportSettings(string fileName) {
            try {
                ReadAndWriteSettings readWrite = new ReadAndWriteSettings();
                var importedSettings = readWrite.LoadSettings(fileName,false);
                checkEditEnableEmailNotification.Checked =  importedSettings.EnableEmailNotification;
                txtSMTPServerAddress.Text = importedSettings.SMTPServerAddress;
                checkEditUseSSL.Checked = importedSettings.UseSSL;
                txtPort.Text = importedSettings.SMTPPort.ToString();
                //--fix for the conversion error from int to int4 on some windows os
                if (cbSecurityProtocol.EditValue == null) {
                    cbSecurityProtocol.EditValue = (int)SecurityProtocol.Default;
                }
                if (cbSSLMode.EditValue == null) { cbSSLMode.EditValue = (int)SslStartupMode.UseStartTls; }
                if (cbAuthType.EditValue == null) { cbAuthType.EditValue = (int)AuthenticationMethods.Any; }
                cbSecurityProtocol.EditValue = importedSettings.SMTPSecurityProtocol;
                cbSSLMode.EditValue = importedSettings.SSLMode;
                checkEditRequiredAuthentication.Checked = importedSettings.ServerRequiredAuthentication;
                cbAuthType.EditValue = importedSettings.AuthenticationMethods;
                txtEmailUserName.Text = importedSettings.SMTPServerUserName;
                // An imported password is decrypted with the same key, so it must have been saved
                // by a build using the same SettingsPasswordPass.
                if (!string.IsNullOrEmpty(importedSettings.SMTPServerPassword)) {
                    // Unlike LoadSettings, there is no inner try. A password that fails to decrypt
                    // skips the recipient, sender, subject and message fields below.
                    txtEmailPassword.Text = QUARITIXStringAndFileCrypto.Decrypt(importedSettings.SMTPServerPassword, Settings.Default.SettingsPasswordPass);
                }
                else {
                    txtEmailPassword.Text = string.Empty;
                }
                txtEmailAddresses.Text = importedSettings.SendEmailTo;
                txtSenderEmail.Text = importedSettings.SenderEmail;
                txtSenderName.Text = importedSettings.SenderName;
                checkEditIsHtmlMSG.Checked = importedSettings.SendAsHTML;
                txtEmailSubject.Text = importedSettings.EmailSubject;
                txtEmailMSG.Text = importedSettings.EmailMessage;
            }
                catch (Exception ex) {
                    MessageBox.Show(this, ex.Message, ProductName, MessageBoxButtons.OK);
                }
        }

        /// <summary>
        /// Sends with the values on screen, not the saved ones. Each message placeholder is
        /// replaced with sample text first.
        /// </summary>
        private void btnSendTestNotification_Click(object sender, EventArgs e) {
            string errorMSG = "";
            // For example, "Done <FileName> at <EndTime>" becomes "Done file name here! at End
            // Date Time here!". Replace is case-sensitive, so "<filename>" is left as typed.
            var message = txtEmailMSG.Text.Replace("<FileName>", "file name here!")
                .Replace("<StartTime>", "Start Date Time here!")
                .Replace("<EndTime>", "End Date Time here!")
                .Replace("<PCName>", "PC name here!")
                .Replace("<WebSiteExtracted>", "Website here!")
                .Replace("<TotalContactsStart>", "Total Contact before extraction here!")
                .Replace("<TotalContactsEnd>", "Total Contact after extraction here!")
                .Replace("<TotalEmailsStart>", "Total email before extraction here!")
                .Replace("<TotalEmailsEnd>", "Total email after extraction here!");
            // The casts unbox each lookup's EditValue straight to its enum, which relies on the
            // lookups holding the int values set in LoadSettings or picked from their int value
            // members. int.Parse reads the port from the spin box text.
            bool sent = SendEmail.SendEmailMessage(txtEmailSubject.Text, message, checkEditIsHtmlMSG.Checked,
                txtEmailAddresses.Text,txtSenderEmail.Text,txtSenderName.Text,
                txtSMTPServerAddress.Text, checkEditUseSSL.Checked, int.Parse(txtPort.Text),
                (SecurityProtocol)this.cbSecurityProtocol.EditValue, (AuthenticationMethods)cbAuthType.EditValue,
                (SslStartupMode)cbSSLMode.EditValue, checkEditRequiredAuthentication.Checked,
                txtEmailUserName.Text, txtEmailPassword.Text, out errorMSG);
            // errorMSG is filled by SendEmailMessage and shown only when sending fails.
            if (sent) {
                MessageBox.Show(this, "Test message sent with success!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show(this, "Test message failed. Error: "+errorMSG, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);                
            }
        }

        private void checkEditEnableEmailNotification_CheckedChanged(object sender, EventArgs e) {
            // Every SMTP field, the test button and both Gmail helpers sit inside this group; the
            // support link lies outside it and stays usable.
            groupBoxEnableEmailNotification.Enabled = checkEditEnableEmailNotification.Checked;
        }

        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so this branch is skipped and
            // base.Dispose does the disposal.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: it creates each control, sets defaults, limits and initial enabled
        /// states, and wires every event handler above. The spin limits are the ranges the rest of
        /// the class relies on, for example 5 to 300 for the page-visit timeout, up to 300 for the
        /// request delay, 1 to 150 for contacts per keyword and 10 to 10000000 for auto save. Tab
        /// pages are added in the order the page-index test expects, and the email notification
        /// page starts hidden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSettings));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.checkEditUseQUARITIXProxy = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditDelayBetweenRequest = new DevExpress.XtraEditors.SpinEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.checkEditUseRandomProxy = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.iRemoveSelectedProxy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iRemoveAllProxy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSelectAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnImportProxyServerList = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditProxy = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddProxy = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumnId = new System.Data.DataColumn();
            this.dataColumnProxyServer = new System.Data.DataColumn();
            this.dataColumnPort = new System.Data.DataColumn();
            this.dataColumnRequired = new System.Data.DataColumn();
            this.dataColumnUserName = new System.Data.DataColumn();
            this.dataColumnPassword = new System.Data.DataColumn();
            this.dataColumnTimeOut = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnProxyServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnProxyPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnRequiredUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEditEnableWebPageVisitDelay = new DevExpress.XtraEditors.CheckEdit();
            this.groupBoxTimeOut = new System.Windows.Forms.GroupBox();
            this.txtCustomDelay = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkEditUseProxyServer = new DevExpress.XtraEditors.CheckEdit();
            this.groupBoxProxy = new System.Windows.Forms.GroupBox();
            this.checkEditProxyRequiredPass = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtConnection = new DevExpress.XtraEditors.TextEdit();
            this.txtProxyUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtProxyPort = new DevExpress.XtraEditors.TextEdit();
            this.txtProxyServer = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnEditWordorPhrase = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditUsePhrase = new DevExpress.XtraEditors.CheckEdit();
            this.btnRemovePhrase = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPhrase = new DevExpress.XtraEditors.SimpleButton();
            this.groupBoxPhrase = new System.Windows.Forms.GroupBox();
            this.listEmailPhrase = new DevExpress.XtraEditors.ListBoxControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxURLFilter = new System.Windows.Forms.GroupBox();
            this.btnImportCategories = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            this.listBoxControlUseCategories = new DevExpress.XtraEditors.ListBoxControl();
            this.btnEditContainLink = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveContainLink = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddContainLink = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.checkEditMaxContactPerSearch = new DevExpress.XtraEditors.CheckEdit();
            this.txtMaxContactPerSearch = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditDONotShowMSG = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAddAddressFieldInOneLine = new DevExpress.XtraEditors.CheckEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVisitedDelay = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditMakePause = new DevExpress.XtraEditors.CheckEdit();
            this.txtTotalVisitedPages = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSearchDuration = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.linkLabelUpgrade = new System.Windows.Forms.LinkLabel();
            this.lblProUpgradeMSG = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditEnableDuplicate = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.checkEditAddressDuplicates = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnablePhoneDuplicates = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditcompanyDuplicate = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditEnableAutoSave = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.spinEditAutoSaveValue = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.btnApplyBrowser = new DevExpress.XtraEditors.SimpleButton();
            this.label19 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.xtraTabPageEmailNotification = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditEnableEmailNotification = new DevExpress.XtraEditors.CheckEdit();
            this.groupBoxEnableEmailNotification = new System.Windows.Forms.GroupBox();
            this.btnSendTestNotification = new DevExpress.XtraEditors.SimpleButton();
            this.txtSenderEmail = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSenderName = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.checkEditIsHtmlMSG = new DevExpress.XtraEditors.CheckEdit();
            this.txtEmailSubject = new DevExpress.XtraEditors.TextEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.txtEmailMSG = new DevExpress.XtraEditors.MemoEdit();
            this.txtEmailAddresses = new DevExpress.XtraEditors.TextEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.txtEmailUserName = new DevExpress.XtraEditors.TextEdit();
            this.linkLabelUseGmail = new System.Windows.Forms.LinkLabel();
            this.txtEmailPassword = new DevExpress.XtraEditors.TextEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.checkEditRequiredAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.txtPort = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditUseSSL = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSMTPServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblGetGmailHelp = new System.Windows.Forms.Label();
            this.cbAuthType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbSSLMode = new DevExpress.XtraEditors.LookUpEdit();
            this.cbSecurityProtocol = new DevExpress.XtraEditors.LookUpEdit();
            this.linkLabelContactUs = new System.Windows.Forms.LinkLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportEmailSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportEmailSettings = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseQUARITIXProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDelayBetweenRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRandomProxy.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableWebPageVisitDelay.Properties)).BeginInit();
            this.groupBoxTimeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseProxyServer.Properties)).BeginInit();
            this.groupBoxProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProxyRequiredPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyServer.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsePhrase.Properties)).BeginInit();
            this.groupBoxPhrase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listEmailPhrase)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.groupBoxURLFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlUseCategories)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxContactPerSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxContactPerSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDONotShowMSG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddAddressFieldInOneLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitedDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMakePause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalVisitedPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDuration.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableDuplicate.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddressDuplicates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnablePhoneDuplicates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditcompanyDuplicate.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableAutoSave.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAutoSaveValue.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.xtraTabPageEmailNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableEmailNotification.Properties)).BeginInit();
            this.groupBoxEnableEmailNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsHtmlMSG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailMSG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddresses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequiredAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuthType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSSLMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecurityProtocol.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(702, 533);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPageEmailNotification});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.linkLabel1);
            this.xtraTabPage1.Controls.Add(this.checkEditUseQUARITIXProxy);
            this.xtraTabPage1.Controls.Add(this.spinEditDelayBetweenRequest);
            this.xtraTabPage1.Controls.Add(this.label15);
            this.xtraTabPage1.Controls.Add(this.label16);
            this.xtraTabPage1.Controls.Add(this.checkEditUseRandomProxy);
            this.xtraTabPage1.Controls.Add(this.groupBox2);
            this.xtraTabPage1.Controls.Add(this.checkEditEnableWebPageVisitDelay);
            this.xtraTabPage1.Controls.Add(this.groupBoxTimeOut);
            this.xtraTabPage1.Controls.Add(this.checkEditUseProxyServer);
            this.xtraTabPage1.Controls.Add(this.groupBoxProxy);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage1.Text = "Network";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(10, 472);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(401, 26);
            this.linkLabel1.TabIndex = 20;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Download and install this software to hide your IP address. \r\nThis is better than proxy server service. Turn if OFF when you are not extracting.";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // checkEditUseQUARITIXProxy
            // 
            this.checkEditUseQUARITIXProxy.Location = new System.Drawing.Point(16, 11);
            this.checkEditUseQUARITIXProxy.Name = "checkEditUseQUARITIXProxy";
            this.checkEditUseQUARITIXProxy.Properties.Caption = "Use VeltaRa Proxy Servers (Recommended)";
            this.checkEditUseQUARITIXProxy.Size = new System.Drawing.Size(289, 19);
            this.checkEditUseQUARITIXProxy.TabIndex = 19;
            this.checkEditUseQUARITIXProxy.CheckedChanged += new System.EventHandler(this.checkEditUseQUARITIXProxy_CheckedChanged);
            // 
            // spinEditDelayBetweenRequest
            // 
            this.spinEditDelayBetweenRequest.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditDelayBetweenRequest.Location = new System.Drawing.Point(182, 378);
            this.spinEditDelayBetweenRequest.Name = "spinEditDelayBetweenRequest";
            this.spinEditDelayBetweenRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDelayBetweenRequest.Properties.Mask.EditMask = "f0";
            this.spinEditDelayBetweenRequest.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinEditDelayBetweenRequest.Size = new System.Drawing.Size(78, 20);
            this.spinEditDelayBetweenRequest.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 381);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(163, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "Random delay between Request";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(266, 381);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Second(s)";
            // 
            // checkEditUseRandomProxy
            // 
            this.checkEditUseRandomProxy.Location = new System.Drawing.Point(16, 208);
            this.checkEditUseRandomProxy.Name = "checkEditUseRandomProxy";
            this.checkEditUseRandomProxy.Properties.Caption = "Use Random Proxy Server from the list below";
            this.checkEditUseRandomProxy.Size = new System.Drawing.Size(243, 19);
            this.checkEditUseRandomProxy.TabIndex = 16;
            this.checkEditUseRandomProxy.CheckedChanged += new System.EventHandler(this.checkEditUseRandomProxy_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dropDownButton1);
            this.groupBox2.Controls.Add(this.btnImportProxyServerList);
            this.groupBox2.Controls.Add(this.btnEditProxy);
            this.groupBox2.Controls.Add(this.btnAddProxy);
            this.groupBox2.Controls.Add(this.gridControl1);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(7, 210);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(648, 156);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.Location = new System.Drawing.Point(561, 110);
            this.dropDownButton1.MenuManager = this.barManager1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.barManager1.SetPopupContextMenu(this.dropDownButton1, this.popupMenu1);
            this.dropDownButton1.Size = new System.Drawing.Size(75, 23);
            this.dropDownButton1.TabIndex = 6;
            this.dropDownButton1.Text = "Remove";
            this.dropDownButton1.ArrowButtonClick += new System.EventHandler(this.dropDownButton1_ArrowButtonClick);
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iRemoveSelectedProxy,
            this.iRemoveAllProxy,
            this.iSelectAll});
            this.barManager1.MaxItemId = 3;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveSelectedProxy),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveAllProxy),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSelectAll, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // iRemoveSelectedProxy
            // 
            this.iRemoveSelectedProxy.Caption = "Remove Selected Items";
            this.iRemoveSelectedProxy.Id = 0;
            this.iRemoveSelectedProxy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.iRemoveSelectedProxy.Name = "iRemoveSelectedProxy";
            this.iRemoveSelectedProxy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRemoveSelectedProxy_ItemClick);
            // 
            // iRemoveAllProxy
            // 
            this.iRemoveAllProxy.Caption = "Remove All";
            this.iRemoveAllProxy.Id = 1;
            this.iRemoveAllProxy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iRemoveAllProxy.Name = "iRemoveAllProxy";
            this.iRemoveAllProxy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRemoveAllProxy_ItemClick);
            // 
            // iSelectAll
            // 
            this.iSelectAll.Caption = "Select All";
            this.iSelectAll.Id = 2;
            this.iSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iSelectAll.Name = "iSelectAll";
            this.iSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSelectAll_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(726, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 591);
            this.barDockControlBottom.Size = new System.Drawing.Size(726, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 591);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(726, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 591);
            // 
            // btnImportProxyServerList
            // 
            this.btnImportProxyServerList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportProxyServerList.Location = new System.Drawing.Point(561, 81);
            this.btnImportProxyServerList.Name = "btnImportProxyServerList";
            this.btnImportProxyServerList.Size = new System.Drawing.Size(75, 23);
            this.btnImportProxyServerList.TabIndex = 5;
            this.btnImportProxyServerList.Text = "Import CSV";
            this.btnImportProxyServerList.Click += new System.EventHandler(this.btnImportProxyServerList_Click);
            // 
            // btnEditProxy
            // 
            this.btnEditProxy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditProxy.Location = new System.Drawing.Point(561, 52);
            this.btnEditProxy.Name = "btnEditProxy";
            this.btnEditProxy.Size = new System.Drawing.Size(75, 23);
            this.btnEditProxy.TabIndex = 3;
            this.btnEditProxy.Text = "Edit";
            this.btnEditProxy.Click += new System.EventHandler(this.btnEditProxy_Click);
            // 
            // btnAddProxy
            // 
            this.btnAddProxy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProxy.Location = new System.Drawing.Point(561, 23);
            this.btnAddProxy.Name = "btnAddProxy";
            this.btnAddProxy.Size = new System.Drawing.Size(75, 23);
            this.btnAddProxy.TabIndex = 1;
            this.btnAddProxy.Text = "Add";
            this.btnAddProxy.Click += new System.EventHandler(this.btnAddProxy_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = "Table1";
            this.gridControl1.DataSource = this.dataSet1;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(11, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(540, 116);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumnId,
            this.dataColumnProxyServer,
            this.dataColumnPort,
            this.dataColumnRequired,
            this.dataColumnUserName,
            this.dataColumnPassword,
            this.dataColumnTimeOut,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumnId
            // 
            this.dataColumnId.ColumnName = "ColumnId";
            this.dataColumnId.DataType = typeof(System.Guid);
            // 
            // dataColumnProxyServer
            // 
            this.dataColumnProxyServer.Caption = "Proxy Server";
            this.dataColumnProxyServer.ColumnName = "ColumnProxyServer";
            // 
            // dataColumnPort
            // 
            this.dataColumnPort.Caption = "Port";
            this.dataColumnPort.ColumnName = "ColumnProxyPort";
            // 
            // dataColumnRequired
            // 
            this.dataColumnRequired.Caption = "Required User name";
            this.dataColumnRequired.ColumnName = "ColumnRequiredUserName";
            // 
            // dataColumnUserName
            // 
            this.dataColumnUserName.Caption = "UserName";
            this.dataColumnUserName.ColumnName = "ColumnUserName";
            // 
            // dataColumnPassword
            // 
            this.dataColumnPassword.Caption = "Password";
            this.dataColumnPassword.ColumnName = "ColumnPassword";
            // 
            // dataColumnTimeOut
            // 
            this.dataColumnTimeOut.Caption = "TimeOut";
            this.dataColumnTimeOut.ColumnName = "ColumnTimeOut";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Proxy Server is Tested";
            this.dataColumn1.ColumnName = "ColumnTested";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Proxy Server is Working";
            this.dataColumn2.ColumnName = "ColumnISWorking";
            this.dataColumn2.DataType = typeof(bool);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Status";
            this.dataColumn3.ColumnName = "ColumnStatus";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColumnId,
            this.colColumnProxyServer,
            this.colColumnProxyPort,
            this.colColumnRequiredUserName,
            this.colColumnUserName,
            this.colColumnPassword,
            this.colColumnTimeOut});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colColumnId
            // 
            this.colColumnId.Caption = "ColumnId";
            this.colColumnId.FieldName = "ColumnId";
            this.colColumnId.Name = "colColumnId";
            this.colColumnId.OptionsColumn.ShowCaption = false;
            this.colColumnId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colColumnProxyServer
            // 
            this.colColumnProxyServer.Caption = "Proxy Server";
            this.colColumnProxyServer.FieldName = "ColumnProxyServer";
            this.colColumnProxyServer.Name = "colColumnProxyServer";
            this.colColumnProxyServer.Visible = true;
            this.colColumnProxyServer.VisibleIndex = 0;
            this.colColumnProxyServer.Width = 149;
            // 
            // colColumnProxyPort
            // 
            this.colColumnProxyPort.Caption = "Port";
            this.colColumnProxyPort.FieldName = "ColumnProxyPort";
            this.colColumnProxyPort.Name = "colColumnProxyPort";
            this.colColumnProxyPort.Visible = true;
            this.colColumnProxyPort.VisibleIndex = 1;
            this.colColumnProxyPort.Width = 61;
            // 
            // colColumnRequiredUserName
            // 
            this.colColumnRequiredUserName.Caption = "Required User name";
            this.colColumnRequiredUserName.FieldName = "ColumnRequiredUserName";
            this.colColumnRequiredUserName.Name = "colColumnRequiredUserName";
            this.colColumnRequiredUserName.Visible = true;
            this.colColumnRequiredUserName.VisibleIndex = 2;
            this.colColumnRequiredUserName.Width = 69;
            // 
            // colColumnUserName
            // 
            this.colColumnUserName.Caption = "UserName";
            this.colColumnUserName.FieldName = "ColumnUserName";
            this.colColumnUserName.Name = "colColumnUserName";
            this.colColumnUserName.OptionsColumn.ShowCaption = false;
            this.colColumnUserName.OptionsColumn.ShowInCustomizationForm = false;
            this.colColumnUserName.Width = 114;
            // 
            // colColumnPassword
            // 
            this.colColumnPassword.Caption = "Password";
            this.colColumnPassword.FieldName = "ColumnPassword";
            this.colColumnPassword.Name = "colColumnPassword";
            this.colColumnPassword.OptionsColumn.ShowCaption = false;
            this.colColumnPassword.OptionsColumn.ShowInCustomizationForm = false;
            this.colColumnPassword.Width = 110;
            // 
            // colColumnTimeOut
            // 
            this.colColumnTimeOut.Caption = "TimeOut";
            this.colColumnTimeOut.FieldName = "ColumnTimeOut";
            this.colColumnTimeOut.Name = "colColumnTimeOut";
            this.colColumnTimeOut.Visible = true;
            this.colColumnTimeOut.VisibleIndex = 3;
            this.colColumnTimeOut.Width = 73;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // checkEditEnableWebPageVisitDelay
            // 
            this.checkEditEnableWebPageVisitDelay.Location = new System.Drawing.Point(16, 404);
            this.checkEditEnableWebPageVisitDelay.Name = "checkEditEnableWebPageVisitDelay";
            this.checkEditEnableWebPageVisitDelay.Properties.Caption = "Change web page visiting default time out delay";
            this.checkEditEnableWebPageVisitDelay.Size = new System.Drawing.Size(274, 19);
            this.checkEditEnableWebPageVisitDelay.TabIndex = 2;
            this.checkEditEnableWebPageVisitDelay.CheckedChanged += new System.EventHandler(this.checkEditEnableWebPageVisitDelay_CheckedChanged);
            // 
            // groupBoxTimeOut
            // 
            this.groupBoxTimeOut.Controls.Add(this.txtCustomDelay);
            this.groupBoxTimeOut.Controls.Add(this.label8);
            this.groupBoxTimeOut.Controls.Add(this.label7);
            this.groupBoxTimeOut.Enabled = false;
            this.groupBoxTimeOut.Location = new System.Drawing.Point(7, 406);
            this.groupBoxTimeOut.Name = "groupBoxTimeOut";
            this.groupBoxTimeOut.Size = new System.Drawing.Size(468, 60);
            this.groupBoxTimeOut.TabIndex = 14;
            this.groupBoxTimeOut.TabStop = false;
            // 
            // txtCustomDelay
            // 
            this.txtCustomDelay.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtCustomDelay.Location = new System.Drawing.Point(144, 30);
            this.txtCustomDelay.Name = "txtCustomDelay";
            this.txtCustomDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomDelay.Properties.Mask.EditMask = "f0";
            this.txtCustomDelay.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.txtCustomDelay.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtCustomDelay.Size = new System.Drawing.Size(109, 20);
            this.txtCustomDelay.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Connection Time out after";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(259, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Second(s)";
            // 
            // checkEditUseProxyServer
            // 
            this.checkEditUseProxyServer.Location = new System.Drawing.Point(16, 35);
            this.checkEditUseProxyServer.Name = "checkEditUseProxyServer";
            this.checkEditUseProxyServer.Properties.Caption = "Use Proxy Server";
            this.checkEditUseProxyServer.Size = new System.Drawing.Size(111, 19);
            this.checkEditUseProxyServer.TabIndex = 0;
            this.checkEditUseProxyServer.CheckedChanged += new System.EventHandler(this.checkEditUseProxyServer_CheckedChanged);
            // 
            // groupBoxProxy
            // 
            this.groupBoxProxy.Controls.Add(this.checkEditProxyRequiredPass);
            this.groupBoxProxy.Controls.Add(this.label6);
            this.groupBoxProxy.Controls.Add(this.label5);
            this.groupBoxProxy.Controls.Add(this.label4);
            this.groupBoxProxy.Controls.Add(this.label3);
            this.groupBoxProxy.Controls.Add(this.label2);
            this.groupBoxProxy.Controls.Add(this.label1);
            this.groupBoxProxy.Controls.Add(this.txtPassword);
            this.groupBoxProxy.Controls.Add(this.txtConnection);
            this.groupBoxProxy.Controls.Add(this.txtProxyUserName);
            this.groupBoxProxy.Controls.Add(this.txtProxyPort);
            this.groupBoxProxy.Controls.Add(this.txtProxyServer);
            this.groupBoxProxy.Enabled = false;
            this.groupBoxProxy.Location = new System.Drawing.Point(7, 38);
            this.groupBoxProxy.Name = "groupBoxProxy";
            this.groupBoxProxy.Size = new System.Drawing.Size(648, 162);
            this.groupBoxProxy.TabIndex = 1;
            this.groupBoxProxy.TabStop = false;
            // 
            // checkEditProxyRequiredPass
            // 
            this.checkEditProxyRequiredPass.Location = new System.Drawing.Point(229, 48);
            this.checkEditProxyRequiredPass.Name = "checkEditProxyRequiredPass";
            this.checkEditProxyRequiredPass.Properties.Caption = "Required a username and a password";
            this.checkEditProxyRequiredPass.Size = new System.Drawing.Size(211, 19);
            this.checkEditProxyRequiredPass.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(228, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Second(s)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Connection Time out after";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Password:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "User Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Proxy Port";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Proxy Server:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(144, 102);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(175, 20);
            this.txtPassword.TabIndex = 4;
            // 
            // txtConnection
            // 
            this.txtConnection.Location = new System.Drawing.Point(144, 130);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.Properties.Mask.EditMask = "f0";
            this.txtConnection.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtConnection.Size = new System.Drawing.Size(78, 20);
            this.txtConnection.TabIndex = 5;
            // 
            // txtProxyUserName
            // 
            this.txtProxyUserName.Location = new System.Drawing.Point(144, 74);
            this.txtProxyUserName.Name = "txtProxyUserName";
            this.txtProxyUserName.Size = new System.Drawing.Size(175, 20);
            this.txtProxyUserName.TabIndex = 3;
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.EditValue = "0";
            this.txtProxyPort.Location = new System.Drawing.Point(144, 46);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Properties.Mask.EditMask = "f0";
            this.txtProxyPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProxyPort.Size = new System.Drawing.Size(78, 20);
            this.txtProxyPort.TabIndex = 2;
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(144, 18);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(175, 20);
            this.txtProxyServer.TabIndex = 1;
            this.txtProxyServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProxyServer_KeyDown);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnEditWordorPhrase);
            this.xtraTabPage2.Controls.Add(this.checkEditUsePhrase);
            this.xtraTabPage2.Controls.Add(this.btnRemovePhrase);
            this.xtraTabPage2.Controls.Add(this.btnAddPhrase);
            this.xtraTabPage2.Controls.Add(this.groupBoxPhrase);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage2.Text = "Email filter";
            // 
            // btnEditWordorPhrase
            // 
            this.btnEditWordorPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditWordorPhrase.Location = new System.Drawing.Point(597, 77);
            this.btnEditWordorPhrase.Name = "btnEditWordorPhrase";
            this.btnEditWordorPhrase.Size = new System.Drawing.Size(75, 23);
            this.btnEditWordorPhrase.TabIndex = 3;
            this.btnEditWordorPhrase.Text = "Edit";
            this.btnEditWordorPhrase.Click += new System.EventHandler(this.btnEditWordorPhrase_Click);
            // 
            // checkEditUsePhrase
            // 
            this.checkEditUsePhrase.Location = new System.Drawing.Point(6, 18);
            this.checkEditUsePhrase.Name = "checkEditUsePhrase";
            this.checkEditUsePhrase.Properties.Caption = "Ignore the emails which include phrases below";
            this.checkEditUsePhrase.Size = new System.Drawing.Size(250, 19);
            this.checkEditUsePhrase.TabIndex = 0;
            this.checkEditUsePhrase.CheckedChanged += new System.EventHandler(this.checkEditUsePhrase_CheckedChanged);
            // 
            // btnRemovePhrase
            // 
            this.btnRemovePhrase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemovePhrase.Location = new System.Drawing.Point(597, 107);
            this.btnRemovePhrase.Name = "btnRemovePhrase";
            this.btnRemovePhrase.Size = new System.Drawing.Size(75, 23);
            this.btnRemovePhrase.TabIndex = 4;
            this.btnRemovePhrase.Text = "Remove";
            this.btnRemovePhrase.Click += new System.EventHandler(this.btnRemovePhrase_Click);
            // 
            // btnAddPhrase
            // 
            this.btnAddPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPhrase.Location = new System.Drawing.Point(597, 48);
            this.btnAddPhrase.Name = "btnAddPhrase";
            this.btnAddPhrase.Size = new System.Drawing.Size(75, 23);
            this.btnAddPhrase.TabIndex = 2;
            this.btnAddPhrase.Text = "Add";
            this.btnAddPhrase.Click += new System.EventHandler(this.btnAddPhrase_Click);
            // 
            // groupBoxPhrase
            // 
            this.groupBoxPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxPhrase.Controls.Add(this.listEmailPhrase);
            this.groupBoxPhrase.Enabled = false;
            this.groupBoxPhrase.Location = new System.Drawing.Point(3, 22);
            this.groupBoxPhrase.Name = "groupBoxPhrase";
            this.groupBoxPhrase.Size = new System.Drawing.Size(573, 471);
            this.groupBoxPhrase.TabIndex = 0;
            this.groupBoxPhrase.TabStop = false;
            // 
            // listEmailPhrase
            // 
            this.listEmailPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listEmailPhrase.Location = new System.Drawing.Point(9, 26);
            this.listEmailPhrase.Name = "listEmailPhrase";
            this.listEmailPhrase.Size = new System.Drawing.Size(547, 429);
            this.listEmailPhrase.TabIndex = 1;
            this.listEmailPhrase.DoubleClick += new System.EventHandler(this.listEmailPhrase_DoubleClick);
            this.listEmailPhrase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listEmailPhrase_KeyDown);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupBoxURLFilter);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage3.Text = "Categories";
            // 
            // groupBoxURLFilter
            // 
            this.groupBoxURLFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxURLFilter.Controls.Add(this.btnImportCategories);
            this.groupBoxURLFilter.Controls.Add(this.label13);
            this.groupBoxURLFilter.Controls.Add(this.listBoxControlUseCategories);
            this.groupBoxURLFilter.Controls.Add(this.btnEditContainLink);
            this.groupBoxURLFilter.Controls.Add(this.btnRemoveContainLink);
            this.groupBoxURLFilter.Controls.Add(this.btnAddContainLink);
            this.groupBoxURLFilter.Location = new System.Drawing.Point(7, 8);
            this.groupBoxURLFilter.Name = "groupBoxURLFilter";
            this.groupBoxURLFilter.Size = new System.Drawing.Size(664, 483);
            this.groupBoxURLFilter.TabIndex = 44;
            this.groupBoxURLFilter.TabStop = false;
            // 
            // btnImportCategories
            // 
            this.btnImportCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportCategories.Location = new System.Drawing.Point(577, 187);
            this.btnImportCategories.Name = "btnImportCategories";
            this.btnImportCategories.Size = new System.Drawing.Size(75, 23);
            this.btnImportCategories.TabIndex = 51;
            this.btnImportCategories.Text = "Import";
            this.btnImportCategories.Click += new System.EventHandler(this.btnImportCategories_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(13, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(369, 38);
            this.label13.TabIndex = 50;
            this.label13.Text = "Use the list below to add your own categories. With a specific category, your search will faster and the results will be more relevant.";
            // 
            // listBoxControlUseCategories
            // 
            this.listBoxControlUseCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlUseCategories.Location = new System.Drawing.Point(13, 62);
            this.listBoxControlUseCategories.Name = "listBoxControlUseCategories";
            this.listBoxControlUseCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxControlUseCategories.Size = new System.Drawing.Size(554, 402);
            this.listBoxControlUseCategories.TabIndex = 49;
            this.listBoxControlUseCategories.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxControlUseCategories_KeyDown);
            // 
            // btnEditContainLink
            // 
            this.btnEditContainLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditContainLink.Location = new System.Drawing.Point(577, 91);
            this.btnEditContainLink.Name = "btnEditContainLink";
            this.btnEditContainLink.Size = new System.Drawing.Size(75, 23);
            this.btnEditContainLink.TabIndex = 44;
            this.btnEditContainLink.Text = "Edit";
            this.btnEditContainLink.Click += new System.EventHandler(this.btnEditContainLink_Click);
            // 
            // btnRemoveContainLink
            // 
            this.btnRemoveContainLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveContainLink.Location = new System.Drawing.Point(577, 120);
            this.btnRemoveContainLink.Name = "btnRemoveContainLink";
            this.btnRemoveContainLink.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveContainLink.TabIndex = 45;
            this.btnRemoveContainLink.Text = "Remove";
            this.btnRemoveContainLink.Click += new System.EventHandler(this.btnRemoveContainLink_Click);
            // 
            // btnAddContainLink
            // 
            this.btnAddContainLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddContainLink.Location = new System.Drawing.Point(577, 62);
            this.btnAddContainLink.Name = "btnAddContainLink";
            this.btnAddContainLink.Size = new System.Drawing.Size(75, 23);
            this.btnAddContainLink.TabIndex = 43;
            this.btnAddContainLink.Text = "Add";
            this.btnAddContainLink.Click += new System.EventHandler(this.btnAddContainLink_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupBox1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage4.Text = "Search Options";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.checkEditMaxContactPerSearch);
            this.groupBox1.Controls.Add(this.txtMaxContactPerSearch);
            this.groupBox1.Controls.Add(this.checkEditDONotShowMSG);
            this.groupBox1.Controls.Add(this.checkEditAddAddressFieldInOneLine);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtVisitedDelay);
            this.groupBox1.Controls.Add(this.checkEditMakePause);
            this.groupBox1.Controls.Add(this.txtTotalVisitedPages);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtSearchDuration);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.linkLabelUpgrade);
            this.groupBox1.Controls.Add(this.lblProUpgradeMSG);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(10, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 380);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Options";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(24, 150);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 46);
            this.label17.TabIndex = 59;
            this.label17.Text = "Total contacts to extract";
            // 
            // checkEditMaxContactPerSearch
            // 
            this.checkEditMaxContactPerSearch.Location = new System.Drawing.Point(9, 123);
            this.checkEditMaxContactPerSearch.Name = "checkEditMaxContactPerSearch";
            this.checkEditMaxContactPerSearch.Properties.Caption = "Enable maximum result per keyword per search (keyword phrase + location)";
            this.checkEditMaxContactPerSearch.Size = new System.Drawing.Size(398, 19);
            this.checkEditMaxContactPerSearch.TabIndex = 58;
            this.checkEditMaxContactPerSearch.CheckedChanged += new System.EventHandler(this.checkEditMaxContactPerSearch_CheckedChanged);
            // 
            // txtMaxContactPerSearch
            // 
            this.txtMaxContactPerSearch.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMaxContactPerSearch.Enabled = false;
            this.txtMaxContactPerSearch.Location = new System.Drawing.Point(93, 147);
            this.txtMaxContactPerSearch.Name = "txtMaxContactPerSearch";
            this.txtMaxContactPerSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMaxContactPerSearch.Properties.Mask.EditMask = "f0";
            this.txtMaxContactPerSearch.Properties.MaxValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.txtMaxContactPerSearch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMaxContactPerSearch.Size = new System.Drawing.Size(77, 20);
            this.txtMaxContactPerSearch.TabIndex = 57;
            // 
            // checkEditDONotShowMSG
            // 
            this.checkEditDONotShowMSG.EditValue = true;
            this.checkEditDONotShowMSG.Location = new System.Drawing.Point(9, 211);
            this.checkEditDONotShowMSG.Name = "checkEditDONotShowMSG";
            this.checkEditDONotShowMSG.Properties.Caption = "Do not show required location message again for some Web Site like yellowpages.com";
            this.checkEditDONotShowMSG.Size = new System.Drawing.Size(437, 19);
            this.checkEditDONotShowMSG.TabIndex = 56;
            this.checkEditDONotShowMSG.ToolTip = "Check that box to specify the page to stop the extraction";
            this.checkEditDONotShowMSG.Visible = false;
            // 
            // checkEditAddAddressFieldInOneLine
            // 
            this.checkEditAddAddressFieldInOneLine.Location = new System.Drawing.Point(9, 240);
            this.checkEditAddAddressFieldInOneLine.Name = "checkEditAddAddressFieldInOneLine";
            this.checkEditAddAddressFieldInOneLine.Properties.Caption = "Add Address field information in one line (By default Address Field is multi-line)";
            this.checkEditAddAddressFieldInOneLine.Size = new System.Drawing.Size(410, 19);
            this.checkEditAddAddressFieldInOneLine.TabIndex = 21;
            this.checkEditAddAddressFieldInOneLine.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "Total Pages";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(337, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Second(s)";
            // 
            // txtVisitedDelay
            // 
            this.txtVisitedDelay.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtVisitedDelay.Enabled = false;
            this.txtVisitedDelay.Location = new System.Drawing.Point(216, 97);
            this.txtVisitedDelay.Name = "txtVisitedDelay";
            this.txtVisitedDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVisitedDelay.Properties.Mask.EditMask = "f0";
            this.txtVisitedDelay.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtVisitedDelay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtVisitedDelay.Size = new System.Drawing.Size(113, 20);
            this.txtVisitedDelay.TabIndex = 18;
            // 
            // checkEditMakePause
            // 
            this.checkEditMakePause.Location = new System.Drawing.Point(9, 73);
            this.checkEditMakePause.Name = "checkEditMakePause";
            this.checkEditMakePause.Properties.Caption = "Make a pause after a certain number of pages have been visited:";
            this.checkEditMakePause.Size = new System.Drawing.Size(336, 19);
            this.checkEditMakePause.TabIndex = 17;
            this.checkEditMakePause.CheckedChanged += new System.EventHandler(this.checkEditMakePause_CheckedChanged);
            // 
            // txtTotalVisitedPages
            // 
            this.txtTotalVisitedPages.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtTotalVisitedPages.Enabled = false;
            this.txtTotalVisitedPages.Location = new System.Drawing.Point(93, 97);
            this.txtTotalVisitedPages.Name = "txtTotalVisitedPages";
            this.txtTotalVisitedPages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTotalVisitedPages.Properties.Mask.EditMask = "f0";
            this.txtTotalVisitedPages.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtTotalVisitedPages.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTotalVisitedPages.Size = new System.Drawing.Size(77, 20);
            this.txtTotalVisitedPages.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Delay";
            // 
            // txtSearchDuration
            // 
            this.txtSearchDuration.EditValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtSearchDuration.Location = new System.Drawing.Point(216, 39);
            this.txtSearchDuration.Name = "txtSearchDuration";
            this.txtSearchDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSearchDuration.Properties.Mask.EditMask = "f0";
            this.txtSearchDuration.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtSearchDuration.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSearchDuration.Size = new System.Drawing.Size(113, 20);
            this.txtSearchDuration.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 316);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(634, 55);
            this.label12.TabIndex = 10;
            this.label12.Text = resources.GetString("label12.Text");
            this.label12.Visible = false;
            // 
            // linkLabelUpgrade
            // 
            this.linkLabelUpgrade.AutoSize = true;
            this.linkLabelUpgrade.Location = new System.Drawing.Point(310, 274);
            this.linkLabelUpgrade.Name = "linkLabelUpgrade";
            this.linkLabelUpgrade.Size = new System.Drawing.Size(179, 13);
            this.linkLabelUpgrade.TabIndex = 9;
            this.linkLabelUpgrade.TabStop = true;
            this.linkLabelUpgrade.Text = "Upgrade to Profesional edition now.";
            this.linkLabelUpgrade.Visible = false;
            this.linkLabelUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpgrade_LinkClicked);
            // 
            // lblProUpgradeMSG
            // 
            this.lblProUpgradeMSG.Location = new System.Drawing.Point(8, 261);
            this.lblProUpgradeMSG.Name = "lblProUpgradeMSG";
            this.lblProUpgradeMSG.Size = new System.Drawing.Size(619, 55);
            this.lblProUpgradeMSG.TabIndex = 8;
            this.lblProUpgradeMSG.Text = "The maximun URLs that you can process per search is 20 000. If you don't want to stay in front of your computer to initialize a new seach, we recommend you to buy the Profesional edition.";
            this.lblProUpgradeMSG.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(202, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Maximun search duration time (minutes):";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.checkEditEnableDuplicate);
            this.xtraTabPage5.Controls.Add(this.groupBox3);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage5.Text = "Duplicates Check";
            // 
            // checkEditEnableDuplicate
            // 
            this.checkEditEnableDuplicate.Location = new System.Drawing.Point(20, 15);
            this.checkEditEnableDuplicate.Name = "checkEditEnableDuplicate";
            this.checkEditEnableDuplicate.Properties.Caption = "Enable duplicate check";
            this.checkEditEnableDuplicate.Size = new System.Drawing.Size(250, 19);
            this.checkEditEnableDuplicate.TabIndex = 2;
            this.checkEditEnableDuplicate.CheckedChanged += new System.EventHandler(this.checkEditEnableDuplicate_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.checkEditAddressDuplicates);
            this.groupBox3.Controls.Add(this.checkEditEnablePhoneDuplicates);
            this.groupBox3.Controls.Add(this.checkEditcompanyDuplicate);
            this.groupBox3.Location = new System.Drawing.Point(11, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(645, 468);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(20, 150);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(453, 55);
            this.label18.TabIndex = 11;
            this.label18.Text = "Note* when you check many case the AND condition is used.\r\n";
            this.label18.Visible = false;
            // 
            // checkEditAddressDuplicates
            // 
            this.checkEditAddressDuplicates.Location = new System.Drawing.Point(21, 100);
            this.checkEditAddressDuplicates.Name = "checkEditAddressDuplicates";
            this.checkEditAddressDuplicates.Properties.Caption = "Check for address duplicates";
            this.checkEditAddressDuplicates.Size = new System.Drawing.Size(250, 19);
            this.checkEditAddressDuplicates.TabIndex = 5;
            // 
            // checkEditEnablePhoneDuplicates
            // 
            this.checkEditEnablePhoneDuplicates.Location = new System.Drawing.Point(21, 75);
            this.checkEditEnablePhoneDuplicates.Name = "checkEditEnablePhoneDuplicates";
            this.checkEditEnablePhoneDuplicates.Properties.Caption = "Check for telephone duplicates";
            this.checkEditEnablePhoneDuplicates.Size = new System.Drawing.Size(250, 19);
            this.checkEditEnablePhoneDuplicates.TabIndex = 4;
            // 
            // checkEditcompanyDuplicate
            // 
            this.checkEditcompanyDuplicate.Location = new System.Drawing.Point(21, 50);
            this.checkEditcompanyDuplicate.Name = "checkEditcompanyDuplicate";
            this.checkEditcompanyDuplicate.Properties.Caption = "Check For company name duplicates";
            this.checkEditcompanyDuplicate.Size = new System.Drawing.Size(250, 19);
            this.checkEditcompanyDuplicate.TabIndex = 3;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.checkEditEnableAutoSave);
            this.xtraTabPage6.Controls.Add(this.groupBox4);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage6.Text = "Auto save";
            // 
            // checkEditEnableAutoSave
            // 
            this.checkEditEnableAutoSave.Location = new System.Drawing.Point(21, 15);
            this.checkEditEnableAutoSave.Name = "checkEditEnableAutoSave";
            this.checkEditEnableAutoSave.Properties.Caption = "Enable auto save";
            this.checkEditEnableAutoSave.Size = new System.Drawing.Size(124, 19);
            this.checkEditEnableAutoSave.TabIndex = 6;
            this.checkEditEnableAutoSave.CheckedChanged += new System.EventHandler(this.checkEditEnableAutoSave_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.spinEditAutoSaveValue);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(12, 17);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(644, 72);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(197, 32);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 13);
            this.label29.TabIndex = 23;
            this.label29.Text = "extracted contacts";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 32);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 13);
            this.label28.TabIndex = 22;
            this.label28.Text = "Auto save every";
            // 
            // spinEditAutoSaveValue
            // 
            this.spinEditAutoSaveValue.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEditAutoSaveValue.Location = new System.Drawing.Point(113, 29);
            this.spinEditAutoSaveValue.Name = "spinEditAutoSaveValue";
            this.spinEditAutoSaveValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAutoSaveValue.Properties.Mask.EditMask = "f0";
            this.spinEditAutoSaveValue.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinEditAutoSaveValue.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditAutoSaveValue.Size = new System.Drawing.Size(78, 20);
            this.spinEditAutoSaveValue.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.btnApplyBrowser);
            this.xtraTabPage7.Controls.Add(this.label19);
            this.xtraTabPage7.Controls.Add(this.lblVersion);
            this.xtraTabPage7.Controls.Add(this.label20);
            this.xtraTabPage7.Controls.Add(this.label21);
            this.xtraTabPage7.Controls.Add(this.comboBoxEdit1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPage7.Text = "Browser Emulator";
            // 
            // btnApplyBrowser
            // 
            this.btnApplyBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyBrowser.Location = new System.Drawing.Point(531, 222);
            this.btnApplyBrowser.Name = "btnApplyBrowser";
            this.btnApplyBrowser.Size = new System.Drawing.Size(134, 46);
            this.btnApplyBrowser.TabIndex = 13;
            this.btnApplyBrowser.Text = "Apply change";
            this.btnApplyBrowser.Click += new System.EventHandler(this.btnApplyBrowser_Click);
            // 
            // label19
            // 
            this.label19.AccessibleDescription = "Installed Internet Explorer version : {0}";
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(13, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(640, 42);
            this.label19.TabIndex = 12;
            this.label19.Text = "Note* To change the IE emulation mode, you have to start the program as an administrator. Click on the Apply button to save a change.";
            // 
            // lblVersion
            // 
            this.lblVersion.AccessibleDescription = "Installed Internet Explorer version : {0}";
            this.lblVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVersion.Location = new System.Drawing.Point(225, 146);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(146, 23);
            this.lblVersion.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.AccessibleDescription = "Installed Internet Explorer version : {0}";
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(13, 146);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(220, 23);
            this.label20.TabIndex = 10;
            this.label20.Text = "Installed Internet Explorer version :";
            // 
            // label21
            // 
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(13, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(640, 72);
            this.label21.TabIndex = 9;
            this.label21.Text = resources.GetString("label21.Text");
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "11001";
            this.comboBoxEdit1.Location = new System.Drawing.Point(16, 92);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 7 (Not recommended...too old)", "7000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 8 (DOCTYPE directives are displayed in IE8 mode)", "8000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 8 (Regardless of the !DOCTYPE directive)", "8888", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 9 (!DOCTYPE directives are displayed in IE9 mode)", "9000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 9 (Regardless of the !DOCTYPE directive)", "9999", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 10 (!DOCTYPE directives are displayed in IE9 mode)", "10000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 10 (Regardless of the !DOCTYPE directive.)", "10001", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 11 (!DOCTYPE directives are displayed in IE11 mode)", "11000", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Internet Explorer 11 (Recommended)", "11001", -1)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(637, 20);
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "Internet Explorer versions";
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.comboBoxEdit1.SuperTip = superToolTip1;
            this.comboBoxEdit1.TabIndex = 8;
            // 
            // xtraTabPageEmailNotification
            // 
            this.xtraTabPageEmailNotification.Controls.Add(this.checkEditEnableEmailNotification);
            this.xtraTabPageEmailNotification.Controls.Add(this.groupBoxEnableEmailNotification);
            this.xtraTabPageEmailNotification.Controls.Add(this.linkLabelContactUs);
            this.xtraTabPageEmailNotification.Controls.Add(this.label22);
            this.xtraTabPageEmailNotification.Name = "xtraTabPageEmailNotification";
            this.xtraTabPageEmailNotification.PageVisible = false;
            this.xtraTabPageEmailNotification.Size = new System.Drawing.Size(696, 505);
            this.xtraTabPageEmailNotification.Text = "Email Notification";
            // 
            // checkEditEnableEmailNotification
            // 
            this.checkEditEnableEmailNotification.Location = new System.Drawing.Point(11, 52);
            this.checkEditEnableEmailNotification.Name = "checkEditEnableEmailNotification";
            this.checkEditEnableEmailNotification.Properties.Caption = "Enable Email Notification";
            this.checkEditEnableEmailNotification.Size = new System.Drawing.Size(142, 19);
            this.checkEditEnableEmailNotification.TabIndex = 87;
            this.checkEditEnableEmailNotification.CheckedChanged += new System.EventHandler(this.checkEditEnableEmailNotification_CheckedChanged);
            // 
            // groupBoxEnableEmailNotification
            // 
            this.groupBoxEnableEmailNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxEnableEmailNotification.Controls.Add(this.btnSendTestNotification);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtSenderEmail);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label34);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtSenderName);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label23);
            this.groupBoxEnableEmailNotification.Controls.Add(this.checkEditIsHtmlMSG);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtEmailSubject);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label38);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtEmailMSG);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtEmailAddresses);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label41);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtEmailUserName);
            this.groupBoxEnableEmailNotification.Controls.Add(this.linkLabelUseGmail);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtEmailPassword);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label40);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label27);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label26);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label39);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label25);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label37);
            this.groupBoxEnableEmailNotification.Controls.Add(this.checkEditRequiredAuthentication);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label30);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtPort);
            this.groupBoxEnableEmailNotification.Controls.Add(this.checkEditUseSSL);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label32);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label24);
            this.groupBoxEnableEmailNotification.Controls.Add(this.txtSMTPServerAddress);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label33);
            this.groupBoxEnableEmailNotification.Controls.Add(this.label31);
            this.groupBoxEnableEmailNotification.Controls.Add(this.lblGetGmailHelp);
            this.groupBoxEnableEmailNotification.Controls.Add(this.cbAuthType);
            this.groupBoxEnableEmailNotification.Controls.Add(this.cbSSLMode);
            this.groupBoxEnableEmailNotification.Controls.Add(this.cbSecurityProtocol);
            this.groupBoxEnableEmailNotification.Enabled = false;
            this.groupBoxEnableEmailNotification.Location = new System.Drawing.Point(3, 54);
            this.groupBoxEnableEmailNotification.Name = "groupBoxEnableEmailNotification";
            this.groupBoxEnableEmailNotification.Size = new System.Drawing.Size(676, 447);
            this.groupBoxEnableEmailNotification.TabIndex = 87;
            this.groupBoxEnableEmailNotification.TabStop = false;
            // 
            // btnSendTestNotification
            // 
            this.btnSendTestNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendTestNotification.Location = new System.Drawing.Point(495, 418);
            this.btnSendTestNotification.Name = "btnSendTestNotification";
            this.btnSendTestNotification.Size = new System.Drawing.Size(165, 23);
            this.btnSendTestNotification.TabIndex = 14;
            this.btnSendTestNotification.Text = "Send Test Notification Email";
            this.btnSendTestNotification.Visible = false;
            this.btnSendTestNotification.Click += new System.EventHandler(this.btnSendTestNotification_Click);
            // 
            // txtSenderEmail
            // 
            this.txtSenderEmail.Location = new System.Drawing.Point(165, 238);
            this.txtSenderEmail.Name = "txtSenderEmail";
            this.txtSenderEmail.Size = new System.Drawing.Size(165, 20);
            this.txtSenderEmail.TabIndex = 91;
            // 
            // label34
            // 
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(7, 243);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 19);
            this.label34.TabIndex = 90;
            this.label34.Text = "Sender Email (From):";
            // 
            // txtSenderName
            // 
            this.txtSenderName.Location = new System.Drawing.Point(487, 210);
            this.txtSenderName.Name = "txtSenderName";
            this.txtSenderName.Size = new System.Drawing.Size(173, 20);
            this.txtSenderName.TabIndex = 89;
            // 
            // label23
            // 
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(408, 212);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 24);
            this.label23.TabIndex = 88;
            this.label23.Text = "Sender Name:";
            // 
            // checkEditIsHtmlMSG
            // 
            this.checkEditIsHtmlMSG.Location = new System.Drawing.Point(163, 270);
            this.checkEditIsHtmlMSG.Name = "checkEditIsHtmlMSG";
            this.checkEditIsHtmlMSG.Properties.Caption = "Send as HTML message (Use this option if you wish to send an html message)";
            this.checkEditIsHtmlMSG.Size = new System.Drawing.Size(460, 19);
            this.checkEditIsHtmlMSG.TabIndex = 13;
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.Location = new System.Drawing.Point(386, 238);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.Size = new System.Drawing.Size(274, 20);
            this.txtEmailSubject.TabIndex = 11;
            // 
            // label38
            // 
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(336, 238);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(63, 22);
            this.label38.TabIndex = 77;
            this.label38.Text = "Subject:";
            // 
            // txtEmailMSG
            // 
            this.txtEmailMSG.EditValue = "";
            this.txtEmailMSG.Location = new System.Drawing.Point(165, 295);
            this.txtEmailMSG.Name = "txtEmailMSG";
            this.txtEmailMSG.Size = new System.Drawing.Size(495, 119);
            this.txtEmailMSG.TabIndex = 12;
            // 
            // txtEmailAddresses
            // 
            this.txtEmailAddresses.Location = new System.Drawing.Point(165, 212);
            this.txtEmailAddresses.Name = "txtEmailAddresses";
            this.txtEmailAddresses.Size = new System.Drawing.Size(235, 20);
            this.txtEmailAddresses.TabIndex = 10;
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label41.Location = new System.Drawing.Point(163, 196);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(266, 20);
            this.label41.TabIndex = 86;
            this.label41.Text = "(Split by Semi-colon to send to many addresses)";
            // 
            // txtEmailUserName
            // 
            this.txtEmailUserName.Enabled = false;
            this.txtEmailUserName.Location = new System.Drawing.Point(166, 154);
            this.txtEmailUserName.Name = "txtEmailUserName";
            this.txtEmailUserName.Size = new System.Drawing.Size(175, 20);
            this.txtEmailUserName.TabIndex = 8;
            // 
            // linkLabelUseGmail
            // 
            this.linkLabelUseGmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelUseGmail.Location = new System.Drawing.Point(484, 72);
            this.linkLabelUseGmail.Name = "linkLabelUseGmail";
            this.linkLabelUseGmail.Size = new System.Drawing.Size(188, 47);
            this.linkLabelUseGmail.TabIndex = 5;
            this.linkLabelUseGmail.TabStop = true;
            this.linkLabelUseGmail.Text = "Click here to enable Gmail SMTP server.  Will not work if not enabled.";
            this.linkLabelUseGmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUseGmail_LinkClicked);
            // 
            // txtEmailPassword
            // 
            this.txtEmailPassword.Enabled = false;
            this.txtEmailPassword.Location = new System.Drawing.Point(421, 150);
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.Properties.PasswordChar = '*';
            this.txtEmailPassword.Size = new System.Drawing.Size(175, 20);
            this.txtEmailPassword.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(9, 289);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(150, 170);
            this.label40.TabIndex = 83;
            this.label40.Text = resources.GetString("label40.Text");
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(507, 41);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 56;
            this.label27.Text = "Port:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 159);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 13);
            this.label26.TabIndex = 57;
            this.label26.Text = "User Name:";
            // 
            // label39
            // 
            this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(7, 267);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(112, 22);
            this.label39.TabIndex = 81;
            this.label39.Text = "Message to send:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(356, 153);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 13);
            this.label25.TabIndex = 58;
            this.label25.Text = "Password:";
            // 
            // label37
            // 
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(5, 208);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(132, 24);
            this.label37.TabIndex = 76;
            this.label37.Text = "Sender email address: ";
            // 
            // checkEditRequiredAuthentication
            // 
            this.checkEditRequiredAuthentication.Location = new System.Drawing.Point(164, 99);
            this.checkEditRequiredAuthentication.Name = "checkEditRequiredAuthentication";
            this.checkEditRequiredAuthentication.Properties.Caption = "Server requires authentication (Optional). ";
            this.checkEditRequiredAuthentication.Size = new System.Drawing.Size(279, 19);
            this.checkEditRequiredAuthentication.TabIndex = 6;
            this.checkEditRequiredAuthentication.CheckedChanged += new System.EventHandler(this.checkEditRequiredAuthentication_CheckedChanged);
            // 
            // label30
            // 
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(6, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(112, 40);
            this.label30.TabIndex = 60;
            this.label30.Text = "Outgoing Mail Server Address (SMTP):\r\n";
            // 
            // txtPort
            // 
            this.txtPort.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.txtPort.Location = new System.Drawing.Point(544, 38);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPort.Properties.Mask.EditMask = "f0";
            this.txtPort.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPort.Size = new System.Drawing.Size(52, 20);
            this.txtPort.TabIndex = 2;
            // 
            // checkEditUseSSL
            // 
            this.checkEditUseSSL.Location = new System.Drawing.Point(473, 37);
            this.checkEditUseSSL.Name = "checkEditUseSSL";
            this.checkEditUseSSL.Properties.AutoHeight = false;
            this.checkEditUseSSL.Properties.Caption = "";
            this.checkEditUseSSL.Size = new System.Drawing.Size(24, 19);
            this.checkEditUseSSL.TabIndex = 1;
            this.checkEditUseSSL.CheckedChanged += new System.EventHandler(this.checkEditUseSSL_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(6, 76);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 13);
            this.label32.TabIndex = 64;
            this.label32.Text = "Security Protocol:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 129);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 69;
            this.label24.Text = "Type:";
            // 
            // txtSMTPServerAddress
            // 
            this.txtSMTPServerAddress.Location = new System.Drawing.Point(167, 36);
            this.txtSMTPServerAddress.Name = "txtSMTPServerAddress";
            this.txtSMTPServerAddress.Size = new System.Drawing.Size(174, 20);
            this.txtSMTPServerAddress.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(300, 72);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(57, 13);
            this.label33.TabIndex = 66;
            this.label33.Text = "SSL Mode:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(360, 29);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(128, 34);
            this.label31.TabIndex = 63;
            this.label31.Text = "Use SSL (Secure Connection like Gmail):";
            // 
            // lblGetGmailHelp
            // 
            this.lblGetGmailHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGetGmailHelp.ForeColor = System.Drawing.Color.Blue;
            this.lblGetGmailHelp.Location = new System.Drawing.Point(166, 18);
            this.lblGetGmailHelp.Name = "lblGetGmailHelp";
            this.lblGetGmailHelp.Size = new System.Drawing.Size(186, 18);
            this.lblGetGmailHelp.TabIndex = 87;
            this.lblGetGmailHelp.Text = "Click here to use Gmail SMTP server";
            this.lblGetGmailHelp.Click += new System.EventHandler(this.lblGetGmailHelp_Click);
            // 
            // cbAuthType
            // 
            this.cbAuthType.EditValue = "0";
            this.cbAuthType.Enabled = false;
            this.cbAuthType.Location = new System.Drawing.Point(167, 124);
            this.cbAuthType.Name = "cbAuthType";
            this.cbAuthType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAuthType.Properties.NullText = "";
            this.cbAuthType.Properties.PopupSizeable = false;
            this.cbAuthType.Properties.ValueMember = "ServerChallengeEncoding";
            this.cbAuthType.Size = new System.Drawing.Size(429, 20);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Text = "Internet Explorer versions";
            toolTipItem2.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cbAuthType.SuperTip = superToolTip2;
            this.cbAuthType.TabIndex = 7;
            // 
            // cbSSLMode
            // 
            this.cbSSLMode.EditValue = "0";
            this.cbSSLMode.Enabled = false;
            this.cbSSLMode.Location = new System.Drawing.Point(363, 71);
            this.cbSSLMode.Name = "cbSSLMode";
            this.cbSSLMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSSLMode.Properties.NullText = "";
            this.cbSSLMode.Properties.PopupSizeable = false;
            this.cbSSLMode.Size = new System.Drawing.Size(106, 20);
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem3.Text = "Internet Explorer versions";
            toolTipItem3.LeftIndent = 6;
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cbSSLMode.SuperTip = superToolTip3;
            this.cbSSLMode.TabIndex = 4;
            // 
            // cbSecurityProtocol
            // 
            this.cbSecurityProtocol.EditValue = "0";
            this.cbSecurityProtocol.Enabled = false;
            this.cbSecurityProtocol.Location = new System.Drawing.Point(167, 71);
            this.cbSecurityProtocol.Name = "cbSecurityProtocol";
            this.cbSecurityProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSecurityProtocol.Properties.NullText = "";
            this.cbSecurityProtocol.Properties.PopupSizeable = false;
            this.cbSecurityProtocol.Size = new System.Drawing.Size(117, 20);
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.Text = "Internet Explorer versions";
            toolTipItem4.LeftIndent = 6;
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cbSecurityProtocol.SuperTip = superToolTip4;
            this.cbSecurityProtocol.TabIndex = 3;
            // 
            // linkLabelContactUs
            // 
            this.linkLabelContactUs.AutoSize = true;
            this.linkLabelContactUs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabelContactUs.Location = new System.Drawing.Point(287, 39);
            this.linkLabelContactUs.Name = "linkLabelContactUs";
            this.linkLabelContactUs.Size = new System.Drawing.Size(120, 13);
            this.linkLabelContactUs.TabIndex = 52;
            this.linkLabelContactUs.TabStop = true;
            this.linkLabelContactUs.Text = "Contact us for support.";
            this.linkLabelContactUs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelContactUs_LinkClicked);
            // 
            // label22
            // 
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(12, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(657, 45);
            this.label22.TabIndex = 51;
            this.label22.Text = resources.GetString("label22.Text");
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(539, 555);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(634, 555);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // btnImportEmailSettings
            // 
            this.btnImportEmailSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportEmailSettings.Location = new System.Drawing.Point(10, 555);
            this.btnImportEmailSettings.Name = "btnImportEmailSettings";
            this.btnImportEmailSettings.Size = new System.Drawing.Size(188, 23);
            this.btnImportEmailSettings.TabIndex = 12;
            this.btnImportEmailSettings.Text = "Import Email Notification Settings";
            this.btnImportEmailSettings.Visible = false;
            this.btnImportEmailSettings.Click += new System.EventHandler(this.btnImportEmailSettings_Click);
            // 
            // btnExportEmailSettings
            // 
            this.btnExportEmailSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEmailSettings.Location = new System.Drawing.Point(204, 555);
            this.btnExportEmailSettings.Name = "btnExportEmailSettings";
            this.btnExportEmailSettings.Size = new System.Drawing.Size(188, 23);
            this.btnExportEmailSettings.TabIndex = 13;
            this.btnExportEmailSettings.Text = "Export Email Notification Settings";
            this.btnExportEmailSettings.Visible = false;
            this.btnExportEmailSettings.Click += new System.EventHandler(this.btnExportEmailSettings_Click);
            // 
            // dlgSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 591);
            this.Controls.Add(this.btnExportEmailSettings);
            this.Controls.Add(this.btnImportEmailSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.dlgSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseQUARITIXProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDelayBetweenRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRandomProxy.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableWebPageVisitDelay.Properties)).EndInit();
            this.groupBoxTimeOut.ResumeLayout(false);
            this.groupBoxTimeOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseProxyServer.Properties)).EndInit();
            this.groupBoxProxy.ResumeLayout(false);
            this.groupBoxProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProxyRequiredPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyServer.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsePhrase.Properties)).EndInit();
            this.groupBoxPhrase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listEmailPhrase)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.groupBoxURLFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlUseCategories)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxContactPerSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxContactPerSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDONotShowMSG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddAddressFieldInOneLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitedDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMakePause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalVisitedPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDuration.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableDuplicate.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddressDuplicates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnablePhoneDuplicates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditcompanyDuplicate.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableAutoSave.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAutoSaveValue.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.xtraTabPageEmailNotification.ResumeLayout(false);
            this.xtraTabPageEmailNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnableEmailNotification.Properties)).EndInit();
            this.groupBoxEnableEmailNotification.ResumeLayout(false);
            this.groupBoxEnableEmailNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsHtmlMSG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailMSG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddresses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequiredAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuthType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSSLMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecurityProtocol.Properties)).EndInit();
            this.ResumeLayout(false);
        }
       
    }
}
