// Stand-in for DevExpress (XtraBars): bar manager, bars, bar items and popup menus, written from the project's
// callers on WinForms tool strips. Each Bar becomes a ToolStrip inside its bar dock control (a standalone one or the
// top/bottom/left/right one of its manager); a PopupMenu is a ContextMenuStrip. A bar item may be shown by several
// links (tool strip items); its Caption, Glyph, Enabled, Visibility, Checked/Down and EditValue reach all of them.
// BarEditItem hosts an editor made from its repository item. Appearance and bar options are kept but not drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum CheckBoxVisibility
    {
        None,
        AfterText
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>One place of an item on a bar or menu; BeginGroup puts a separator before it.</summary>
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

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links) Add(link);
        }

        /// <summary>Fills a tool strip item collection with one link per entry.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (var info in this)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(info.Item.CreateLink(inMenu));
            }
        }
    }

    public abstract class BarItem : Component
    {
        private string _caption = string.Empty;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private Image _glyph;
        private BarItemPaintStyle _paintStyle;
        private SuperToolTip _superTip;
        private readonly List<ToolStripItem> _links = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public BarManager Manager { get; internal set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; UpdateLinks(); }
        }

        public virtual bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; UpdateLinks(); }
        }

        public Image Glyph
        {
            get { return _glyph; }
            set { _glyph = value; UpdateLinks(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return _paintStyle; }
            set { _paintStyle = value; UpdateLinks(); }
        }

        /// <summary>Shown as the links' plain tooltip.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set
            {
                if (_superTip != null) _superTip.Changed -= SuperTipChanged;
                _superTip = value;
                if (_superTip != null) _superTip.Changed += SuperTipChanged;
                UpdateLinks();
            }
        }

        private void SuperTipChanged(object sender, EventArgs e)
        {
            UpdateLinks();
        }

        internal IEnumerable<ToolStripItem> Links => _links;

        /// <summary>Makes a new tool strip item showing this bar item (a menu entry when inMenu).</summary>
        internal ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = CreateLinkItem(inMenu);
            link.Tag = this;
            _links.Add(link);
            link.Disposed += (s, e) => _links.Remove(link);
            UpdateLink(link);
            return link;
        }

        internal abstract ToolStripItem CreateLinkItem(bool inMenu);

        internal virtual void UpdateLink(ToolStripItem link)
        {
            bool inMenu = link is ToolStripMenuItem;
            link.Text = Caption;
            link.Enabled = Enabled;
            link.Available = Visibility != BarItemVisibility.Never;
            link.Image = Glyph;
            link.ToolTipText = _superTip?.PlainText ?? string.Empty;
            if (Glyph == null) link.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (inMenu || PaintStyle == BarItemPaintStyle.CaptionGlyph) link.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else link.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }

        protected void UpdateLinks()
        {
            foreach (var link in _links.ToArray()) UpdateLink(link);
        }

        /// <summary>A link was clicked by the user.</summary>
        internal virtual void OnLinkClicked()
        {
            RaiseItemClick();
        }

        protected void RaiseItemClick()
        {
            var e = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var link in _links.ToArray()) link.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;

        /// <summary>Shown pressed (checked) while true.</summary>
        public bool Down
        {
            get { return _down; }
            set { _down = value; UpdateLinks(); }
        }

        /// <summary>A popup (PopupControlContainer or PopupMenu) belonging to the button; kept for the item's click handler.</summary>
        public Control DropDownControl { get; set; }

        internal override ToolStripItem CreateLinkItem(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += (s, e) => OnLinkClicked();
            return link;
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripButton button) button.Checked = Down;
            else if (link is ToolStripMenuItem menuItem) menuItem.Checked = Down;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        /// <summary>Raised whenever Checked changes, by a click or from code.</summary>
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        /// <summary>False keeps the menu open after the item is clicked.</summary>
        public bool CloseSubMenuOnClick { get; set; } = true;

        /// <summary>
        /// Kept only. Links show the checked state as a pressed button or a menu check mark, with
        /// none of the check box after the text that DevExpress draws.
        /// </summary>
        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        internal override ToolStripItem CreateLinkItem(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += (s, e) => OnLinkClicked();
            return link;
        }

        internal override void OnLinkClicked()
        {
            Checked = !Checked;
            RaiseItemClick();
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripButton button) button.Checked = Checked;
            else if (link is ToolStripMenuItem menuItem) menuItem.Checked = Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateLinkItem(bool inMenu)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>A drop-down entry; the project only declares it.</summary>
    public class BarSubItem : BarItem
    {
        /// <summary>
        /// The drop-down gets no entries here, whereas a DevExpress BarSubItem holds its own links
        /// and opens them as a submenu.
        /// </summary>
        internal override ToolStripItem CreateLinkItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
        }
    }

    public class BarEditItem : BarItem
    {
        private object _editValue;
        private RepositoryItem _edit;
        private int _width = 100;
        private bool _updating;

        /// <summary>Raised whenever EditValue changes, by the user or from code.</summary>
        public event EventHandler EditValueChanged;

        /// <summary>The repository item the item's editor is made from.</summary>
        public RepositoryItem Edit
        {
            get { return _edit; }
            set { _edit = value; UpdateLinks(); }
        }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (BaseEdit.SameValue(_editValue, value)) return;
                _editValue = value;
                UpdateLinks();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The editor's width.</summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; UpdateLinks(); }
        }

        internal override ToolStripItem CreateLinkItem(bool inMenu)
        {
            return new ToolStripControlHost(new EditHost(this, inMenu));
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            link.Enabled = Enabled;
            link.Available = Visibility != BarItemVisibility.Never;
            link.ToolTipText = SuperTip?.PlainText ?? string.Empty;
            var host = (link as ToolStripControlHost)?.Control as EditHost;
            if (host == null) return;
            _updating = true;
            try
            {
                host.UpdateFromItem();
            }
            finally
            {
                _updating = false;
            }
            link.Size = host.Size;
            // Mono leaves the hosted control on screen when its item is hidden
            host.Visible = link.Available;
        }

        private void EditorValueChanged(BaseEdit editor)
        {
            if (!_updating) EditValue = editor.EditValue;
        }

        /// <summary>Caption and editor of one link.</summary>
        private class EditHost : Panel
        {
            private readonly BarEditItem _item;
            private readonly bool _inMenu;
            private readonly Label _caption;
            private BaseEdit _editor;
            private RepositoryItem _editorSource;

            public EditHost(BarEditItem item, bool inMenu)
            {
                _item = item;
                _inMenu = inMenu;
                _caption = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
                Controls.Add(_caption);
                // the host keeps the bar's colour: under Mono a transparent caption on a transparent host shows the
                // bar's other items, wrongly offset, through it
            }

            public void UpdateFromItem()
            {
                if (_editorSource != _item.Edit || _editor == null)
                {
                    if (_editor != null)
                    {
                        Controls.Remove(_editor);
                        _editor.Dispose();
                        _editor = null;
                    }
                    _editorSource = _item.Edit;
                    if (_editorSource != null)
                    {
                        _editor = _editorSource.CreateEditor();
                        _editor.EditValueChanged += (s, e) => _item.EditorValueChanged(_editor);
                        Controls.Add(_editor);
                    }
                }
                _caption.Text = _item.Caption;
                // read back, Visible is false until the bar is on screen
                bool caption = _item.Caption.Length > 0 && (_inMenu || _item.PaintStyle == BarItemPaintStyle.CaptionGlyph);
                _caption.Visible = caption;
                int x = 0;
                int height = caption ? _caption.PreferredHeight : 0;
                if (caption) x = _caption.PreferredWidth + 4;
                if (_editor != null)
                {
                    _editor.EditValue = _item.EditValue;
                    _editor.Width = _item.Width;
                    _editor.Location = new Point(x, 0);
                    x += _editor.Width;
                    height = Math.Max(height, _editor.Height);
                }
                if (caption) _caption.Location = new Point(0, (height - _caption.PreferredHeight) / 2);
                Size = new Size(Math.Max(x, 1), Math.Max(height, 1));
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = _manager;
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars) Add(bar);
        }

        protected override void InsertItem(int index, Bar bar)
        {
            base.InsertItem(index, bar);
            bar.Manager = _manager;
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControls(BarManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl control)
        {
            base.InsertItem(index, control);
            control.Manager = _manager;
        }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            BarAppearance = new BarAppearances();
            OptionsBar = new BarOptions();
            DockStyle = BarDockStyle.Top;
        }

        public class BarAppearances
        {
            public AppearanceObject Normal { get; } = new AppearanceObject();
            public AppearanceObject Hovered { get; } = new AppearanceObject();
            public AppearanceObject Pressed { get; } = new AppearanceObject();
        }

        public class BarOptions
        {
            public bool AllowQuickCustomization { get; set; }
            public bool DisableClose { get; set; }
            public bool DisableCustomization { get; set; }
            public bool DrawDragBorder { get; set; }
            public bool UseWholeRow { get; set; }
        }

        public BarManager Manager { get; internal set; }

        public string BarName { get; set; }

        public string Text { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public Point FloatLocation { get; set; }

        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        public LinksInfo LinksPersistInfo { get; }

        public BarAppearances BarAppearance { get; }

        public BarOptions OptionsBar { get; }

        internal ToolStrip ToolStrip { get; private set; }

        /// <summary>Makes the bar's tool strip and puts it in its dock control.</summary>
        internal void Build()
        {
            // The tool strip is built once. Links added to LinksPersistInfo, or a changed
            // DockStyle, after this point are not shown, unlike DevExpress, which keeps a bar in
            // step with its links. DockRow, DockCol and FloatLocation are never read here.
            if (ToolStrip != null) return;
            BarDockControl target = DockStyle == BarDockStyle.Standalone ? StandaloneBarDockControl : Manager?.FindDockControl(DockStyle);
            if (target == null) return;
            bool vertical = DockStyle == BarDockStyle.Left || DockStyle == BarDockStyle.Right;
            ToolStrip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                Text = Text,
                Name = BarName,
                // a row that cannot hold all items goes on in the next one (Mono's overflow draws them over the first ones)
                LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.Flow,
                Stretch = OptionsBar.UseWholeRow
            };
            LinksPersistInfo.Fill(ToolStrip.Items, false);
            target.HostBar(ToolStrip, vertical);
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private int _initCount;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
            RepositoryItems = new RepositoryItemCollection();
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>Raised after the ItemClick of any of the manager's items.</summary>
        public event ItemClickEventHandler ItemClick;

        public Control Form { get; set; }

        public Bars Bars { get; }

        public BarItems Items { get; }

        public BarDockControls DockControls { get; }

        public RepositoryItemCollection RepositoryItems { get; }

        public Bar MainMenu { get; set; }

        /// <summary>Placed by its DockStyle like the other bars.</summary>
        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount == 0) BuildBars();
        }

        internal void BuildBars()
        {
            if (_initCount > 0) return;
            foreach (var bar in Bars) bar.Build();
        }

        internal BarDockControl FindDockControl(BarDockStyle style)
        {
            // BarDockStyle.None falls through to the top dock control, so a floating bar is docked
            // at the top instead of floating as it does in DevExpress.
            DockStyle dock = style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right
                : style == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            foreach (var control in DockControls)
            {
                if (!(control is StandaloneBarDockControl) && control.Dock == dock) return control;
            }
            return null;
        }

        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }
    }

    /// <summary>A strip along a side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            TabStop = false;
        }

        internal BarManager Manager { get; set; }

        internal void HostBar(ToolStrip strip, bool vertical)
        {
            strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            strip.SizeChanged += (s, e) => FitBars();
            Controls.Add(strip);
            FitBars();
        }

        /// <summary>Grows or shrinks to the bars it holds.</summary>
        private void FitBars()
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int extent = 0;
            foreach (Control c in Controls)
            {
                if (c is ToolStrip strip) extent += vertical ? strip.Width : strip.Height;
            }
            if (vertical) Width = extent;
            else Height = extent;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // bars of a manager that was never initialized through ISupportInitialize
            Manager?.BuildBars();
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }

    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        private bool _built;
        private BarItem _clickedItem;

        public PopupMenu()
        {
            LinksPersistInfo = new LinksInfo();
        }

        /// <summary>Raised before the menu opens; cancel to keep it closed.</summary>
        public event CancelEventHandler BeforePopup;

        public LinksInfo LinksPersistInfo { get; }

        public BarManager Manager { get; set; }

        public string MenuCaption { get; set; }

        public bool ShowCaption { get; set; }

        public int MinWidth { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            // Entries are made only on the first opening, so links added to LinksPersistInfo later
            // never appear, whereas a DevExpress PopupMenu shows its current links each time it
            // opens.
            if (!_built)
            {
                _built = true;
                if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
                {
                    Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(Font, FontStyle.Bold) });
                    Items.Add(new ToolStripSeparator());
                }
                LinksPersistInfo.Fill(Items, true);
                // an empty strip is opened cancelled; it has its links now
                if (Items.Count > 0) e.Cancel = false;
            }
            MinimumSize = new Size(MinWidth, 0);
            base.OnOpening(e);
            BeforePopup?.Invoke(this, e);
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            _clickedItem = e.ClickedItem?.Tag as BarItem;
            base.OnItemClicked(e);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            // a check item with CloseSubMenuOnClick = false, or a click into a hosted editor, keeps the menu open
            // (Mono asks before raising ItemClicked, so the item under the mouse counts as the clicked one)
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                BarItem clicked = _clickedItem;
                if (clicked == null)
                {
                    foreach (ToolStripItem item in Items)
                    {
                        if (item.Selected) clicked = item.Tag as BarItem;
                    }
                }
                if (clicked is BarEditItem || (clicked as BarCheckItem)?.CloseSubMenuOnClick == false) e.Cancel = true;
            }
            _clickedItem = null;
            base.OnClosing(e);
        }
    }

    /// <summary>A panel shown as a drop-down popup.</summary>
    public class PopupControlContainer : Panel
    {
        private ToolStripDropDown _dropDown;

        /// <summary>
        /// ShowCloseButton, ShowSizeGrip and AllowTouchScroll are only kept. The popup shows no
        /// close button or size grip, unlike DevExpress.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public bool ShowSizeGrip { get; set; }

        public bool AllowTouchScroll { get; set; }

        /// <summary>Shows the popup at a point given in client coordinates of the manager's form.</summary>
        public void ShowPopup(BarManager manager, Point location)
        {
            Control form = manager?.Form?.FindForm() ?? manager?.Form;
            Point screen = form != null ? form.PointToScreen(location) : location;
            if (_dropDown == null)
            {
                _dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = true };
                _dropDown.Items.Add(new ToolStripControlHost(this) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = Size });
            }
            ((ToolStripControlHost)_dropDown.Items[0]).Size = Size;
            _dropDown.Show(screen);
        }
    }

    public class BarAndDockingController : Component
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container) : this()
        {
            container?.Add(this);
        }
    }
}
