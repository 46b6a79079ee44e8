/*
 * Builds a small separator-choice dialog entirely in code. It has five radio buttons, a
 * one-character box and OK/Cancel wired as the form's Enter and Esc buttons. Only the OK click
 * handler sets Delimiter, turning the checked button into a character just before the form closes
 * with OK. Cancel leaves Delimiter untouched, which is null on a new dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DaldaZa {
    /// <summary>
    /// Asks which character separates the pieces of a file being imported. After OK,
    /// Delimiter holds that one character, or null for "one piece a line".
    /// </summary>
    public class dlgCSVSeparatorOptions : Form {
        private RadioButton rbNewLine, rbComma, rbSemicolon, rbTab, rbOther;
        private TextBox txtOther;

        /// <summary>
        /// The chosen separator as a one-character string; null means a new line.
        /// </summary>
        public string Delimiter { get; private set; }

        public dlgCSVSeparatorOptions() {
            rbNewLine = new RadioButton { Text = "New line (one a line)", Checked = true, Location = new Point(12, 12), AutoSize = true };
            rbComma = new RadioButton { Text = "Comma", Location = new Point(12, 36), AutoSize = true };
            rbSemicolon = new RadioButton { Text = "Semicolon", Location = new Point(12, 60), AutoSize = true };
            rbTab = new RadioButton { Text = "Tab", Location = new Point(12, 84), AutoSize = true };
            rbOther = new RadioButton { Text = "Other:", Location = new Point(12, 108), Size = new Size(72, 20) };
            // MaxLength 1 keeps a typed "Other" separator to a single character, so Delimiter is
            // never longer than one character.
            txtOther = new TextBox { MaxLength = 1, Location = new Point(90, 106), Size = new Size(30, 20) };
            // Typing a character checks Other automatically. Clearing the box unchecks it, which
            // can leave no button checked; OK then treats that the same as New line.
            txtOther.TextChanged += (s, e) => rbOther.Checked = txtOther.Text != "";
            Button btnOk = new Button { Text = "Ok", DialogResult = DialogResult.OK, Location = new Point(52, 140), Size = new Size(75, 23) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(133, 140), Size = new Size(75, 23) };
            btnOk.Click += (s, e) => {
                // Tested in the order comma, semicolon, tab, other. For example, Other checked
                // with an empty box gives null, the same result as New line.
                Delimiter = rbComma.Checked ? "," : rbSemicolon.Checked ? ";" : rbTab.Checked ? "\t"
                    : rbOther.Checked && txtOther.Text != "" ? txtOther.Text : null;
            };
            Controls.AddRange(new Control[] { txtOther, rbNewLine, rbComma, rbSemicolon, rbTab, rbOther, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "Separated by";
            ClientSize = new Size(220, 175);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
