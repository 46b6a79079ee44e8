namespace VelteNex
{
    partial class VelteNexForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelSite = new System.Windows.Forms.FlowLayoutPanel();
            this.labelSite = new System.Windows.Forms.Label();
            this.cbSite = new System.Windows.Forms.ComboBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.panelOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.labelStartPage = new System.Windows.Forms.Label();
            this.txtStartPage = new System.Windows.Forms.TextBox();
            this.checkEditUseEndPage = new System.Windows.Forms.CheckBox();
            this.txtEndPage = new System.Windows.Forms.TextBox();
            this.checkEditCurrentPageOnly = new System.Windows.Forms.CheckBox();
            this.checkEditGetDetails = new System.Windows.Forms.CheckBox();
            this.labelCategory = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnSearchAndReplace = new System.Windows.Forms.Button();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.tabBrowsers = new System.Windows.Forms.TabControl();
            this.tabPageBrowser = new System.Windows.Forms.TabPage();
            this.tabPageBrowserControl = new System.Windows.Forms.TabPage();
            this.tabPageBrowserControl2 = new System.Windows.Forms.TabPage();
            this.webBrowser = new Stubs.Browsers.HttpWebBrowser();
            this.browserControl = new VelteNex.BrowserControl();
            this.browserControl2 = new VelteNex.BrowserControl();
            this.splitResults = new System.Windows.Forms.SplitContainer();
            this.gridResults = new System.Windows.Forms.DataGridView();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitResults.Panel1.SuspendLayout();
            this.splitResults.Panel2.SuspendLayout();
            this.splitResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSite
            // 
            this.panelSite.AutoSize = true;
            this.panelSite.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSite.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelSite, this.cbSite, this.labelAddress, this.txtAddress, this.btnGo });
            this.labelSite.AutoSize = true;
            this.labelSite.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.labelSite.Text = "Site:";
            this.cbSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSite.Width = 200;
            this.cbSite.Items.AddRange(new object[] {
            "Gelbeseiten",
            "Psychologytoday",
            "ZoomInfo (people)",
            "ZoomInfo (companies)",
            "Jigsaw",
            "Paginebianche",
            "Infobel",
            "Yellow Pages UA",
            "Zlatestranky",
            "Pages Pro",
            "Pagine Gialle"});
            this.labelAddress.AutoSize = true;
            this.labelAddress.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.labelAddress.Text = "Address:";
            this.txtAddress.Width = 520;
            this.btnGo.Text = "Go";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // panelOptions
            // 
            this.panelOptions.AutoSize = true;
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelStartPage, this.txtStartPage, this.checkEditUseEndPage, this.txtEndPage, this.checkEditCurrentPageOnly, this.checkEditGetDetails, this.labelCategory, this.cbCategory });
            this.labelStartPage.AutoSize = true;
            this.labelStartPage.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.labelStartPage.Text = "Start page:";
            this.txtStartPage.Width = 50;
            this.txtStartPage.Text = "1";
            this.checkEditUseEndPage.AutoSize = true;
            this.checkEditUseEndPage.Text = "End page:";
            this.txtEndPage.Width = 50;
            this.txtEndPage.Text = "1";
            this.checkEditCurrentPageOnly.AutoSize = true;
            this.checkEditCurrentPageOnly.Text = "Current page only";
            this.checkEditGetDetails.AutoSize = true;
            this.checkEditGetDetails.Text = "Get details";
            this.labelCategory.AutoSize = true;
            this.labelCategory.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.labelCategory.Text = "Category:";
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Width = 200;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnStart, this.btnPause, this.btnCancel, this.btnSettings, this.btnSearchAndReplace, this.btnUpgrade });
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnPause.Enabled = false;
            this.btnPause.Text = "Pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            this.btnCancel.Enabled = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSettings.AutoSize = true;
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.btnSearchAndReplace.AutoSize = true;
            this.btnSearchAndReplace.Text = "Search and Replace";
            this.btnSearchAndReplace.Click += new System.EventHandler(this.btnSearchAndReplace_Click);
            this.btnUpgrade.AutoSize = true;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.Panel1.Controls.Add(this.tabBrowsers);
            this.splitMain.Panel2.Controls.Add(this.splitResults);
            this.splitMain.SplitterDistance = 260;
            // 
            // tabBrowsers
            // 
            this.tabBrowsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBrowsers.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPageBrowser, this.tabPageBrowserControl, this.tabPageBrowserControl2 });
            this.tabPageBrowser.Text = "Browser";
            this.tabPageBrowser.Controls.Add(this.webBrowser);
            this.tabPageBrowserControl.Text = "Chromium";
            this.tabPageBrowserControl.Controls.Add(this.browserControl);
            this.tabPageBrowserControl2.Text = "Chromium (details)";
            this.tabPageBrowserControl2.Controls.Add(this.browserControl2);
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            this.browserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // splitResults
            // 
            this.splitResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitResults.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitResults.Panel1.Controls.Add(this.gridResults);
            this.splitResults.Panel2.Controls.Add(this.txtLog);
            this.splitResults.SplitterDistance = 220;
            // 
            // gridResults
            // 
            this.gridResults.AllowUserToAddRows = false;
            this.gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridResults.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridResults_DataBindingComplete);
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // VelteNexForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panelSite);
            this.Name = "VelteNexForm";
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.splitResults.Panel1.ResumeLayout(false);
            this.splitResults.Panel2.ResumeLayout(false);
            this.splitResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelSite;
        private System.Windows.Forms.Label labelSite;
        private System.Windows.Forms.ComboBox cbSite;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.FlowLayoutPanel panelOptions;
        private System.Windows.Forms.Label labelStartPage;
        private System.Windows.Forms.TextBox txtStartPage;
        private System.Windows.Forms.CheckBox checkEditUseEndPage;
        private System.Windows.Forms.TextBox txtEndPage;
        private System.Windows.Forms.CheckBox checkEditCurrentPageOnly;
        private System.Windows.Forms.CheckBox checkEditGetDetails;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnSearchAndReplace;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.TabControl tabBrowsers;
        private System.Windows.Forms.TabPage tabPageBrowser;
        private System.Windows.Forms.TabPage tabPageBrowserControl;
        private System.Windows.Forms.TabPage tabPageBrowserControl2;
        private Stubs.Browsers.HttpWebBrowser webBrowser;
        private VelteNex.BrowserControl browserControl;
        private VelteNex.BrowserControl browserControl2;
        private System.Windows.Forms.SplitContainer splitResults;
        private System.Windows.Forms.DataGridView gridResults;
        private System.Windows.Forms.TextBox txtLog;
    }
}
