/*
 * Modal dialog that collects a search keyword, replacement text and a target column chosen from a
 * combo box. The caller shows it and, once ShowDialog returns OK, reads KeywordsToSearch,
 * KeywordsToReplace and SelectedSearchColumnName. Pressing OK checks the keyword and resolves the
 * column through GetColumnsNames. SearchOnlySelectedContacts is set and read only by the caller.
 */
using System;
using System.Windows.Forms;

namespace DaldaZa
{
    /// <summary>
    /// Modal dialog collecting a keyword, replacement text and target column; the caller reads them
    /// after an OK result.
    /// </summary>
    public class dlgSearchAndReplace : DevExpress.XtraEditors.XtraForm
    {
        private Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cbSearch;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// Its DialogResult is set to Cancel in InitializeComponent, so clicking it closes the form
        /// without running btnOK_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private Label label2;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private Label label4;
        private Label label5;
        private DevExpress.XtraEditors.TextEdit txtReplaceBy;
        private bool searchOnlySelectedContacts = false;
        /// <summary>
        /// This is a public field, so the caller may preset it, but a successful OK always
        /// overwrites it.
        /// </summary>
        public string SelectedSearchColumnName = "Address";

        private System.ComponentModel.IContainer components = null;

        public dlgSearchAndReplace()
        {
            this.InitializeComponent();
        }

        public string KeywordsToSearch
        {
            get
            {
                // Reads the editor on each call rather than a copy, so edits stay visible until
                // the form is gone.
                return this.txtKeyword.Text;
            }
        }

        public string KeywordsToReplace
        {
            get
            {
                return this.txtReplaceBy.Text;
            }
        }

        public bool SearchOnlySelectedContacts
        {
            get
            {
                return this.searchOnlySelectedContacts;
            }
            set
            {
                this.searchOnlySelectedContacts = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only keywords count as blank, but KeywordsToSearch still returns the
            // untrimmed text, so callers get any surrounding spaces.
            if (this.txtKeyword.Text.Trim() == String.Empty)
            {
                // Yes keeps the dialog open and returns focus to the keyword box; No closes it
                // with Cancel, so callers must treat Cancel as "no search" either way.
                if (MessageBox.Show(this, DaldaZa.Properties.Resources.SearchKeywordRequiredMSG, DaldaZa.Properties.Resources.SearchKeywordRequiredTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // btnOK has no DialogResult of its own, so after Yes the modal loop keeps
                    // running and the form stays open.
                    this.txtKeyword.Focus();
                }
                else
                {
                    // Set before Close so ShowDialog reports Cancel rather than the default.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            else
            {
                // The combo box itself, not its text, is passed on for column resolution.
                var gCN = new GetColumnsNames();
                // The column name is only resolved on OK; after a cancel it keeps its previous
                // value, initially "Address".
                this.SelectedSearchColumnName = gCN.GetSelectColumnName(this.cbSearch);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this branch only matters if the designer adds
            // components; base.Dispose still disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo's 37 choices come from resource keys Items through Items36, so adding or
        /// changing a column means editing the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSearchAndReplace));
            this.label1 = new System.Windows.Forms.Label();
            this.cbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtReplaceBy = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceBy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbSearch
            // 
            resources.ApplyResources(this.cbSearch, "cbSearch");
            this.cbSearch.Name = "cbSearch";
            this.cbSearch.Properties.AccessibleDescription = resources.GetString("cbSearch.Properties.AccessibleDescription");
            this.cbSearch.Properties.AccessibleName = resources.GetString("cbSearch.Properties.AccessibleName");
            this.cbSearch.Properties.AutoHeight = ((bool)(resources.GetObject("cbSearch.Properties.AutoHeight")));
            this.cbSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbSearch.Properties.Buttons"))))});
            this.cbSearch.Properties.Items.AddRange(new object[] {
            resources.GetString("cbSearch.Properties.Items"),
            resources.GetString("cbSearch.Properties.Items1"),
            resources.GetString("cbSearch.Properties.Items2"),
            resources.GetString("cbSearch.Properties.Items3"),
            resources.GetString("cbSearch.Properties.Items4"),
            resources.GetString("cbSearch.Properties.Items5"),
            resources.GetString("cbSearch.Properties.Items6"),
            resources.GetString("cbSearch.Properties.Items7"),
            resources.GetString("cbSearch.Properties.Items8"),
            resources.GetString("cbSearch.Properties.Items9"),
            resources.GetString("cbSearch.Properties.Items10"),
            resources.GetString("cbSearch.Properties.Items11"),
            resources.GetString("cbSearch.Properties.Items12"),
            resources.GetString("cbSearch.Properties.Items13"),
            resources.GetString("cbSearch.Properties.Items14"),
            resources.GetString("cbSearch.Properties.Items15"),
            resources.GetString("cbSearch.Properties.Items16"),
            resources.GetString("cbSearch.Properties.Items17"),
            resources.GetString("cbSearch.Properties.Items18"),
            resources.GetString("cbSearch.Properties.Items19"),
            resources.GetString("cbSearch.Properties.Items20"),
            resources.GetString("cbSearch.Properties.Items21"),
            resources.GetString("cbSearch.Properties.Items22"),
            resources.GetString("cbSearch.Properties.Items23"),
            resources.GetString("cbSearch.Properties.Items24"),
            resources.GetString("cbSearch.Properties.Items25"),
            resources.GetString("cbSearch.Properties.Items26"),
            resources.GetString("cbSearch.Properties.Items27"),
            resources.GetString("cbSearch.Properties.Items28"),
            resources.GetString("cbSearch.Properties.Items29"),
            resources.GetString("cbSearch.Properties.Items30"),
            resources.GetString("cbSearch.Properties.Items31"),
            resources.GetString("cbSearch.Properties.Items32"),
            resources.GetString("cbSearch.Properties.Items33"),
            resources.GetString("cbSearch.Properties.Items34"),
            resources.GetString("cbSearch.Properties.Items35"),
            resources.GetString("cbSearch.Properties.Items36")});
            this.cbSearch.Properties.NullValuePrompt = resources.GetString("cbSearch.Properties.NullValuePrompt");
            this.cbSearch.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbSearch.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtKeyword
            // 
            resources.ApplyResources(this.txtKeyword, "txtKeyword");
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Properties.AccessibleDescription = resources.GetString("txtKeyword.Properties.AccessibleDescription");
            this.txtKeyword.Properties.AccessibleName = resources.GetString("txtKeyword.Properties.AccessibleName");
            this.txtKeyword.Properties.AutoHeight = ((bool)(resources.GetObject("txtKeyword.Properties.AutoHeight")));
            this.txtKeyword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKeyword.Properties.Mask.AutoComplete")));
            this.txtKeyword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKeyword.Properties.Mask.BeepOnError")));
            this.txtKeyword.Properties.Mask.EditMask = resources.GetString("txtKeyword.Properties.Mask.EditMask");
            this.txtKeyword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKeyword.Properties.Mask.IgnoreMaskBlank")));
            this.txtKeyword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKeyword.Properties.Mask.MaskType")));
            this.txtKeyword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKeyword.Properties.Mask.PlaceHolder")));
            this.txtKeyword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKeyword.Properties.Mask.SaveLiteral")));
            this.txtKeyword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKeyword.Properties.Mask.ShowPlaceHolders")));
            this.txtKeyword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKeyword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKeyword.Properties.NullValuePrompt = resources.GetString("txtKeyword.Properties.NullValuePrompt");
            this.txtKeyword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKeyword.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtReplaceBy
            // 
            resources.ApplyResources(this.txtReplaceBy, "txtReplaceBy");
            this.txtReplaceBy.Name = "txtReplaceBy";
            this.txtReplaceBy.Properties.AccessibleDescription = resources.GetString("txtReplaceBy.Properties.AccessibleDescription");
            this.txtReplaceBy.Properties.AccessibleName = resources.GetString("txtReplaceBy.Properties.AccessibleName");
            this.txtReplaceBy.Properties.AutoHeight = ((bool)(resources.GetObject("txtReplaceBy.Properties.AutoHeight")));
            this.txtReplaceBy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtReplaceBy.Properties.Mask.AutoComplete")));
            this.txtReplaceBy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtReplaceBy.Properties.Mask.BeepOnError")));
            this.txtReplaceBy.Properties.Mask.EditMask = resources.GetString("txtReplaceBy.Properties.Mask.EditMask");
            this.txtReplaceBy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtReplaceBy.Properties.Mask.IgnoreMaskBlank")));
            this.txtReplaceBy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtReplaceBy.Properties.Mask.MaskType")));
            this.txtReplaceBy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtReplaceBy.Properties.Mask.PlaceHolder")));
            this.txtReplaceBy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtReplaceBy.Properties.Mask.SaveLiteral")));
            this.txtReplaceBy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtReplaceBy.Properties.Mask.ShowPlaceHolders")));
            this.txtReplaceBy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtReplaceBy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtReplaceBy.Properties.NullValuePrompt = resources.GetString("txtReplaceBy.Properties.NullValuePrompt");
            this.txtReplaceBy.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtReplaceBy.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // dlgSearchAndReplace
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtReplaceBy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbSearch);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSearchAndReplace";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.cbSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceBy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
