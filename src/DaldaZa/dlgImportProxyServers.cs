using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DaldaZa {
    /// <summary>
    /// Imports a proxy list file into the first table of the data set it is handed (the settings'
    /// proxy grid). One proxy a line: server, port, and optionally user name, password and time
    /// out, separated by commas, semicolons, colons or tabs. Lines without a numeric port (such as
    /// a header) and proxies already listed are skipped.
    /// </summary>
    public class dlgImportProxyServers : Form {
        private DataSet dataSet;
        private TextBox txtFileName;

        public dlgImportProxyServers(ref DataSet ds) {
            dataSet = ds;
            Label label = new Label { Text = "Proxy list file (one a line: server, port[, user name, password[, time out]]):",
                Location = new Point(12, 12), AutoSize = true };
            txtFileName = new TextBox { Location = new Point(12, 34), Size = new Size(380, 20) };
            Button btnBrowse = new Button { Text = "Browse...", Location = new Point(398, 32), Size = new Size(75, 23) };
            btnBrowse.Click += (s, e) => {
                using (OpenFileDialog open = new OpenFileDialog()) {
                    open.Filter = "Proxy list (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*";
                    if (open.ShowDialog(this) == DialogResult.OK) txtFileName.Text = open.FileName;
                }
            };
            Button btnImport = new Button { Text = "Import", Location = new Point(317, 68), Size = new Size(75, 23) };
            btnImport.Click += (s, e) => {
                try {
                    int added = Import(txtFileName.Text);
                    MessageBox.Show(this, added + " proxy server(s) imported.", Text);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex) {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(398, 68), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { label, txtFileName, btnBrowse, btnImport, btnCancel });
            AcceptButton = btnImport;
            CancelButton = btnCancel;
            Text = "Import Proxy Servers";
            ClientSize = new Size(485, 103);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Adds the file's new proxies as rows and returns how many were added.
        /// </summary>
        private int Import(string fileName) {
            int added = 0;
            DataTable table = dataSet.Tables[0];
            foreach (string line in File.ReadAllLines(fileName)) {
                string[] f = line.Split(',', ';', ':', '\t');
                int port;
                if (f.Length < 2 || f[0].Trim() == "" || !int.TryParse(f[1].Trim(), out port)) continue;
                string server = f[0].Trim();
                if (table.Select(string.Format("ColumnProxyServer = '{0}' AND ColumnProxyPort = '{1}'", server.Replace("'", "''"), port)).Length > 0) continue;
                string userName = f.Length > 2 ? f[2].Trim() : "";
                string password = f.Length > 3 ? f[3].Trim() : "";
                string timeOut = f.Length > 4 ? f[4].Trim() : "";
                SettingsUtilitiesClass.AddNewProxy(ref dataSet, Guid.NewGuid(), server, port.ToString(), userName, password, timeOut, userName != "");
                added++;
            }
            return added;
        }
    }
}
