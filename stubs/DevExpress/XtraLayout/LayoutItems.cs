// Stand-in for DevExpress (XtraLayout): layout items and groups. Each item keeps its designer Location/Size inside
// its group; LayoutControl turns these into control positions (see LayoutControl.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType { Vertical, Horizontal }
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroup }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        private DevExpress.XtraLayout.Utils.Padding? _padding;
        private string _text = string.Empty;

        public BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            TextVisible = true;
            TextToControlDistance = -1;
            AllowHotTrack = true;
            AllowHide = true;
        }

        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Setting Location, Size, TextVisible or the size constraints here only stores the value
        /// and does not call Changed, so the owner is not told to lay out again until some other
        /// change arrives; in DevExpress these setters update the layout at once.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool TextVisible { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHide { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public Image Image { get; set; }
        public int ImageToTextDistance { get; set; }
        public ContentAlignment ImageAlignment { get; set; }

        public DevExpress.XtraLayout.Utils.Padding Padding
        {
            get { return _padding ?? DefaultPadding; }
            set { _padding = value; Changed(); }
        }
        internal bool PaddingSet { get { return _padding.HasValue; } }
        internal virtual DevExpress.XtraLayout.Utils.Padding DefaultPadding { get { return new DevExpress.XtraLayout.Utils.Padding(2); } }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Changed(); }
        }

        /// <summary>The group holding the item (null for a root or a hidden item).</summary>
        public LayoutControlGroup Parent { get; internal set; }
        internal TabbedControlGroup TabbedParent { get; set; }

        /// <summary>The layout control the item belongs to.</summary>
        public LayoutControl Owner
        {
            get
            {
                if (_owner != null) return _owner;
                if (Parent != null) return Parent.Owner;
                if (TabbedParent != null) return TabbedParent.Owner;
                return null;
            }
            internal set { _owner = value; }
        }
        private LayoutControl _owner;

        /// <summary>Where the item was put by the last layout, in the layout control's scrolled-away coordinates.</summary>
        internal Rectangle ViewBounds { get; set; }
        internal bool ViewShown { get; set; }

        public void BeginInit() { }
        public void EndInit() { Changed(); }

        internal void Changed()
        {
            var o = Owner;
            if (o != null) o.OnItemChanged();
        }

        public override string ToString() { return Name ?? Text; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        private bool _contentVisible = true;

        public LayoutControlItem() { TrimClientAreaToControl = true; FillControlToClientArea = true; }

        public Control Control
        {
            get { return _control; }
            set { _control = value; Changed(); }
        }
        public bool ContentVisible { get { return _contentVisible; } set { _contentVisible = value; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; }
        public bool FillControlToClientArea { get; set; }
        public int BestFitWeight { get; set; } = 100;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class SimpleLabelItem : EmptySpaceItem
    {
        public SimpleLabelItem() { TextVisible = true; }
        public ContentAlignment ControlAlignment { get; set; }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
        internal override DevExpress.XtraLayout.Utils.Padding DefaultPadding { get { return new DevExpress.XtraLayout.Utils.Padding(0); } }
    }

    /// <summary>Appearance of a tab page (headers, client area).</summary>
    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class LayoutGroupItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { _group = group; }

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            if (item.Parent != null && item.Parent != _group) item.Parent.Items.Remove(item);
            base.InsertItem(index, item);
            item.Parent = _group;
            _group.Changed();
        }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            if (item.Parent == _group) item.Parent = null;
            _group.Changed();
        }
        protected override void SetItem(int index, BaseLayoutItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems()
        {
            foreach (var i in this) if (i.Parent == _group) i.Parent = null;
            base.ClearItems();
            _group.Changed();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool _expanded = true, _groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            AppearanceGroup = new AppearanceObject();
            AppearanceTabPage = new TabPageAppearance();
            EnableIndentsWithoutBorders = DefaultBoolean.Default;
        }

        public LayoutGroupItemCollection Items { get; private set; }
        public AppearanceObject AppearanceGroup { get; private set; }
        public TabPageAppearance AppearanceTabPage { get; private set; }
        public bool Expanded { get { return _expanded; } set { _expanded = value; Changed(); } }
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public bool GroupBordersVisible { get { return _groupBordersVisible; } set { _groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public LayoutType DefaultLayoutType { get; set; }

        internal bool HasBorders { get { return GroupBordersVisible && (Parent != null || TabbedParent != null || TextVisible); } }

        internal override DevExpress.XtraLayout.Utils.Padding DefaultPadding
        {
            get
            {
                if (TabbedParent != null) return new DevExpress.XtraLayout.Utils.Padding(9);
                if (HasBorders) return new DevExpress.XtraLayout.Utils.Padding(9);
                return new DevExpress.XtraLayout.Utils.Padding(Parent == null ? 10 : 0);
            }
        }
    }

    public class TabbedGroupPageCollection : System.Collections.ObjectModel.Collection<LayoutControlGroup>
    {
        private readonly TabbedControlGroup _owner;
        internal TabbedGroupPageCollection(TabbedControlGroup owner) { _owner = owner; }

        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages.OfType<LayoutControlGroup>()) Add(p); }

        protected override void InsertItem(int index, LayoutControlGroup item)
        {
            base.InsertItem(index, item);
            item.TabbedParent = _owner;
            item.Parent = null;
            _owner.Changed();
        }
        protected override void RemoveItem(int index)
        {
            var p = this[index];
            base.RemoveItem(index);
            if (p.TabbedParent == _owner) p.TabbedParent = null;
            _owner.Changed();
        }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        private int _selectedIndex;

        public TabbedControlGroup()
        {
            TabPages = new TabbedGroupPageCollection(this);
            AppearanceGroup = new AppearanceObject();
            AppearanceTabPage = new TabPageAppearance();
            TextVisible = false;
        }

        public TabbedGroupPageCollection TabPages { get; private set; }
        public AppearanceObject AppearanceGroup { get; private set; }
        public TabPageAppearance AppearanceTabPage { get; private set; }
        public DefaultBoolean MultiLine { get; set; }

        public int SelectedTabPageIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                Changed();
            }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { return _selectedIndex >= 0 && _selectedIndex < TabPages.Count ? TabPages[_selectedIndex] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }

        internal override DevExpress.XtraLayout.Utils.Padding DefaultPadding { get { return new DevExpress.XtraLayout.Utils.Padding(0); } }
    }

}
