using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DaldaZa {
    /// <summary>
    /// Asks for one word or phrase (an email filter phrase, or a category). The caller may set
    /// the caption and labelDescription, fills txtWordOrPhrase when editing, and reads it back
    /// after OK.
    /// </summary>
    public class AddPhrasesToExclude : Form {
        public Label labelDescription;
        public TextEdit txtWordOrPhrase;

        public AddPhrasesToExclude() {
            labelDescription = new Label { Location = new Point(12, 12), Size = new Size(376, 30),
                Text = "Emails which include this word or phrase are ignored:" };
            txtWordOrPhrase = new TextEdit { Location = new Point(12, 46), Size = new Size(376, 20) };
            Button btnOk = new Button { Text = "Ok", DialogResult = DialogResult.OK, Location = new Point(232, 80), Size = new Size(75, 23) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(313, 80), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { labelDescription, txtWordOrPhrase, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "Word or phrase";
            ClientSize = new Size(400, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
