// Stand-in for DevExpress (XtraLayout): the layout control. It places each item's control at the item's designer
// position inside its groups, with the item's caption drawn beside it, and draws group frames and tab headers.
// When the control is larger than the design, stretchable rows/columns grow; hidden items (Visibility Never,
// collapsed groups, unselected tab pages) give their space to the others where nothing else covers it; an expanded
// group takes the height its items need and pushes the items below it down.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>Appearance settings of a layout control.</summary>
    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class HiddenItemsCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private int _initCount;
        private bool _inLayout;
        private readonly HashSet<Control> _hiddenByLayout = new HashSet<Control>();
        private readonly List<Tuple<Rectangle, Action>> _hotSpots = new List<Tuple<Rectangle, Action>>();

        public LayoutControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            HiddenItems = new HiddenItemsCollection();
            Appearance = new LayoutAppearanceCollection();
            OptionsCustomizationForm = new OptionsCustomizationForm();
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null) _root.Owner = null;
                _root = value;
                if (_root != null) _root.Owner = this;
                OnItemChanged();
            }
        }

        public HiddenItemsCollection HiddenItems { get; private set; }
        public LayoutAppearanceCollection Appearance { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public object Images { get; set; }
        /// <summary>
        /// In this stub the value is stored but never read, and no customization menu exists. In
        /// DevExpress, when this is true, right-clicking the layout control opens a context menu
        /// for runtime layout customization.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;

        /// <summary>All items of the layout (groups, items, hidden items).</summary>
        public List<BaseLayoutItem> Items
        {
            get
            {
                var all = new List<BaseLayoutItem>();
                if (_root != null) Collect(_root, all);
                foreach (var h in HiddenItems) if (!all.Contains(h)) all.Add(h);
                return all;
            }
        }

        private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> all)
        {
            all.Add(item);
            var g = item as LayoutControlGroup;
            if (g != null) foreach (var i in g.Items) Collect(i, all);
            var t = item as TabbedControlGroup;
            if (t != null) foreach (var p in t.TabPages) Collect(p, all);
        }

        public void BeginInit() { _initCount++; }
        public void EndInit() { if (_initCount > 0) _initCount--; if (_initCount == 0) OnItemChanged(); }

        internal void OnItemChanged()
        {
            if (_initCount > 0 || _inLayout) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            DoLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var edit = e.Control as BaseEdit;
            if (edit != null && Appearance.Control.HasFont && !edit.Properties.Appearance.HasFont) edit.Font = Appearance.Control.Font;
        }

        #region Layout

        private void DoLayout()
        {
            if (_root == null || _initCount > 0 || _inLayout) return;
            _inLayout = true;
            try
            {
                foreach (var h in HiddenItems) ShowItem(h, false);
                var client = ClientSize;
                var design = _root.Size;
                Size target = new Size(Math.Max(client.Width, 1), Math.Max(client.Height, 1));
                if (design.Width <= 0 || design.Height <= 0) design = target;
                var used = LayoutItem(_root, new Rectangle(Point.Empty, design), target, true);
                var min = new Size(used.Width > client.Width + 1 ? used.Width : 0, used.Height > client.Height + 1 ? used.Height : 0);
                if (AutoScrollMinSize != min) AutoScrollMinSize = min;
            }
            finally { _inLayout = false; }
            Invalidate();
        }

        /// <summary>Lays out an item given its design rectangle and its actual size; returns the size it took.</summary>
        private Size LayoutItem(BaseLayoutItem item, Rectangle design, Size actual, bool shown, Point origin = default(Point))
        {
            var bounds = new Rectangle(origin, actual);
            item.ViewBounds = bounds;
            item.ViewShown = shown;
            var g = item as LayoutControlGroup;
            if (g != null) return LayoutGroup(g, design, bounds, shown);
            var t = item as TabbedControlGroup;
            if (t != null) return LayoutTabbed(t, design, bounds, shown);
            ShowItem(item, shown);
            return actual;
        }

        internal static int CaptionHeight(Font f) { return Math.Max(19, f.Height + 6); }
        internal static int TabHeaderHeight(Font f) { return Math.Max(24, f.Height + 10); }

        private Font GroupFont(LayoutControlGroup g) { return g.AppearanceGroup.HasFont ? g.AppearanceGroup.Font : new Font(Font, FontStyle.Bold); }
        private Font TabFont(TabbedControlGroup t) { return t.AppearanceTabPage.Header.HasFont ? t.AppearanceTabPage.Header.Font : Font; }

        /// <summary>Space between a group's edge and its items: left, top, right, bottom.</summary>
        private int[] GroupInsets(LayoutControlGroup g)
        {
            var p = g.Padding;
            if (g.TabbedParent != null && !g.PaddingSet) return new[] { 0, 0, 0, 0 };
            if (g.HasBorders)
            {
                int cap = g.TextVisible ? CaptionHeight(GroupFont(g)) : 0;
                return new[] { p.Left + 3, cap + p.Top + 3, p.Right + 3, p.Bottom + 3 };
            }
            if (g.Parent == null && g.TabbedParent == null || g.EnableIndentsWithoutBorders == DefaultBoolean.True)
                return new[] { p.Left, p.Top, p.Right, p.Bottom };
            return new[] { 0, 0, 0, 0 };
        }

        private int[] TabbedInsets(TabbedControlGroup t)
        {
            var p = t.Padding;
            return new[] { p.Left + 3, TabHeaderHeight(TabFont(t)) + p.Top + 3, p.Right + 3, p.Bottom + 3 };
        }

        private Size LayoutGroup(LayoutControlGroup g, Rectangle design, Rectangle bounds, bool shown)
        {
            var ins = GroupInsets(g);
            bool open = shown && g.Expanded;
            var items = g.Items.ToList();
            var rows = DesignRows(g);
            int bottom = ContentBottom(items, rows);
            var designContent = new Size(Math.Max(0, design.Width - ins[0] - ins[2]), Math.Max(bottom, design.Height - ins[1] - ins[3]));
            var content = new Rectangle(bounds.X + ins[0], bounds.Y + ins[1], Math.Max(0, bounds.Width - ins[0] - ins[2]), Math.Max(0, bounds.Height - ins[1] - ins[3]));

            var xs = new List<Span>(); var ys = new List<Span>();
            foreach (var i in items)
            {
                bool vis = open && IsVisibleSetting(i);
                xs.Add(new Span(i.Location.X, i.Location.X + i.Size.Width, vis, vis && StretchX(i)));
                var ig = i as LayoutControlGroup;
                int top = rows[i].X, h = rows[i].Y;
                if (vis && ig != null && !ig.Expanded)
                {
                    int ch = CollapsedHeight(ig);
                    ys.Add(new Span(top, top + ch, true, false));
                    ys.Add(new Span(top + ch, top + h, false, false));
                }
                else ys.Add(new Span(top, top + h, vis, vis && StretchY(i)));
            }
            var mx = Axis.Build(xs, designContent.Width, content.Width, false);
            var my = Axis.Build(ys, designContent.Height, content.Height, true);
            foreach (var i in items)
            {
                bool vis = open && IsVisibleSetting(i);
                int top = rows[i].X, h = rows[i].Y;
                int x0 = mx.Map(i.Location.X), x1 = mx.Map(i.Location.X + i.Size.Width);
                int y0 = my.Map(top), y1 = my.Map(top + h);
                LayoutItem(i, new Rectangle(i.Location.X, top, i.Size.Width, h), new Size(x1 - x0, y1 - y0), vis, new Point(content.X + x0, content.Y + y0));
            }
            if (!g.Expanded && shown)
                return new Size(bounds.Width, CollapsedHeight(g));
            return new Size(ins[0] + ins[2] + mx.Length, ins[1] + ins[3] + my.Length);
        }

        /// <summary>
        /// Design top and height (X, Y) of each item of a group: an expanded group takes the height its items need,
        /// and the items below it move down by as much as it grew.
        /// </summary>
        private Dictionary<BaseLayoutItem, Point> DesignRows(LayoutControlGroup g)
        {
            var rows = new Dictionary<BaseLayoutItem, Point>();
            foreach (var i in g.Items.OrderBy(x => x.Location.Y))
            {
                int shift = 0;
                foreach (var a in rows)
                    if (a.Key.Location.Y + a.Key.Size.Height <= i.Location.Y) shift = Math.Max(shift, a.Value.X + a.Value.Y - a.Key.Location.Y - a.Key.Size.Height);
                var ig = i as LayoutControlGroup;
                int h = i.Size.Height;
                if (ig != null && ig.Expanded && IsVisibleSetting(ig))
                {
                    var ins = GroupInsets(ig);
                    var inner = DesignRows(ig);
                    h = Math.Max(h, ins[1] + ins[3] + ContentBottom(ig.Items, inner));
                }
                rows[i] = new Point(i.Location.Y + shift, h);
            }
            return rows;
        }

        /// <summary>Design bottom of a group's shown items, from their rows (DesignRows).</summary>
        private int ContentBottom(IEnumerable<BaseLayoutItem> items, Dictionary<BaseLayoutItem, Point> rows)
        {
            return items.Where(IsVisibleSetting).Select(i => rows[i].X + rows[i].Y).DefaultIfEmpty(0).Max();
        }

        private int CollapsedHeight(LayoutControlGroup g)
        {
            return g.HasBorders && g.TextVisible ? CaptionHeight(GroupFont(g)) + 2 : 0;
        }

        private Size LayoutTabbed(TabbedControlGroup t, Rectangle design, Rectangle bounds, bool shown)
        {
            var ins = TabbedInsets(t);
            var content = new Rectangle(bounds.X + ins[0], bounds.Y + ins[1], Math.Max(0, bounds.Width - ins[0] - ins[2]), Math.Max(0, bounds.Height - ins[1] - ins[3]));
            var selected = t.SelectedTabPage;
            foreach (var p in t.TabPages)
                LayoutItem(p, new Rectangle(p.Location, p.Size), content.Size, shown && p == selected && IsVisibleSetting(p), content.Location);
            return bounds.Size;
        }

        private bool IsVisibleSetting(BaseLayoutItem i)
        {
            return i.Visibility != LayoutVisibility.Never && i.Visibility != LayoutVisibility.OnlyInCustomization && !HiddenItems.Contains(i);
        }

        private bool StretchX(BaseLayoutItem i)
        {
            if (i is SimpleSeparator) return i.Size.Width >= i.Size.Height;
            var g = i as LayoutControlGroup;
            if (g != null) { var v = g.Items.Where(IsVisibleSetting).ToList(); return v.Count == 0 || v.Any(StretchX); }
            var t = i as TabbedControlGroup;
            if (t != null) return t.TabPages.Count == 0 || t.TabPages.Any(StretchX);
            if (i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Width > 0) return false;
            return true;
        }

        private bool StretchY(BaseLayoutItem i)
        {
            if (i is SimpleSeparator) return i.Size.Height > i.Size.Width;
            var g = i as LayoutControlGroup;
            if (g != null) { if (!g.Expanded) return false; var v = g.Items.Where(IsVisibleSetting).ToList(); return v.Count > 0 && v.Any(StretchY); }
            var t = i as TabbedControlGroup;
            if (t != null) return t.TabPages.Any(StretchY);
            if (i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Height > 0) return false;
            if (i is SimpleLabelItem) return false;
            var ci = i as LayoutControlItem;
            if (ci != null && ci.Control != null && IsAutoHeight(ci.Control)) return false;
            return true;
        }

        /// <summary>Controls one text line high: they keep their height when the layout grows.</summary>
        private static bool IsAutoHeight(Control c)
        {
            if (c is MemoEdit || c is PictureEdit) return false;
            return c is BaseEdit || c is SimpleButton || c is DropDownButton || c is LabelControl;
        }

        /// <summary>Puts (or hides) the item's control.</summary>
        private void ShowItem(BaseLayoutItem item, bool shown)
        {
            var ci = item as LayoutControlItem;
            if (ci == null || ci.Control == null) return;
            var c = ci.Control;
            bool show = shown && ci.ContentVisible;
            if (!show)
            {
                if (c.Visible) { _hiddenByLayout.Add(c); c.Visible = false; }
                return;
            }
            if (c.Parent != this) Controls.Add(c);
            var r = Deflate(ci.ViewBounds, ci.Padding);
            int tw = TextWidth(ci);
            if (tw > 0)
            {
                int dist = ci.TextToControlDistance >= 0 ? ci.TextToControlDistance : 3;
                switch (ci.TextLocation)
                {
                    case Locations.Top:
                        int th = ci.TextSize.Height > 0 ? ci.TextSize.Height : CaptionFont(ci).Height;
                        r = new Rectangle(r.X, r.Y + th + dist, r.Width, Math.Max(0, r.Height - th - dist)); break;
                    case Locations.Bottom:
                        int bh = ci.TextSize.Height > 0 ? ci.TextSize.Height : CaptionFont(ci).Height;
                        r = new Rectangle(r.X, r.Y, r.Width, Math.Max(0, r.Height - bh - dist)); break;
                    case Locations.Right:
                        r = new Rectangle(r.X, r.Y, Math.Max(0, r.Width - tw - dist), r.Height); break;
                    default:
                        r = new Rectangle(r.X + tw + dist, r.Y, Math.Max(0, r.Width - tw - dist), r.Height); break;
                }
            }
            if (!ci.FillControlToClientArea || (!ci.TrimClientAreaToControl && ci.ControlAlignment != 0 && !(c is BaseEdit)))
                r = Align(new Size(Math.Min(c.Width, r.Width), Math.Min(c.Height, r.Height)), r, ci.ControlAlignment == 0 ? ContentAlignment.TopLeft : ci.ControlAlignment);
            r.Offset(AutoScrollPosition);
            if (c.Bounds != r) c.Bounds = r;
            if (_hiddenByLayout.Remove(c)) c.Visible = true;
        }

        private static Rectangle Align(Size s, Rectangle area, ContentAlignment a)
        {
            int x = area.X, y = area.Y;
            if (a == ContentAlignment.TopCenter || a == ContentAlignment.MiddleCenter || a == ContentAlignment.BottomCenter) x += (area.Width - s.Width) / 2;
            if (a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight) x += area.Width - s.Width;
            if (a == ContentAlignment.MiddleLeft || a == ContentAlignment.MiddleCenter || a == ContentAlignment.MiddleRight) y += (area.Height - s.Height) / 2;
            if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight) y += area.Height - s.Height;
            return new Rectangle(new Point(x, y), s);
        }

        private static Rectangle Deflate(Rectangle r, DevExpress.XtraLayout.Utils.Padding p)
        {
            return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom));
        }

        private int TextWidth(BaseLayoutItem i)
        {
            if (!i.TextVisible || string.IsNullOrEmpty(i.Text)) return 0;
            if (i.TextSize.Width > 0 && i.TextAlignMode != TextAlignModeItem.AutoSize) return i.TextSize.Width;
            return Math.Max(i.TextSize.Width, TextRenderer.MeasureText(CaptionText(i), CaptionFont(i)).Width);
        }

        private Font CaptionFont(BaseLayoutItem i)
        {
            for (BaseLayoutItem cur = i; cur != null; cur = (BaseLayoutItem)cur.Parent ?? cur.TabbedParent)
                if (cur.AppearanceItemCaption.HasFont) return cur.AppearanceItemCaption.Font;
            return Font;
        }

        private Color CaptionColor(BaseLayoutItem i)
        {
            for (BaseLayoutItem cur = i; cur != null; cur = (BaseLayoutItem)cur.Parent ?? cur.TabbedParent)
                if (!cur.AppearanceItemCaption.ForeColor.IsEmpty) return cur.AppearanceItemCaption.ForeColor;
            return ForeColor;
        }

        private static string CaptionText(BaseLayoutItem i)
        {
            var t = i.Text ?? string.Empty;
            return i.AllowHtmlStringInCaption ? System.Text.RegularExpressions.Regex.Replace(t, "<[^>]*>", string.Empty) : t;
        }

        #endregion

        #region Painting and clicks

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _hotSpots.Clear();
            if (_root == null || _initCount > 0) return;
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Paint(e.Graphics, _root);
            e.Graphics.ResetTransform();
        }

        private void Paint(Graphics gr, BaseLayoutItem item)
        {
            if (!item.ViewShown) return;
            var r = item.ViewBounds;
            var g = item as LayoutControlGroup;
            if (g != null)
            {
                if (g.HasBorders && g.TabbedParent == null)
                {
                    // In this stub, group frames, captions, expand buttons and tab headers are
                    // drawn as plain rectangles in fixed system colors. DevExpress instead paints
                    // these elements through its skin and look-and-feel painters.
                    using (var pen = new Pen(SystemColors.ControlDark)) gr.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    if (g.TextVisible)
                    {
                        var f = GroupFont(g);
                        var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight(f) - 1);
                        using (var b = new SolidBrush(SystemColors.ControlLight)) gr.FillRectangle(b, cap);
                        var text = new Rectangle(cap.X + 6, cap.Y, cap.Width - 12, cap.Height);
                        var color = g.AppearanceGroup.ForeColor.IsEmpty ? ForeColor : g.AppearanceGroup.ForeColor;
                        if (g.ExpandButtonVisible)
                        {
                            var btn = g.ExpandButtonLocation == GroupElementLocation.BeforeText
                                ? new Rectangle(cap.X + 4, cap.Y + (cap.Height - 13) / 2, 13, 13)
                                : new Rectangle(cap.Right - 18, cap.Y + (cap.Height - 13) / 2, 13, 13);
                            if (g.ExpandButtonLocation == GroupElementLocation.BeforeText) text = new Rectangle(btn.Right + 6, cap.Y, cap.Right - btn.Right - 12, cap.Height);
                            gr.DrawRectangle(SystemPens.ControlDarkDark, btn);
                            TextRenderer.DrawText(gr, g.Expanded ? "\u2212" : "+", Font, btn, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                            var grp = g;
                            var hot = btn; hot.Offset(AutoScrollPosition);
                            _hotSpots.Add(Tuple.Create(hot, (Action)(() => grp.Expanded = !grp.Expanded)));
                        }
                        TextRenderer.DrawText(gr, CaptionText(g), f, text, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    }
                }
                foreach (var i in g.Items) Paint(gr, i);
                return;
            }
            var t = item as TabbedControlGroup;
            if (t != null) { PaintTabbed(gr, t); return; }
            if (item is SimpleSeparator)
            {
                if (r.Width >= r.Height) gr.DrawLine(SystemPens.ControlDark, r.X, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
                else gr.DrawLine(SystemPens.ControlDark, r.X + r.Width / 2, r.Y, r.X + r.Width / 2, r.Bottom);
                return;
            }
            var ci = item as LayoutControlItem;
            if (ci != null && !ci.ContentVisible) return;
            int tw = TextWidth(item);
            if (tw <= 0) return;
            var pr = Deflate(r, item.Padding);
            Rectangle tr;
            if (item is SimpleLabelItem) tr = pr;
            else switch (item.TextLocation)
            {
                case Locations.Top: tr = new Rectangle(pr.X, pr.Y, pr.Width, item.TextSize.Height > 0 ? item.TextSize.Height : CaptionFont(item).Height); break;
                case Locations.Bottom: { int h = item.TextSize.Height > 0 ? item.TextSize.Height : CaptionFont(item).Height; tr = new Rectangle(pr.X, pr.Bottom - h, pr.Width, h); break; }
                case Locations.Right: tr = new Rectangle(pr.Right - tw, pr.Y, tw, pr.Height); break;
                default: tr = new Rectangle(pr.X, pr.Y, tw, pr.Height); break;
            }
            if (item.Image != null)
            {
                gr.DrawImage(item.Image, tr.X, tr.Y + (tr.Height - item.Image.Height) / 2, item.Image.Width, item.Image.Height);
                int shift = item.Image.Width + item.ImageToTextDistance;
                tr = new Rectangle(tr.X + shift, tr.Y, Math.Max(0, tr.Width - shift), tr.Height);
            }
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding;
            if (item is SimpleLabelItem) flags = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(gr, CaptionText(item), CaptionFont(item), tr, CaptionColor(item), flags);
        }

        private void PaintTabbed(Graphics gr, TabbedControlGroup t)
        {
            var r = t.ViewBounds;
            var f = TabFont(t);
            int hh = TabHeaderHeight(f);
            var body = new Rectangle(r.X, r.Y + hh, r.Width - 1, r.Height - hh - 1);
            using (var pen = new Pen(t.AppearanceGroup.BorderColor.IsEmpty ? SystemColors.ControlDark : t.AppearanceGroup.BorderColor))
            {
                gr.DrawRectangle(pen, body);
                int x = r.X;
                for (int i = 0; i < t.TabPages.Count; i++)
                {
                    var p = t.TabPages[i];
                    if (p.Visibility == LayoutVisibility.Never) continue;
                    int w = TextRenderer.MeasureText(CaptionText(p), f).Width + 16;
                    var tab = new Rectangle(x, r.Y + (i == t.SelectedTabPageIndex ? 0 : 2), w, hh - (i == t.SelectedTabPageIndex ? 0 : 2));
                    using (var b = new SolidBrush(i == t.SelectedTabPageIndex ? SystemColors.Window : SystemColors.ControlLight)) gr.FillRectangle(b, tab);
                    gr.DrawRectangle(pen, tab.X, tab.Y, tab.Width, tab.Height);
                    TextRenderer.DrawText(gr, CaptionText(p), f, tab, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    int index = i;
                    var hot = tab; hot.Offset(AutoScrollPosition);
                    _hotSpots.Add(Tuple.Create(hot, (Action)(() => t.SelectedTabPageIndex = index)));
                    x += w;
                }
            }
            foreach (var p in t.TabPages) Paint(gr, p);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var h in _hotSpots.ToArray())
                if (h.Item1.Contains(e.Location)) { h.Item2(); return; }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (_root == null) return;
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var g in Items.OfType<LayoutControlGroup>())
                if (g.ViewShown && g.ExpandOnDoubleClick && g.HasBorders && g.TextVisible
                    && new Rectangle(g.ViewBounds.X, g.ViewBounds.Y, g.ViewBounds.Width, CaptionHeight(GroupFont(g))).Contains(p))
                { g.Expanded = !g.Expanded; return; }
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        #endregion

        /// <summary>One item's extent on an axis of its group (design coordinates).</summary>
        private struct Span
        {
            public Span(int start, int end, bool visible, bool stretch) { Start = start; End = end; Visible = visible; Stretch = stretch; }
            public int Start, End; public bool Visible, Stretch;
        }

        /// <summary>
        /// Maps design coordinates of one axis of a group onto actual ones: the axis is cut at every item edge; a piece
        /// covered only by hidden items (or, with closeGaps, by no item) shrinks to nothing, pieces covered only by stretchable items share the
        /// extra (or missing) length, the others keep their design length.
        /// </summary>
        private sealed class Axis
        {
            private int[] _edges, _pos;
            public int Length;

            public static Axis Build(List<Span> spans, int designLength, int actualLength, bool closeGaps)
            {
                var edges = new SortedSet<int> { 0, designLength };
                foreach (var s in spans) { edges.Add(Math.Max(0, Math.Min(designLength, s.Start))); edges.Add(Math.Max(0, Math.Min(designLength, s.End))); }
                var e = edges.ToArray();
                int n = e.Length - 1;
                var len = new double[n];
                var stretch = new bool[n];
                double fixedSum = 0, stretchSum = 0;
                for (int k = 0; k < n; k++)
                {
                    int a = e[k], b = e[k + 1];
                    var cover = spans.Where(s => s.Start <= a && s.End >= b && s.End > s.Start).ToList();
                    len[k] = b - a;
                    if ((cover.Count > 0 || closeGaps) && !cover.Any(s => s.Visible)) len[k] = 0;
                    else if (cover.Count > 0 && cover.Where(s => s.Visible).All(s => s.Stretch)) stretch[k] = true;
                    if (stretch[k]) stretchSum += len[k]; else fixedSum += len[k];
                }
                double extra = actualLength - fixedSum - stretchSum;
                if (stretchSum > 0)
                    for (int k = 0; k < n; k++)
                        if (stretch[k]) len[k] = Math.Max(Math.Min(len[k], 20), len[k] + extra * len[k] / stretchSum);
                var ax = new Axis { _edges = e, _pos = new int[e.Length] };
                double acc = 0;
                for (int k = 0; k < e.Length; k++) { ax._pos[k] = (int)Math.Round(acc); if (k < n) acc += len[k]; }
                ax.Length = ax._pos[e.Length - 1];
                return ax;
            }

            public int Map(int x)
            {
                int i = Array.BinarySearch(_edges, x);
                if (i >= 0) return _pos[i];
                i = ~i;
                if (i <= 0) return _pos[0] + (x - _edges[0]);
                if (i >= _edges.Length) return _pos[_edges.Length - 1] + (x - _edges[_edges.Length - 1]);
                return _pos[i - 1] + (x - _edges[i - 1]);
            }
        }
    }
}
