// Stands in for DevExpress WinForms (namespaces DevExpress.Utils and DevExpress.LookAndFeel):
// own code written from the program's callers, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// A switch with an unset state; the program only sets <see cref="True"/>.
    /// </summary>
    public enum DefaultBoolean
    {
        Default,
        True
    }

    /// <summary>
    /// A tooltip built of items. The stand-in shows the items' texts, one a line, as a plain tooltip
    /// of the editor it is given to.
    /// </summary>
    public class SuperToolTip
    {
        /// <summary>
        /// Accepted; the text is shown as it is.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }

        public List<ToolTipItemBase> Items { get; } = new List<ToolTipItemBase>();

        internal string GetText()
        {
            return string.Join(Environment.NewLine, Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
        }
    }

    /// <summary>
    /// One line of a <see cref="SuperToolTip"/>.
    /// </summary>
    public abstract class ToolTipItemBase
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItemBase
    {
    }

    public class ToolTipItem : ToolTipItemBase
    {
        /// <summary>
        /// Accepted; a plain tooltip has no indent.
        /// </summary>
        public int LeftIndent { get; set; }
    }

    /// <summary>
    /// Colours of a control or of one of its parts. They apply only while
    /// <c>Options.UseBackColor</c> is set; <see cref="BackColor2"/> and <see cref="GradientMode"/>
    /// make a gradient where the owner paints its own background.
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor;
        private Color backColor2;
        private LinearGradientMode gradientMode;

        internal AppearanceObject()
        {
            Options = new AppearanceOptions(this);
        }

        /// <summary>
        /// Raised whenever a colour or option changes, so the owner can apply or repaint it.
        /// </summary>
        internal event EventHandler Changed;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnChanged(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; OnChanged(); }
        }

        public AppearanceOptions Options { get; }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills the rectangle with the colour (or gradient) when UseBackColor is set; returns false
        /// when it is not, so the owner paints as usual.
        /// </summary>
        internal bool PaintBackground(Graphics graphics, Rectangle bounds)
        {
            if (!Options.UseBackColor || bounds.Width <= 0 || bounds.Height <= 0) return false;
            if (backColor2.IsEmpty)
            {
                using (var brush = new SolidBrush(backColor))
                    graphics.FillRectangle(brush, bounds);
            }
            else
            {
                using (var brush = new LinearGradientBrush(bounds, backColor, backColor2, gradientMode))
                    graphics.FillRectangle(brush, bounds);
            }
            return true;
        }
    }

    /// <summary>
    /// Which colours of an <see cref="AppearanceObject"/> are in force.
    /// </summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useBackColor;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor
        {
            get { return useBackColor; }
            set { useBackColor = value; owner.OnChanged(); }
        }
    }

    /// <summary>
    /// The one tooltip component that shows the editors' tooltips.
    /// </summary>
    internal static class ToolTips
    {
        private static ToolTip toolTip;

        internal static void Set(Control control, string text)
        {
            if (toolTip == null) toolTip = new ToolTip();
            toolTip.SetToolTip(control, text);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// A form's skin settings. The stand-in draws plain WinForms controls, so the skin name is only
    /// kept.
    /// </summary>
    public class UserLookAndFeel
    {
        internal UserLookAndFeel()
        {
        }

        public string SkinName { get; set; }
    }
}
