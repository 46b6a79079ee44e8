// Stands in for DevExpress WinForms (namespace DevExpress.XtraBars: bar manager, pop-up menu and
// its items): own code written from the program's callers, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs()
        {
        }
    }

    /// <summary>
    /// The key (with modifiers) that clicks a menu item.
    /// </summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        internal Keys Key { get; }
    }

    /// <summary>
    /// A command that menus show by its caption; choosing it raises ItemClick.
    /// </summary>
    public abstract class BarItem : Component
    {
        public event ItemClickEventHandler ItemClick;

        public string Caption { get; set; }

        public int Id { get; set; }

        public BarShortcut ItemShortcut { get; set; }

        public string Name { get; set; }

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarLargeButtonItem : BarItem
    {
    }

    /// <summary>
    /// A place along a form's edge where bars would dock; the stand-in has no bars, so it stays
    /// empty.
    /// </summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>
    /// An item's place in a menu, optionally starting a new group (after a separator).
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }

        internal bool BeginGroup { get; }
    }

    /// <summary>
    /// Holds a form's bar items and ties pop-up menus to controls.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public Control Form { get; set; }

        public List<BarItem> Items { get; } = new List<BarItem>();

        public int MaxItemId { get; set; }

        /// <summary>
        /// A right click on the control opens the menu there; while the control has the focus, the
        /// menu items' shortcut keys click them (the scope of a WinForms context menu's keys).
        /// </summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.MouseUp += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right) menu.ShowPopup(control.PointToScreen(e.Location));
            };
            control.KeyDown += (sender, e) =>
            {
                if (menu.ClickShortcut(e.KeyData)) e.Handled = true;
            };
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A context menu of bar items: one entry a link, showing the item's caption and shortcut, with
    /// a separator before a link that begins a group.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Opens the menu at a point on the screen.
        /// </summary>
        public void ShowPopup(Point point)
        {
            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                BarItem item = link.Item;
                var entry = new ToolStripMenuItem(item.Caption);
                if (item.ItemShortcut != null) entry.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(item.ItemShortcut.Key);
                entry.Click += (sender, e) => item.PerformClick();
                strip.Items.Add(entry);
            }
            strip.Show(point);
        }

        /// <summary>
        /// Clicks the item whose shortcut the keys are; false when none is.
        /// </summary>
        internal bool ClickShortcut(Keys keys)
        {
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.Item.ItemShortcut != null && link.Item.ItemShortcut.Key == keys)
                {
                    link.Item.PerformClick();
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip?.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
