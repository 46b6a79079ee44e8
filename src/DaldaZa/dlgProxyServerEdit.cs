/*
 * Builds a proxy-entry dialog in code. AddRow places each caption at x=8 and its box at x=170 on
 * the same row, with rows 28 pixels apart starting at 12. The boxes are public fields, so the
 * caller reads them after ShowDialog returns OK. The OK handler validates input and cancels the
 * close when it fails, keeping the user on the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DaldaZa {
    /// <summary>
    /// Edits one proxy server of the settings' proxy list. The constructor fills the boxes (null
    /// leaves one empty); after OK the caller reads them back. OK needs a server name and a port
    /// number.
    /// </summary>
    public class dlgProxyServerEdit : Form {
        public TextBox txtProxyServer, txtProxyPort, txtProxyUserName, txtPassword, txtConnection;
        public CheckBox checkEditProxyRequiredPass;

        public dlgProxyServerEdit(string proxyServer, string port, string userName, string password, string timeOut, bool requiredAuth) {
            txtProxyServer = AddRow("Proxy Server:", 12, proxyServer, 175);
            txtProxyPort = AddRow("Proxy Port", 40, port, 78);
            // Placed to the right of the port box, on the same row at top 40.
            checkEditProxyRequiredPass = new CheckBox { Text = "Required a username and a password", Checked = requiredAuth,
                Location = new Point(254, 40), AutoSize = true };
            txtProxyUserName = AddRow("User Name:", 68, userName, 175);
            txtPassword = AddRow("Password:", 96, password, 175);
            // Only the display is masked; Text still returns the password as typed.
            txtPassword.PasswordChar = '*';
            txtConnection = AddRow("Connection Time out after", 124, timeOut, 78);
            Controls.Add(new Label { Text = "Second(s)", Location = new Point(254, 127), AutoSize = true });
            Button btnOk = new Button { Text = "Ok", DialogResult = DialogResult.OK, Location = new Point(388, 160), Size = new Size(75, 23) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(469, 160), Size = new Size(75, 23) };
            btnOk.Click += (s, e) => {
                int n;
                // Trim makes a blank or all-space server name fail. The port must parse as an int,
                // so "80a" is rejected. Setting DialogResult to None cancels the close that the OK
                // button would otherwise trigger.
                if (txtProxyServer.Text.Trim() == "" || !int.TryParse(txtProxyPort.Text, out n)) {
                    MessageBox.Show(this, "Enter the proxy server and its port number.", Text);
                    DialogResult = DialogResult.None;
                }
            };
            Controls.AddRange(new Control[] { checkEditProxyRequiredPass, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "Proxy Server";
            ClientSize = new Size(556, 195);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private TextBox AddRow(string caption, int top, string value, int width) {
            // A null value becomes "", which is how a new entry opens with empty boxes.
            TextBox box = new TextBox { Text = value ?? "", Location = new Point(170, top), Size = new Size(width, 20) };
            Controls.Add(new Label { Text = caption, Location = new Point(8, top + 3), AutoSize = true });
            Controls.Add(box);
            return box;
        }
    }
}
