// Stand-in for DevExpress (XtraNavBar): a navigation bar written from the project's callers, as a plain
// WinForms panel that stacks each group's header button and, under the shown group, one link label per item.
// In the navigation-pane style only the active group shows its links; otherwise each expanded group does.
// Paint styles, skins and images are kept but not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType
    {
        OneInGroup,
        OneInControl
    }

    /// <summary>
    /// Only None exists here, and DragDropFlags is stored but never read, so links cannot be
    /// dragged; DevExpress's flags enum also has values that allow dragging and dropping links.
    /// </summary>
    public enum NavBarDragDrop
    {
        None
    }

    /// <summary>
    /// Only Default and ControlContainer exist here, and Default shows links as plain text labels;
    /// DevExpress also has the small and large icon styles (SmallIconsText, LargeIconsText,
    /// SmallIconsList, LargeIconsList), which change how the links are drawn.
    /// </summary>
    public enum NavBarGroupStyle
    {
        Default,
        ControlContainer
    }

    /// <summary>
    /// DevExpress also has other view kinds, such as ExplorerBar and SideBar; here everything that
    /// is not NavigationPane behaves as Default, where a header click toggles its group's Expanded.
    /// </summary>
    public enum NavBarViewKind
    {
        Default,
        NavigationPane
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem : Component
    {
        private string _caption = string.Empty;
        private bool _enabled = true;

        public event NavBarLinkEventHandler LinkClicked;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed(); }
        }

        internal NavBarControl NavBar { get; set; }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        private void Changed()
        {
            NavBar?.UpdateView();
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }

        public NavBarGroup Group { get; internal set; }

        internal LinkLabel Label { get; set; }
    }

    public class NavBarItemCollection : IEnumerable<NavBarItem>
    {
        private readonly NavBarControl _owner;
        private readonly List<NavBarItem> _items = new List<NavBarItem>();

        internal NavBarItemCollection(NavBarControl owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;

        public NavBarItem this[int index] => _items[index];

        public void Add(NavBarItem item)
        {
            if (item == null || _items.Contains(item)) return;
            _items.Add(item);
            item.NavBar = _owner;
        }

        public void AddRange(NavBarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public bool Contains(NavBarItem item) => _items.Contains(item);

        public IEnumerator<NavBarItem> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>
    {
        private readonly NavBarGroup _group;
        private readonly List<NavBarItemLink> _links = new List<NavBarItemLink>();

        internal NavLinkCollection(NavBarGroup group)
        {
            _group = group;
        }

        public int Count => _links.Count;

        public NavBarItemLink this[int index] => _links[index];

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            return link;
        }

        public void Add(NavBarItemLink link)
        {
            link.Group = _group;
            _links.Add(link);
            _group.LinksChanged();
        }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (var link in links) Add(link);
        }

        public int IndexOf(NavBarItemLink link) => _links.IndexOf(link);

        public IEnumerator<NavBarItemLink> GetEnumerator() => _links.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavBarGroup : Component
    {
        private string _caption = string.Empty;
        private bool _visible = true;
        private bool _expanded;
        private int _selectedLinkIndex = -1;
        private NavBarGroupStyle _groupStyle;
        private NavBarGroupControlContainer _controlContainer;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
        }

        /// <summary>Raised when the selected link of the group changes, by a click or from code.</summary>
        public event EventHandler ItemChanged;

        public string Name { get; set; }

        public object Tag { get; set; }

        public NavLinkCollection ItemLinks { get; }

        /// <summary>With <see cref="NavBarGroupStyle.ControlContainer"/> the group shows its ControlContainer instead of links.</summary>
        public NavBarGroupStyle GroupStyle
        {
            get { return _groupStyle; }
            set { _groupStyle = value; NavBar?.UpdateView(); }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return _controlContainer; }
            set { _controlContainer = value; NavBar?.UpdateView(); }
        }

        /// <summary>Height of the shown control container.</summary>
        public int GroupClientHeight { get; set; }

        internal Control ShownContainer => GroupStyle == NavBarGroupStyle.ControlContainer ? ControlContainer : null;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; NavBar?.UpdateView(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; NavBar?.UpdateView(); }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; NavBar?.UpdateView(); }
        }

        public int SelectedLinkIndex
        {
            get { return _selectedLinkIndex; }
            set
            {
                if (value < -1) value = -1;
                if (_selectedLinkIndex == value) return;
                _selectedLinkIndex = value;
                if (value >= 0 && value < ItemLinks.Count) NavBar?.LinkSelected(this);
                NavBar?.UpdateView();
                ItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal NavBarControl NavBar { get; set; }

        internal Button Header { get; set; }

        internal void LinksChanged()
        {
            if (NavBar == null) return;
            foreach (var link in ItemLinks) NavBar.Items.Add(link.Item);
            NavBar.UpdateView();
        }
    }

    public class NavBarGroupCollection : IEnumerable<NavBarGroup>
    {
        private readonly NavBarControl _owner;
        private readonly List<NavBarGroup> _groups = new List<NavBarGroup>();

        internal NavBarGroupCollection(NavBarControl owner)
        {
            _owner = owner;
        }

        public int Count => _groups.Count;

        public NavBarGroup this[int index] => _groups[index];

        public void Add(NavBarGroup group)
        {
            if (group == null || _groups.Contains(group)) return;
            _groups.Add(group);
            group.NavBar = _owner;
            group.LinksChanged();
            _owner.UpdateView();
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (var group in groups) Add(group);
        }

        public bool Contains(NavBarGroup group) => _groups.Contains(group);

        public IEnumerator<NavBarGroup> GetEnumerator() => _groups.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 26;
        private const int LinkHeight = 22;
        private const int LinkIndent = 16;
        private NavBarGroup _activeGroup;
        private NavBarItemLink _lastSelected;
        private bool _initializing;
        private BorderStyles _borderStyle;
        private NavBarViewKind _paintStyleKind;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            OptionsNavPane = new NavPaneOptions();
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavBarGroupCollection Groups { get; }

        public NavBarItemCollection Items { get; }

        public NavPaneOptions OptionsNavPane { get; }

        /// <summary>
        /// ExpandedWidth and ShowOverflowPanel are stored but never read here, so the pane neither
        /// collapses nor shows an overflow panel of group buttons as it does in DevExpress.
        /// </summary>
        public class NavPaneOptions
        {
            public int ExpandedWidth { get; set; }
            public bool ShowOverflowPanel { get; set; }
        }

        public NavBarGroup ActiveGroup
        {
            get { return _activeGroup; }
            set { _activeGroup = value; UpdateView(); }
        }

        public NavBarViewKind PaintStyleKind
        {
            get { return _paintStyleKind; }
            set { _paintStyleKind = value; UpdateView(); }
        }

        public LinkSelectionModeType LinkSelectionMode { get; set; }

        public NavBarDragDrop DragDropFlags { get; set; }

        public bool StoreDefaultPaintStyleName { get; set; }

        public object SmallImages { get; set; }

        public object LargeImages { get; set; }

        public BaseViewInfoRegistrator View { get; set; }

        /// <summary>
        /// Every value except NoBorder becomes the same FixedSingle WinForms border, whereas
        /// DevExpress paints the different border styles (flat, 3D, skinned) in their own ways.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            UpdateView();
        }

        internal void LinkSelected(NavBarGroup group)
        {
            _lastSelected = group.ItemLinks[group.SelectedLinkIndex];
        }

        private bool ShowsLinks(NavBarGroup group)
        {
            if (PaintStyleKind != NavBarViewKind.NavigationPane) return group.Expanded;
            var active = _activeGroup != null && _activeGroup.Visible && Groups.Contains(_activeGroup) ? _activeGroup : null;
            if (active == null)
            {
                foreach (var g in Groups)
                {
                    if (g.Visible) { active = g; break; }
                }
            }
            return group == active;
        }

        private bool IsHighlighted(NavBarGroup group, int index)
        {
            if (index != group.SelectedLinkIndex) return false;
            return LinkSelectionMode != LinkSelectionModeType.OneInControl || _lastSelected == null || _lastSelected == group.ItemLinks[index];
        }

        /// <summary>Brings the header buttons, link labels and shown control containers in line with the groups, links and items.</summary>
        internal void UpdateView()
        {
            if (_initializing || IsDisposed) return;
            SuspendLayout();
            var wanted = new List<Control>();
            foreach (var group in Groups)
            {
                if (group.Header == null)
                {
                    var header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Tag = group };
                    header.Font = new Font(Font, FontStyle.Bold);
                    header.Click += OnHeaderClick;
                    group.Header = header;
                }
                group.Header.Text = group.Caption;
                group.Header.Visible = group.Visible;
                wanted.Add(group.Header);
                bool shown = group.Visible && ShowsLinks(group);
                Control container = group.ShownContainer;
                if (container != null)
                {
                    container.Visible = shown;
                    wanted.Add(container);
                }
                for (int i = 0; i < group.ItemLinks.Count; i++)
                {
                    var link = group.ItemLinks[i];
                    if (link.Label == null)
                    {
                        var label = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Tag = link };
                        label.LinkBehavior = LinkBehavior.HoverUnderline;
                        label.LinkClicked += OnLinkLabelClicked;
                        link.Label = label;
                    }
                    link.Label.Text = link.Item.Caption;
                    link.Label.Enabled = link.Item.Enabled;
                    link.Label.Visible = shown && container == null;
                    link.Label.BackColor = IsHighlighted(group, i) ? SystemColors.GradientInactiveCaption : Color.Transparent;
                    wanted.Add(link.Label);
                }
            }
            // own headers and labels of groups or links that are gone leave; other children (containers) stay
            foreach (Control c in new ArrayList(Controls))
            {
                if (!wanted.Contains(c) && (c.Tag is NavBarGroup || c.Tag is NavBarItemLink)) Controls.Remove(c);
                else if (!wanted.Contains(c)) c.Visible = false;
            }
            foreach (var c in wanted)
            {
                if (!Controls.Contains(c)) Controls.Add(c);
            }
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Headers always stack in group order here, each followed by its own container or links,
        /// even in the navigation-pane style; DevExpress's navigation pane instead shows the active
        /// group's content above a stack of group buttons at the bottom.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = AutoScrollPosition.Y;
            int width = ClientSize.Width;
            foreach (var group in Groups)
            {
                if (group.Header == null || !group.Header.Visible) continue;
                group.Header.SetBounds(0, y, width, HeaderHeight);
                y += HeaderHeight;
                Control container = group.ShownContainer;
                if (container != null && container.Visible)
                {
                    int height = group.GroupClientHeight > 0 ? group.GroupClientHeight : container.Height;
                    container.SetBounds(0, y, width, height);
                    y += height;
                }
                foreach (var link in group.ItemLinks)
                {
                    if (link.Label == null || !link.Label.Visible) continue;
                    link.Label.SetBounds(LinkIndent, y, Math.Max(width - LinkIndent, 0), LinkHeight);
                    y += LinkHeight;
                }
            }
        }

        private void OnHeaderClick(object sender, EventArgs e)
        {
            var group = (NavBarGroup)((Control)sender).Tag;
            if (PaintStyleKind == NavBarViewKind.NavigationPane) ActiveGroup = group;
            else group.Expanded = !group.Expanded;
        }

        private void OnLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var link = (NavBarItemLink)((Control)sender).Tag;
            if (!link.Item.Enabled || link.Group == null) return;
            _lastSelected = link;
            link.Group.SelectedLinkIndex = link.Group.ItemLinks.IndexOf(link);
            UpdateView();
            link.Item.RaiseLinkClicked(link);
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Chooses the look of a navigation bar; the stand-in draws one look only.</summary>
    public class BaseViewInfoRegistrator
    {
    }

    public class StandardSkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; }
    }
}
