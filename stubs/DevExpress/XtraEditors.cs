// Stands in for DevExpress WinForms (namespace DevExpress.XtraEditors: the form, buttons and
// editors): own code written from the program's callers, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A plain form with a (kept, not drawn) skin setting.
    /// </summary>
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// A push button; its DialogResult closes a modal form as a WinForms button's does.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>
    /// A check box captioned by <c>Properties.Caption</c>. CheckedChanged is raised on every
    /// change, also when Checked is set in code.
    /// </summary>
    public class CheckEdit : CheckBox
    {
        private string toolTip;

        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        /// <summary>
        /// The check state as a value: true checks the box, anything else clears it.
        /// </summary>
        public object EditValue
        {
            get { return Checked; }
            set { Checked = true.Equals(value); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTips.Set(this, value); }
        }
    }

    /// <summary>
    /// A text box. EditValue keeps the object given to it (shown as its text) until the text is
    /// edited, after which it is the text.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool settingEditValue;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this, () => editValue == null || (Properties.NullValuePromptShowForEmptyValue && Text.Length == 0));
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                settingEditValue = true;
                try
                {
                    Text = value == null ? "" : value.ToString();
                }
                finally
                {
                    settingEditValue = false;
                }
                Properties.UpdatePrompt();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingEditValue) editValue = Text;
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Properties.Mask.Accepts(e.KeyChar))
            {
                e.Handled = true;
                if (Properties.Mask.BeepOnError) SystemSounds.Beep.Play();
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// A multi-line text box with a vertical scroll bar.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>
    /// A number box with up/down arrows (and the Up/Down keys and the mouse wheel), kept within
    /// <c>Properties.MinValue</c> and <c>MaxValue</c> and shown with the decimal places of its mask
    /// ("f0": none) and no thousands separator, so Text reads back as a plain number. Typed text is
    /// taken when the box is left or its Text or EditValue is read.
    /// </summary>
    public class SpinEdit : TextBox
    {
        private decimal value;

        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
            var arrows = new VScrollBar { Dock = DockStyle.Right, Width = 16, Minimum = 0, Maximum = 2, LargeChange = 1, Value = 1, TabStop = false, Cursor = Cursors.Default };
            arrows.Scroll += (sender, e) =>
            {
                if (e.Type == ScrollEventType.SmallDecrement) Step(1);
                else if (e.Type == ScrollEventType.SmallIncrement) Step(-1);
                e.NewValue = 1;
            };
            Controls.Add(arrows);
            ShowValue();
        }

        public RepositoryItemSpinEdit Properties { get; }

        /// <summary>
        /// The value (a decimal); a number of any type is taken, brought within the limits.
        /// </summary>
        public object EditValue
        {
            get { TakeText(); return value; }
            set { SetValue(Convert.ToDecimal(value, CultureInfo.CurrentCulture)); }
        }

        /// <summary>
        /// The value as text. Setting a number's text sets the value (within the limits); other
        /// text is refused.
        /// </summary>
        public new string Text
        {
            get { TakeText(); return base.Text; }
            set
            {
                decimal number;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out number)) SetValue(number);
            }
        }

        /// <summary>
        /// Brings the value within the limits again and shows it.
        /// </summary>
        internal void SetValue(decimal number)
        {
            decimal min = Properties.MinValue, max = Properties.MaxValue;
            if (min != 0 || max != 0)
            {
                if (number < min) number = min;
                if (max >= min && number > max) number = max;
            }
            value = number;
            ShowValue();
        }

        internal void ShowValue()
        {
            int places = Properties.Mask.FixedDecimals ?? 0;
            base.Text = value.ToString("F" + places.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
        }

        protected override void OnLeave(EventArgs e)
        {
            TakeText();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Properties.Mask.AcceptsNumberChar(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Step(Math.Sign(e.Delta));
            base.OnMouseWheel(e);
        }

        private void Step(int by)
        {
            if (!Enabled) return;
            TakeText();
            SetValue(value + by);
        }

        /// <summary>
        /// Takes the typed text as the value when it is a number; otherwise shows the value again.
        /// </summary>
        private void TakeText()
        {
            decimal number;
            if (decimal.TryParse(base.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number)) SetValue(number);
            else ShowValue();
        }
    }

    /// <summary>
    /// A list box of items. With no value member, an item is its own value.
    /// </summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// The selected item, or null.
        /// </summary>
        public new object SelectedValue
        {
            get { return SelectedItem; }
        }

        public object GetItemValue(int index)
        {
            return Items[index];
        }

        public void SetItemValue(object value, int index)
        {
            Items[index] = value;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// An editable combo box of strings; <c>Properties.NullValuePrompt</c> shows while it is empty.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    /// <summary>
    /// A drop-down list of <see cref="ImageComboBoxItem"/>s showing their descriptions. EditValue
    /// is the chosen item's value; a value that no item has is kept, with nothing chosen.
    /// </summary>
    public class ImageComboBoxEdit : ComboBox
    {
        private readonly ChosenValue chosen;
        private SuperToolTip superTip;

        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemImageComboBox(this);
            chosen = new ChosenValue(this, index => ((ImageComboBoxItem)Items[index]).Value);
        }

        public RepositoryItemImageComboBox Properties { get; }

        public object EditValue
        {
            get { return chosen.Value; }
            set { chosen.Value = value; }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; ToolTips.Set(this, value?.GetText()); }
        }

        internal void SelectValue()
        {
            chosen.Select();
        }
    }

    /// <summary>
    /// A drop-down list of the rows of <c>Properties.DataSource</c>, each shown by its
    /// DisplayMember. EditValue is the chosen row's ValueMember; a value that no row has (or one
    /// given before the rows) is kept, with nothing chosen, and chosen once a row has it.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private readonly ChosenValue chosen;
        private object[] rows = new object[0];
        private SuperToolTip superTip;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(this);
            chosen = new ChosenValue(this, index => RepositoryItemLookUpEdit.Field(rows[index], Properties.ValueMember));
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return chosen.Value; }
            set { chosen.Value = value; }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; ToolTips.Set(this, value?.GetText()); }
        }

        /// <summary>
        /// Lists the data source's rows again and chooses the one holding EditValue.
        /// </summary>
        internal void FillRows()
        {
            rows = Properties.Rows().ToArray();
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (object row in rows)
                    Items.Add(Convert.ToString(RepositoryItemLookUpEdit.Field(row, Properties.DisplayMember), CultureInfo.CurrentCulture));
            }
            finally
            {
                EndUpdate();
            }
            // Before the constructor has finished, chosen is not there yet.
            chosen?.Select();
        }
    }

    /// <summary>
    /// Keeps the EditValue of a drop-down list: choosing an item sets it to the item's value;
    /// setting it chooses the item with an equal value, or none.
    /// </summary>
    internal sealed class ChosenValue
    {
        private readonly ComboBox box;
        private readonly Func<int, object> valueAt;
        private object value;
        private bool selecting;

        internal ChosenValue(ComboBox box, Func<int, object> valueAt)
        {
            this.box = box;
            this.valueAt = valueAt;
            box.SelectedIndexChanged += (sender, e) =>
            {
                if (!selecting && box.SelectedIndex >= 0) value = valueAt(box.SelectedIndex);
            };
        }

        internal object Value
        {
            get { return value; }
            set { this.value = value; Select(); }
        }

        internal void Select()
        {
            int index = -1;
            for (int i = 0; i < box.Items.Count && index < 0; i++)
                if (Equals(valueAt(i), value)) index = i;
            selecting = true;
            try
            {
                box.SelectedIndex = index;
            }
            finally
            {
                selecting = false;
            }
        }
    }

    /// <summary>
    /// A button with an arrow part on its right: a click on the arrow raises ArrowButtonClick, a
    /// click elsewhere (or from the keyboard) Click.
    /// </summary>
    public class DropDownButton : Button
    {
        private const int ArrowWidth = 16;
        private bool arrowPressed;

        public event EventHandler ArrowButtonClick;

        /// <summary>
        /// The menu manager of the button's menu; kept.
        /// </summary>
        public BarManager MenuManager { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowPressed = e.Button == MouseButtons.Left && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed)
            {
                arrowPressed = false;
                ArrowButtonClick?.Invoke(this, e);
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - ArrowWidth;
            int y = Height / 2;
            var color = Enabled ? ForeColor : SystemColors.GrayText;
            using (var pen = new Pen(SystemColors.ControlDark))
                pevent.Graphics.DrawLine(pen, x, 4, x, Height - 5);
            using (var brush = new SolidBrush(color))
                pevent.Graphics.FillPolygon(brush, new[] { new Point(x + 4, y - 2), new Point(x + 12, y - 2), new Point(x + 8, y + 2) });
        }
    }

    /// <summary>
    /// A panel with a border. Its Appearance colours (a gradient from BackColor to BackColor2 when
    /// both are set) fill it while Appearance.Options.UseBackColor is set.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => Invalidate();
        }

        public AppearanceObject Appearance { get; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!Appearance.PaintBackground(e.Graphics, ClientRectangle)) base.OnPaintBackground(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A group of radio buttons, one a line for each of <c>Properties.Items</c>, captioned by the
    /// item's description; none is chosen until the user chooses one.
    /// </summary>
    public class RadioGroup : Panel
    {
        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        internal void CreateButtons()
        {
            Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items.Items)
                Controls.Add(new RadioButton { Text = item.Description });
            LayoutButtons();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            int count = Controls.Count;
            if (count == 0) return;
            var area = ClientRectangle;
            for (int i = 0; i < count; i++)
            {
                int top = area.Top + area.Height * i / count;
                int bottom = area.Top + area.Height * (i + 1) / count;
                Controls[i].SetBounds(area.Left + 4, top, Math.Max(0, area.Width - 8), bottom - top);
            }
        }
    }
}
