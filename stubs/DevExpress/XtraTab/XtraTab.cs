// Stand-in for DevExpress (XtraTab): a tab control over System.Windows.Forms.TabControl, written from the project's callers.
// The page collection keeps every page in order; a page with PageVisible = false is taken out of the
// WinForms tab strip and put back at its place when shown again. Close buttons are drawn on the tabs
// while somebody listens to CloseButtonClick; appearance settings are kept but not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public interface IXtraTabPage
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// Carries only the newly selected page, while the DevExpress class also gives the page that
    /// was selected before as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage, IXtraTabPage
    {
        private bool _pageVisible = true;
        private SuperToolTip _superTip;
        private DefaultBoolean _showCloseButton = DefaultBoolean.Default;

        public XtraTabPage()
        {
            Appearance = new PageAppearance();
        }

        /// <summary>The tab control the page belongs to, also while the page is hidden.</summary>
        [Browsable(false)]
        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                TabControl?.UpdatePageVisibility(this);
            }
        }

        /// <summary>False hides the page's close box.</summary>
        public DefaultBoolean ShowCloseButton
        {
            get { return _showCloseButton; }
            set { _showCloseButton = value; TabControl?.Invalidate(); }
        }

        /// <summary>
        /// Stored but never drawn on the tab in this stub, while DevExpress shows the image in the
        /// page header.
        /// </summary>
        public Image Image { get; set; }

        /// <summary>Shown as the tab's plain tooltip.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set
            {
                if (_superTip != null) _superTip.Changed -= SuperTipChanged;
                _superTip = value;
                if (_superTip != null) _superTip.Changed += SuperTipChanged;
                SuperTipChanged(this, EventArgs.Empty);
            }
        }

        private void SuperTipChanged(object sender, EventArgs e)
        {
            ToolTipText = _superTip?.PlainText ?? string.Empty;
        }

        public PageAppearance Appearance { get; }

        public class PageAppearance
        {
            public AppearanceObject Header { get; } = new AppearanceObject();
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        internal List<XtraTabPage> List => _pages;

        public int Count => _pages.Count;

        public XtraTabPage this[int index] => _pages[index];

        public XtraTabPage Add()
        {
            return Add(string.Empty);
        }

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page)
        {
            if (page == null || _pages.Contains(page)) return;
            _pages.Add(page);
            _owner.PageAdded(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        public void Remove(XtraTabPage page)
        {
            if (page == null || !_pages.Remove(page)) return;
            _owner.PageRemoved(page);
        }

        public void Clear()
        {
            foreach (var page in _pages.ToArray()) Remove(page);
        }

        public bool Contains(XtraTabPage page) => _pages.Contains(page);

        public int IndexOf(XtraTabPage page) => _pages.IndexOf(page);

        public IEnumerator<XtraTabPage> GetEnumerator() => _pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private const int CloseBoxSize = 12;
        private bool _syncing;
        private XtraTabPage _shownPage;
        private XtraTabPage _pendingSelection;
        private EventHandler _closeButtonClick;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            AppearancePage = new PageAppearanceCollection();
            ShowToolTips = true;
        }

        public new XtraTabPageCollection TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>Raised with a <see cref="ClosePageButtonEventArgs"/> when the close box of a tab is clicked.</summary>
        public event EventHandler CloseButtonClick
        {
            add { _closeButtonClick += value; UpdateDrawMode(); }
            remove { _closeButtonClick -= value; UpdateDrawMode(); }
        }

        [Browsable(false)]
        public XtraTabPage SelectedTabPage
        {
            get { return ShownSelectedPage; }
            set
            {
                if (value != null && !base.TabPages.Contains(value))
                {
                    // not (yet) shown in the strip: selected once it is
                    _pendingSelection = value;
                    return;
                }
                _pendingSelection = null;
                base.SelectedTab = value;
                CheckSelection();
            }
        }

        [Browsable(false)]
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        public new BorderStyles BorderStyle { get; set; }

        public BorderStyles BorderStylePage { get; set; }

        public PageAppearanceCollection AppearancePage { get; }

        public class PageAppearanceCollection
        {
            public AppearanceObject Header { get; } = new AppearanceObject();
            public AppearanceObject HeaderActive { get; } = new AppearanceObject();
            public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        }

        /// <summary>
        /// Does nothing in this stub, so layout and selection updates still happen during
        /// initialization, while DevExpress defers them until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void PageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            if (page.PageVisible) ShowPage(page);
        }

        internal void PageRemoved(XtraTabPage page)
        {
            if (page.TabControl == this) page.TabControl = null;
            if (_pendingSelection == page) _pendingSelection = null;
            HidePage(page);
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            if (!TabPages.Contains(page)) return;
            if (page.PageVisible) ShowPage(page);
            else HidePage(page);
        }

        private void ShowPage(XtraTabPage page)
        {
            if (base.TabPages.Contains(page)) return;
            // position among the shown pages = number of shown pages before it in the full order
            int index = 0;
            foreach (var p in TabPages.List)
            {
                if (p == page) break;
                if (base.TabPages.Contains(p)) index++;
            }
            _syncing = true;
            try
            {
                base.TabPages.Insert(index, page);
            }
            finally
            {
                _syncing = false;
            }
            if (_pendingSelection == page)
            {
                _pendingSelection = null;
                base.SelectedTab = page;
            }
            CheckSelection();
        }

        private void HidePage(XtraTabPage page)
        {
            if (!base.TabPages.Contains(page)) return;
            _syncing = true;
            try
            {
                base.TabPages.Remove(page);
            }
            finally
            {
                _syncing = false;
            }
            CheckSelection();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // a page put in through Controls.Add joins the page list as well
            var page = e.Control as XtraTabPage;
            if (!_syncing && page != null && !TabPages.Contains(page))
            {
                TabPages.List.Add(page);
                page.TabControl = this;
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // a page taken out other than through the page list (Controls.Remove, Dispose) leaves it
            var page = e.Control as XtraTabPage;
            if (!_syncing && page != null && TabPages.List.Remove(page))
            {
                if (page.TabControl == this) page.TabControl = null;
                // the strip settles its selection only after this notification
                if (IsHandleCreated) BeginInvoke((MethodInvoker)CheckSelection);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckSelection();
        }

        /// <summary>The selected page of the strip, also while the strip is adjusting its selection.</summary>
        private XtraTabPage ShownSelectedPage
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 && index < base.TabPages.Count ? base.TabPages[index] as XtraTabPage : null;
            }
        }

        private void CheckSelection()
        {
            if (IsDisposed) return;
            var current = ShownSelectedPage;
            if (current == _shownPage) return;
            _shownPage = current;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(current));
            if (DrawMode == TabDrawMode.OwnerDrawFixed) Invalidate();
        }

        private void UpdateDrawMode()
        {
            bool closeBoxes = _closeButtonClick != null;
            DrawMode = closeBoxes ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
            // room for the close box after the caption
            Padding = closeBoxes ? new Point(CloseBoxSize + 6, 3) : new Point(6, 3);
        }

        private bool HasCloseBox(XtraTabPage page)
        {
            return _closeButtonClick != null && page != null && page.ShowCloseButton != DefaultBoolean.False;
        }

        private Rectangle CloseBoxBounds(int index)
        {
            Rectangle tab = GetTabRect(index);
            return new Rectangle(tab.Right - CloseBoxSize - 4, tab.Top + (tab.Height - CloseBoxSize) / 2, CloseBoxSize, CloseBoxSize);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= base.TabPages.Count) return;
            var page = base.TabPages[e.Index] as XtraTabPage;
            Rectangle bounds = e.Bounds;
            var textBounds = new Rectangle(bounds.Left + 4, bounds.Top, bounds.Width - 8, bounds.Height);
            bool closeBox = HasCloseBox(page);
            if (closeBox) textBounds.Width -= CloseBoxSize + 2;
            TextRenderer.DrawText(e.Graphics, base.TabPages[e.Index].Text, Font, textBounds, SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (closeBox)
            {
                Rectangle box = CloseBoxBounds(e.Index);
                using (var pen = new Pen(SystemColors.ControlDarkDark, 1.5f))
                {
                    e.Graphics.DrawLine(pen, box.Left + 3, box.Top + 3, box.Right - 3, box.Bottom - 3);
                    e.Graphics.DrawLine(pen, box.Right - 3, box.Top + 3, box.Left + 3, box.Bottom - 3);
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_closeButtonClick == null) return;
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                var page = base.TabPages[i] as XtraTabPage;
                bool hit = e.Button == MouseButtons.Left ? CloseBoxBounds(i).Contains(e.Location)
                    : e.Button == MouseButtons.Middle && GetTabRect(i).Contains(e.Location);
                if (hit && HasCloseBox(page))
                {
                    _closeButtonClick(this, new ClosePageButtonEventArgs(page));
                    return;
                }
            }
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(IXtraTabPage page)
        {
            Page = page;
        }

        public IXtraTabPage Page { get; }
    }
}
