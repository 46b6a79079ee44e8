// Stands in for DevExpress WinForms (namespaces DevExpress.XtraEditors.Repository, .Controls and
// .Mask: the editors' Properties objects, their items and enums): own code written from the
// program's callers, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings object behind an editor's <c>Properties</c>. Setters act on the editor at once;
    /// Begin/EndInit (through <see cref="ISupportInitialize"/>) let the designer set them in any
    /// order.
    /// </summary>
    public abstract class RepositoryItem : ISupportInitialize
    {
        private bool autoHeight = true;
        private int initCount;

        internal RepositoryItem(Control owner)
        {
            Owner = owner;
        }

        internal Control Owner { get; }

        /// <summary>
        /// For text boxes: whether the height follows the font (WinForms AutoSize).
        /// </summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set
            {
                autoHeight = value;
                if (Owner is TextBoxBase textBox && !textBox.Multiline) textBox.AutoSize = value;
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0 && --initCount == 0) OnEndInit();
        }

        /// <summary>
        /// Called when the designer has set everything.
        /// </summary>
        internal virtual void OnEndInit()
        {
        }
    }

    /// <summary>
    /// Caption of a check box.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(Control owner) : base(owner)
        {
        }

        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }

    /// <summary>
    /// Settings of a text box: password character, input mask, accessible names and the prompt
    /// shown while it is empty.
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly NullPrompt prompt;
        private string nullValuePrompt;
        private bool nullValuePromptShowForEmptyValue;

        internal RepositoryItemTextEdit(Control owner, Func<bool> isNull) : base(owner)
        {
            Mask = new MaskProperties();
            prompt = new NullPrompt(owner, isNull);
        }

        public string AccessibleDescription
        {
            get { return Owner.AccessibleDescription; }
            set { Owner.AccessibleDescription = value; }
        }

        public string AccessibleName
        {
            get { return Owner.AccessibleName; }
            set { Owner.AccessibleName = value; }
        }

        public MaskProperties Mask { get; }

        /// <summary>
        /// Grey text shown in the empty editor while it has no focus.
        /// </summary>
        public string NullValuePrompt
        {
            get { return nullValuePrompt; }
            set { nullValuePrompt = value; UpdatePrompt(); }
        }

        /// <summary>
        /// Whether the prompt also shows for an empty text, not only for no value at all.
        /// </summary>
        public bool NullValuePromptShowForEmptyValue
        {
            get { return nullValuePromptShowForEmptyValue; }
            set { nullValuePromptShowForEmptyValue = value; UpdatePrompt(); }
        }

        public char PasswordChar
        {
            get { return (Owner as TextBox)?.PasswordChar ?? '\0'; }
            set { if (Owner is TextBox textBox) textBox.PasswordChar = value; }
        }

        /// <summary>
        /// The text the prompt shows.
        /// </summary>
        internal virtual string PromptText
        {
            get { return nullValuePrompt; }
        }

        internal void UpdatePrompt()
        {
            prompt.Update(PromptText);
        }
    }

    /// <summary>
    /// A text editor with buttons. The stand-in's editors draw their own drop-down and spin buttons,
    /// so the button list is only kept.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit(Control owner, Func<bool> isNull) : base(owner, isNull)
        {
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    /// <summary>
    /// Limits of a spin editor. With both left at 0 the value is not limited.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private readonly SpinEdit owner;
        private decimal minValue;
        private decimal maxValue;

        internal RepositoryItemSpinEdit(SpinEdit owner) : base(owner, () => false)
        {
            this.owner = owner;
            Mask.Changed += (sender, e) => owner.ShowValue();
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; owner.SetValue((decimal)owner.EditValue); }
        }

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; owner.SetValue((decimal)owner.EditValue); }
        }
    }

    /// <summary>
    /// The list of a combo box: the combo box's own items.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBox owner) : base(owner, () => owner.Text.Length == 0)
        {
            owner.TextChanged += (sender, e) => UpdatePrompt();
        }

        public ComboBox.ObjectCollection Items
        {
            get { return ((ComboBox)Owner).Items; }
        }
    }

    /// <summary>
    /// The items of an image combo box (<see cref="ImageComboBoxItem"/>s), kept in the combo box
    /// itself. When the designer is done the editor selects the item matching its value.
    /// </summary>
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        private readonly ImageComboBoxEdit owner;

        internal RepositoryItemImageComboBox(ImageComboBoxEdit owner) : base(owner, () => owner.SelectedIndex < 0)
        {
            this.owner = owner;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return owner.Items; }
        }

        internal override void OnEndInit()
        {
            owner.SelectValue();
        }
    }

    /// <summary>
    /// The rows a lookup editor lists: <see cref="DataSource"/> is enumerated, each row shows its
    /// <see cref="DisplayMember"/> and stands for its <see cref="ValueMember"/>. A member that the
    /// rows do not have reads as null.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private readonly LookUpEdit owner;
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private string nullText;

        internal RepositoryItemLookUpEdit(LookUpEdit owner) : base(owner, () => owner.SelectedIndex < 0)
        {
            this.owner = owner;
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; owner.FillRows(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; owner.FillRows(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; owner.FillRows(); }
        }

        /// <summary>
        /// Shown (grey, while the editor has no focus) when no row matches the value.
        /// </summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value; UpdatePrompt(); }
        }

        /// <summary>
        /// Accepted; the drop-down list has the combo box's fixed size.
        /// </summary>
        public bool PopupSizeable { get; set; }

        internal override string PromptText
        {
            get { return string.IsNullOrEmpty(NullValuePrompt) ? nullText : NullValuePrompt; }
        }

        internal IEnumerable<object> Rows()
        {
            return (dataSource as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>();
        }

        /// <summary>
        /// The named member of a row (the row itself when no member is named), or null.
        /// </summary>
        internal static object Field(object row, string member)
        {
            if (member.Length == 0) return row;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }
    }

    /// <summary>
    /// Items, border and colour of a radio group.
    /// </summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroup owner;
        private BorderStyles borderStyle;

        internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) =>
            {
                if (Appearance.Options.UseBackColor) owner.BackColor = Appearance.BackColor;
            };
            Items = new RadioGroupItemCollection(owner);
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public RadioGroupItemCollection Items { get; }
    }

    /// <summary>
    /// The grey prompt laid over an empty editor while it has no focus (a label beside it in its
    /// parent, in front); a click on it focuses the editor.
    /// </summary>
    internal sealed class NullPrompt
    {
        private readonly Control host;
        private readonly Func<bool> isNull;
        private Label label;

        internal NullPrompt(Control host, Func<bool> isNull)
        {
            this.host = host;
            this.isNull = isNull;
        }

        internal void Update(string text)
        {
            if (label == null)
            {
                if (string.IsNullOrEmpty(text)) return;
                label = new Label { AutoSize = false, ForeColor = SystemColors.GrayText, Cursor = Cursors.IBeam };
                label.Click += (sender, e) => host.Focus();
                EventHandler refresh = (sender, e) => Refresh();
                host.ParentChanged += refresh;
                host.LocationChanged += refresh;
                host.Resize += refresh;
                host.VisibleChanged += refresh;
                host.GotFocus += refresh;
                host.LostFocus += refresh;
                host.TextChanged += refresh;
            }
            label.Text = text;
            Refresh();
        }

        private void Refresh()
        {
            if (label.Parent != host.Parent)
            {
                host.Parent?.Controls.Add(label);
                label.BringToFront();
            }
            label.BackColor = host.BackColor;
            int height = label.PreferredHeight;
            label.SetBounds(host.Left + 3, host.Top + Math.Max(0, (host.Height - height) / 2), Math.Max(0, host.Width - 22), height);
            label.Visible = !string.IsNullOrEmpty(label.Text) && host.Visible && !host.Focused && isNull();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Kind of an editor button; only the drop-down arrow is named.
    /// </summary>
    public enum ButtonPredefines
    {
        Combo
    }

    /// <summary>
    /// A button of a button editor. The stand-in's editors draw their own buttons, so its kind is
    /// not kept.
    /// </summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    /// <summary>
    /// Border of an editor.
    /// </summary>
    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    /// <summary>
    /// An item of an image combo box: its description is what the list shows, its value what the
    /// editor's EditValue holds. No images are shown.
    /// </summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
        }

        internal string Description { get; }

        internal object Value { get; }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>
    /// One choice of a radio group.
    /// </summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        internal object Value { get; }

        internal string Description { get; }
    }

    /// <summary>
    /// The choices of a radio group; adding them lays out one radio button each.
    /// </summary>
    public class RadioGroupItemCollection
    {
        private readonly RadioGroup owner;

        internal RadioGroupItemCollection(RadioGroup owner)
        {
            this.owner = owner;
        }

        internal List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();

        public void AddRange(RadioGroupItem[] items)
        {
            Items.AddRange(items);
            owner.CreateButtons();
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Kind of input mask: none, or numbers only (<see cref="MaskProperties.EditMask"/> then is a
    /// number format such as "f0", whose digit gives the decimal places).
    /// </summary>
    public enum MaskType
    {
        None,
        Numeric
    }

    /// <summary>
    /// Completion of a mask; no mask kind of the stand-in completes input, so the default is the
    /// only one.
    /// </summary>
    public enum AutoCompleteType
    {
        Default
    }

    /// <summary>
    /// Input mask of a text editor. A numeric mask lets only digits, the minus sign and (when the
    /// format has decimal places) the decimal separator be typed. The remaining settings belong to
    /// mask kinds the stand-in does not have and are only kept.
    /// </summary>
    public class MaskProperties
    {
        private string editMask = "";
        private MaskType maskType;

        internal MaskProperties()
        {
        }

        internal event EventHandler Changed;

        public AutoCompleteType AutoComplete { get; set; }

        /// <summary>
        /// Beep when a typed character is refused.
        /// </summary>
        public bool BeepOnError { get; set; }

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool IgnoreMaskBlank { get; set; }

        public MaskType MaskType
        {
            get { return maskType; }
            set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public char PlaceHolder { get; set; }

        public bool SaveLiteral { get; set; }

        public bool ShowPlaceHolders { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>
        /// The decimal places a number format such as "f0" or "n2" names, or null.
        /// </summary>
        internal int? FixedDecimals
        {
            get
            {
                int places;
                if (editMask.Length > 1 && char.IsLetter(editMask[0]) && int.TryParse(editMask.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out places)) return places;
                if (editMask.Length == 1 && (editMask[0] == 'd' || editMask[0] == 'D')) return 0;
                return null;
            }
        }

        /// <summary>
        /// Whether the typed character may go into the text.
        /// </summary>
        internal bool Accepts(char c)
        {
            return maskType != MaskType.Numeric || AcceptsNumberChar(c);
        }

        /// <summary>
        /// Whether the character may be typed into a number of this mask's format.
        /// </summary>
        internal bool AcceptsNumberChar(char c)
        {
            if (char.IsControl(c) || char.IsDigit(c)) return true;
            var format = NumberFormatInfo.CurrentInfo;
            if (format.NegativeSign.IndexOf(c) >= 0) return true;
            return format.NumberDecimalSeparator.IndexOf(c) >= 0 && FixedDecimals != 0;
        }
    }
}
