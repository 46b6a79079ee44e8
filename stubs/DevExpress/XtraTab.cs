// Stands in for DevExpress WinForms (namespace DevExpress.XtraTab: tab control and pages): own code
// written from the program's callers, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        internal TabPageChangedEventArgs()
        {
        }
    }

    /// <summary>
    /// A tab control whose pages can be hidden: <see cref="TabPages"/> holds every page, the tab
    /// strip only those with PageVisible set. SelectedPageChanged follows every change of the
    /// selected page.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingSelection;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// All pages, shown or hidden, in order.
        /// </summary>
        public new XtraTabPageCollection TabPages { get; }

        /// <summary>
        /// The selected page. A page set before it is shown is selected when it is.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? pendingSelection; }
            set
            {
                pendingSelection = value;
                ShowPages();
            }
        }

        /// <summary>
        /// The selected page's position among all pages, hidden ones included.
        /// </summary>
        public int SelectedTabPageIndex
        {
            get { return TabPages.Pages.IndexOf(SelectedTabPage); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        /// <summary>
        /// Puts the visible pages on the tab strip, in order, and the others off it.
        /// </summary>
        internal void ShowPages()
        {
            int position = 0;
            foreach (XtraTabPage page in TabPages.Pages)
            {
                bool shown = base.TabPages.Contains(page);
                if (!page.PageVisible)
                {
                    if (shown) base.TabPages.Remove(page);
                    continue;
                }
                if (!shown) base.TabPages.Insert(position, page);
                position++;
            }
            if (pendingSelection != null && base.TabPages.Contains(pendingSelection))
            {
                SelectedTab = pendingSelection;
                pendingSelection = null;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// The pages of an <see cref="XtraTabControl"/>.
    /// </summary>
    public class XtraTabPageCollection
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        internal List<XtraTabPage> Pages { get; } = new List<XtraTabPage>();

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                page.Owner = owner;
                Pages.Add(page);
            }
            owner.ShowPages();
        }
    }

    /// <summary>
    /// A tab page that can be hidden (PageVisible) and coloured
    /// (Appearance.PageClient, while its UseBackColor is set).
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage()
        {
            Appearance = new PageAppearance();
            Appearance.PageClient.Changed += (sender, e) =>
            {
                if (!Appearance.PageClient.Options.UseBackColor) return;
                UseVisualStyleBackColor = false;
                BackColor = Appearance.PageClient.BackColor;
            };
        }

        public PageAppearance Appearance { get; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                Owner?.ShowPages();
            }
        }

        internal XtraTabControl Owner { get; set; }
    }

    /// <summary>
    /// The colours of a tab page's parts.
    /// </summary>
    public class PageAppearance
    {
        internal PageAppearance()
        {
        }

        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
