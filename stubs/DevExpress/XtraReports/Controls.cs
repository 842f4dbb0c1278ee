// Stands in for DevExpress (XtraReports.UI): the report controls (label, line, panel, table, rich text,
// barcode, picture) with their bindings; each control lays itself out and draws itself for the report renderer.
// Own code written from the project's callers (Reports/*.cs). Geometry is in the report's units
// (XtraReport.ReportUnit); ComponentResourceManager.ApplyResources sets Text, Font, LocationFloat, SizeF,
// TextAlignment, ... from a report's .resx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Top-left corner of a report control, in report units.</summary>
    [TypeConverter(typeof(PointFloatConverter))]
    [Serializable]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public override string ToString() { return X.ToString(CultureInfo.InvariantCulture) + ", " + Y.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>Reads "x, y" (invariant culture), so a .resx can hold a PointFloat as text.</summary>
    public class PointFloatConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var s = value as string;
            if (s == null) return base.ConvertFrom(context, culture, value);
            string[] parts = s.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2) throw new FormatException("PointFloat expects \"x, y\": " + s);
            return new PointFloat(float.Parse(parts[0].Trim(), CultureInfo.InvariantCulture), float.Parse(parts[1].Trim(), CultureInfo.InvariantCulture));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PointFloat) return value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public enum LineDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }

    /// <summary>Which of the control's own style values win over the inherited ones (kept, not used for drawing).</summary>
    public class StylePriority
    {
        public StylePriority()
        {
            UseBorders = UseFont = UseTextAlignment = UseBorderWidth = UseBorderColor = UsePadding = UseForeColor = UseBackColor = true;
        }

        public bool UseBorders { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UsePadding { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// Binds a property of a report control (Text, Html, ...) to a data member of the report's current
    /// row (or of the given data source), or to a report parameter.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public XRBinding(Parameters.Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
        public Parameters.Parameter Parameter { get; private set; }
        public XRControl Control { get; internal set; }

        /// <summary>The bound value for the given report row, formatted with FormatString when one is set.</summary>
        internal object GetValue(object row)
        {
            object value;
            if (Parameter != null)
                value = Parameter.Value;
            else
                value = ReportData.GetMemberValue(DataSource != null ? ReportData.Current(DataSource) : row, DataMember);

            if (!string.IsNullOrEmpty(FormatString))
                return string.Format(CultureInfo.CurrentCulture, FormatString, value);
            return value;
        }
    }

    public class XRBindingCollection : IEnumerable<XRBinding>
    {
        private readonly XRControl _owner;
        private readonly List<XRBinding> _items = new List<XRBinding>();

        internal XRBindingCollection(XRControl owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public XRBinding this[int index] { get { return _items[index]; } }

        /// <summary>The binding of the given property, or null.</summary>
        public XRBinding this[string propertyName]
        {
            get { return _items.Find(b => string.Equals(b.PropertyName, propertyName, StringComparison.Ordinal)); }
        }

        public void Add(XRBinding binding)
        {
            XRBinding old = this[binding.PropertyName];
            if (old != null) _items.Remove(old);
            binding.Control = _owner;
            _items.Add(binding);
        }

        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding b in bindings) Add(b);
        }

        public void Clear() { _items.Clear(); }

        public IEnumerator<XRBinding> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class XRControlCollection : IEnumerable<XRControl>
    {
        private readonly XRControl _owner;
        private readonly List<XRControl> _items = new List<XRControl>();

        internal XRControlCollection(XRControl owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public XRControl this[int index] { get { return _items[index]; } }

        public XRControl this[string name]
        {
            get { return _items.Find(c => string.Equals(c.Name, name, StringComparison.Ordinal)); }
        }

        public void Add(XRControl control)
        {
            control.Parent = _owner;
            _items.Add(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls) Add(c);
        }

        public bool Remove(XRControl control)
        {
            if (!_items.Remove(control)) return false;
            control.Parent = null;
            return true;
        }

        public bool Contains(XRControl control) { return _items.Contains(control); }

        public IEnumerator<XRControl> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>Base of every report element: position, size, style, child controls and data bindings.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        private Font _font;
        private string _text = string.Empty;

        public XRControl()
        {
            Visible = true;
            CanGrow = true;
            WordWrap = true;
            BorderWidth = 1F;
            BackColor = Color.Transparent;
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection(this);
            StylePriority = new StylePriority();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>Raised before the control prints; for a band, once for each data row before its bindings take the row's values.</summary>
        public event System.Drawing.Printing.PrintEventHandler BeforePrint;

        internal void OnBeforePrint()
        {
            BeforePrint?.Invoke(this, new System.Drawing.Printing.PrintEventArgs());
        }

        public bool Visible { get; set; }
        public virtual string Text { get { return _text; } set { _text = value ?? string.Empty; } }

        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }

        /// <summary>The control's own font, or the parent's (finally the report's) when none is set.</summary>
        public Font Font
        {
            get { return _font ?? (Parent != null ? Parent.Font : Report != null ? Report.Font : XtraReport.DefaultFont); }
            set { _font = value; }
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        /// <summary>Border width in screen pixels (1/96 inch).</summary>
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; }
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }

        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public StylePriority StylePriority { get; private set; }
        public XRControl Parent { get; internal set; }

        /// <summary>The report the control belongs to (through its band), or null.</summary>
        public virtual XtraReport Report { get { return Parent != null ? Parent.Report : null; } }

        public void BeginInit() { }
        public void EndInit() { }

        // ---- rendering -------------------------------------------------------------------------

        /// <summary>Sets every bound property of this control and its children from the row.</summary>
        internal void ApplyBindings(object row)
        {
            foreach (XRBinding b in DataBindings)
            {
                var prop = GetType().GetProperty(b.PropertyName);
                if (prop == null || !prop.CanWrite) continue;
                object value = b.GetValue(row);
                if (prop.PropertyType == typeof(string))
                    prop.SetValue(this, value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture), null);
                else if (value == null || prop.PropertyType.IsInstanceOfType(value))
                    prop.SetValue(this, value, null);
            }
            foreach (XRControl c in BoundChildren)
                c.ApplyBindings(row);
        }

        /// <summary>Child controls that take part in data binding (a table's rows and a row's cells too).</summary>
        internal virtual IEnumerable<XRControl> BoundChildren { get { return Controls; } }

        internal Color EffectiveForeColor
        {
            get { return !ForeColor.IsEmpty ? ForeColor : Parent != null ? Parent.EffectiveForeColor : Color.Black; }
        }

        /// <summary>Height in report units once the content has grown (CanGrow).</summary>
        internal virtual float GrownHeight(RenderContext ctx)
        {
            float h = HeightF;
            if (CanGrow)
                foreach (XRControl c in Controls)
                    if (c.Visible)
                        h = Math.Max(h, c.TopF + c.GrownHeight(ctx));
            return h;
        }

        /// <summary>Adds the page items of this control and its children; x/y are the parent's origin in inches.</summary>
        internal virtual void Render(RenderContext ctx, float x, float y, List<PageItem> items)
        {
            if (!Visible) return;
            RectangleF r = new RectangleF(x + ctx.Inch(LeftF), y + ctx.Inch(TopF), ctx.Inch(WidthF), ctx.Inch(GrownHeight(ctx)));
            RenderSelf(ctx, r, items);
            RenderChildren(ctx, r, items);
        }

        internal virtual void RenderSelf(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
        }

        internal virtual void RenderChildren(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            foreach (XRControl c in Controls)
                c.Render(ctx, r.X, r.Y, items);
        }

        /// <summary>Background and borders.</summary>
        internal void AddFrame(RectangleF r, List<PageItem> items)
        {
            Color back = BackColor;
            Color border = BorderColor.IsEmpty ? Color.Black : BorderColor;
            BorderSide sides = Borders;
            float width = BorderWidth / 96F;
            if (!back.IsEmpty && back.A > 0)
                items.Add(new PageItem(r, null, c => { using (var b = new SolidBrush(back)) c.G.FillRectangle(b, c.R(r)); }));
            if (sides != BorderSide.None && width > 0 && border.A > 0)
                items.Add(new PageItem(r, null, c =>
                {
                    using (Pen pen = c.Pen(border, width))
                    {
                        if ((sides & BorderSide.Left) != 0) c.Line(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((sides & BorderSide.Top) != 0) c.Line(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((sides & BorderSide.Right) != 0) c.Line(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((sides & BorderSide.Bottom) != 0) c.Line(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
                }));
        }

        internal RectangleF Inner(RectangleF r)
        {
            PaddingInfo p = Padding;
            return new RectangleF(r.X + p.LeftInch, r.Y + p.TopInch,
                Math.Max(0, r.Width - p.LeftInch - p.RightInch), Math.Max(0, r.Height - p.TopInch - p.BottomInch));
        }

        internal StringFormat CreateFormat()
        {
            var f = new StringFormat();
            switch (TextAlignment)
            {
                case TextAlignment.TopCenter: case TextAlignment.MiddleCenter: case TextAlignment.BottomCenter:
                    f.Alignment = StringAlignment.Center; break;
                case TextAlignment.TopRight: case TextAlignment.MiddleRight: case TextAlignment.BottomRight:
                    f.Alignment = StringAlignment.Far; break;
                default: f.Alignment = StringAlignment.Near; break;
            }
            switch (TextAlignment)
            {
                case TextAlignment.MiddleLeft: case TextAlignment.MiddleCenter: case TextAlignment.MiddleRight:
                    f.LineAlignment = StringAlignment.Center; break;
                case TextAlignment.BottomLeft: case TextAlignment.BottomCenter: case TextAlignment.BottomRight:
                    f.LineAlignment = StringAlignment.Far; break;
                default: f.LineAlignment = StringAlignment.Near; break;
            }
            if (!WordWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.FormatFlags |= StringFormatFlags.LineLimit;
            return f;
        }

        /// <summary>The text as it is printed: without line breaks unless Multiline is on.</summary>
        internal string PrintedText(string text)
        {
            text = text ?? string.Empty;
            return Multiline ? text : text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }

        /// <summary>Height in report units the text needs at the control's width.</summary>
        internal float TextHeight(RenderContext ctx, string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            PaddingInfo p = Padding;
            float width = Math.Max(0.01F, ctx.Inch(WidthF) - p.LeftInch - p.RightInch);
            using (StringFormat f = CreateFormat())
                return ctx.Units(ctx.MeasureHeight(text, Font, WordWrap ? width : 100F, f) + p.TopInch + p.BottomInch);
        }

        internal void AddText(RectangleF r, string text, List<PageItem> items)
        {
            if (string.IsNullOrEmpty(text)) return;
            Font font = Font;
            Color color = EffectiveForeColor;
            RectangleF inner = Inner(r);
            StringFormat format = CreateFormat();
            items.Add(new PageItem(r, text, c =>
            {
                using (var b = new SolidBrush(color))
                    c.G.DrawString(text, font, b, c.R(inner), format);
            }));
        }
    }

    /// <summary>Static or bound text.</summary>
    public class XRLabel : XRControl
    {
        internal override float GrownHeight(RenderContext ctx)
        {
            float h = base.GrownHeight(ctx);
            return CanGrow ? Math.Max(h, TextHeight(ctx, PrintedText(Text))) : h;
        }

        internal override void RenderSelf(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
            AddText(r, PrintedText(Text), items);
        }
    }

    /// <summary>A straight line across the control's bounds.</summary>
    public class XRLine : XRControl
    {
        public XRLine()
        {
            LineWidth = 1;
        }

        public LineDirection LineDirection { get; set; }
        /// <summary>Line width in screen pixels (1/96 inch).</summary>
        public int LineWidth { get; set; }

        internal override void RenderSelf(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
            Color color = EffectiveForeColor;
            float width = LineWidth / 96F;
            LineDirection dir = LineDirection;
            items.Add(new PageItem(r, null, c =>
            {
                using (Pen pen = c.Pen(color, width))
                {
                    switch (dir)
                    {
                        case LineDirection.Vertical: c.Line(pen, r.X + r.Width / 2, r.Top, r.X + r.Width / 2, r.Bottom); break;
                        case LineDirection.Slant: c.Line(pen, r.Left, r.Bottom, r.Right, r.Top); break;
                        case LineDirection.BackSlant: c.Line(pen, r.Left, r.Top, r.Right, r.Bottom); break;
                        default: c.Line(pen, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2); break;
                    }
                }
            }));
        }
    }

    /// <summary>A framed container for other controls.</summary>
    public class XRPanel : XRControl
    {
    }

    /// <summary>Rows of cells; row heights and cell widths follow their Weight.</summary>
    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }

        internal override IEnumerable<XRControl> BoundChildren
        {
            get
            {
                foreach (XRControl c in Controls) yield return c;
                foreach (XRTableRow r in Rows) yield return r;
            }
        }

        internal override void RenderChildren(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            double total = 0;
            foreach (XRTableRow row in Rows) total += row.Weight;
            float y = r.Y;
            foreach (XRTableRow row in Rows)
            {
                float h = total > 0 ? (float)(r.Height * row.Weight / total) : r.Height / Math.Max(1, Rows.Count);
                if (row.Visible)
                    row.RenderRow(ctx, new RectangleF(r.X, y, r.Width, h), items);
                y += h;
            }
        }
    }

    public class XRTableRowCollection : IEnumerable<XRTableRow>
    {
        private readonly XRTable _owner;
        private readonly List<XRTableRow> _items = new List<XRTableRow>();

        internal XRTableRowCollection(XRTable owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public XRTableRow this[int index] { get { return _items[index]; } }

        public void Add(XRTableRow row) { row.Parent = _owner; _items.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }

        public IEnumerator<XRTableRow> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Weight = 1;
            Cells = new XRTableCellCollection(this);
        }

        public double Weight { get; set; }
        public XRTableCellCollection Cells { get; private set; }

        internal override IEnumerable<XRControl> BoundChildren
        {
            get
            {
                foreach (XRControl c in Controls) yield return c;
                foreach (XRTableCell cell in Cells) yield return cell;
            }
        }

        internal void RenderRow(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
            double total = 0;
            foreach (XRTableCell cell in Cells) total += cell.Weight;
            float x = r.X;
            foreach (XRTableCell cell in Cells)
            {
                float w = total > 0 ? (float)(r.Width * cell.Weight / total) : r.Width / Math.Max(1, Cells.Count);
                if (cell.Visible)
                {
                    var cr = new RectangleF(x, r.Y, w, r.Height);
                    cell.RenderSelf(ctx, cr, items);
                    cell.RenderChildren(ctx, cr, items);
                }
                x += w;
            }
        }
    }

    public class XRTableCellCollection : IEnumerable<XRTableCell>
    {
        private readonly XRTableRow _owner;
        private readonly List<XRTableCell> _items = new List<XRTableCell>();

        internal XRTableCellCollection(XRTableRow owner) { _owner = owner; }

        public int Count { get { return _items.Count; } }
        public XRTableCell this[int index] { get { return _items[index]; } }

        public void Add(XRTableCell cell) { cell.Parent = _owner; _items.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }

        public IEnumerator<XRTableCell> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>A table cell: text like a label, and child controls placed inside the cell.</summary>
    public class XRTableCell : XRLabel
    {
        public XRTableCell()
        {
            Weight = 1;
        }

        public double Weight { get; set; }
    }

    /// <summary>
    /// Formatted text. The stand-in prints it as plain text: from Html when that is set (tags dropped,
    /// line breaks kept), otherwise from the RTF.
    /// </summary>
    public class XRRichText : XRControl
    {
        private string _rtf;
        private string _html;

        public string Rtf
        {
            get { return _rtf; }
            set { _rtf = value; _html = null; base.Text = RichTextConverter.RtfToPlain(value); }
        }

        public string SerializableRtfString
        {
            get { return Rtf; }
            set { Rtf = value; }
        }

        public string Html
        {
            get { return _html; }
            set { _html = value; _rtf = null; base.Text = RichTextConverter.HtmlToPlain(value); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { _rtf = null; _html = null; base.Text = value; }
        }

        internal override float GrownHeight(RenderContext ctx)
        {
            float h = base.GrownHeight(ctx);
            return CanGrow ? Math.Max(h, TextHeight(ctx, Text)) : h;
        }

        internal override void RenderSelf(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
            AddText(r, Text, items);
        }
    }

    /// <summary>A barcode of its Text in the Symbology; bars of Module width (report units) or fitted to the width (AutoModule).</summary>
    public class XRBarCode : XRControl
    {
        public XRBarCode()
        {
            Symbology = new Code128Generator();
            Module = 2F;
            ShowText = true;
            TextAlignment = TextAlignment.TopCenter;
        }

        public BarCodeGeneratorBase Symbology { get; set; }
        public float Module { get; set; }
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; }

        internal override void RenderSelf(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
            string text = Text ?? string.Empty;
            if (text.Length == 0 || Symbology == null) return;

            float[] widths;
            string shown;
            try
            {
                widths = Symbology.Encode(text);
                shown = Symbology.DisplayText(text);
            }
            catch (ArgumentException ex)
            {
                AddText(r, ex.Message, items);
                return;
            }

            RectangleF inner = Inner(r);
            Font font = Font;
            float textHeight = ShowText ? font.GetHeight(72F) / 72F : 0;
            float total = 0;
            foreach (float w in widths) total += w;
            float module = AutoModule ? inner.Width / total : ctx.Inch(Module);
            float barsWidth = module * total;
            float left = inner.X;
            switch (TextAlignment)
            {
                case TextAlignment.TopCenter: case TextAlignment.MiddleCenter: case TextAlignment.BottomCenter:
                    left += (inner.Width - barsWidth) / 2; break;
                case TextAlignment.TopRight: case TextAlignment.MiddleRight: case TextAlignment.BottomRight:
                    left += inner.Width - barsWidth; break;
            }
            var bars = new RectangleF(left, inner.Y, barsWidth, Math.Max(0, inner.Height - textHeight));
            Color color = EffectiveForeColor;
            items.Add(new PageItem(r, null, c =>
            {
                using (var b = new SolidBrush(color))
                {
                    float x = bars.X;
                    for (int i = 0; i < widths.Length; i++)
                    {
                        float w = widths[i] * module;
                        if (i % 2 == 0) c.G.FillRectangle(b, c.R(new RectangleF(x, bars.Y, w, bars.Height)));
                        x += w;
                    }
                }
            }));
            if (ShowText)
            {
                var tr = new RectangleF(inner.X, bars.Bottom, inner.Width, textHeight);
                var format = new StringFormat { Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                items.Add(new PageItem(tr, shown, c =>
                {
                    using (var b = new SolidBrush(color))
                        c.G.DrawString(shown, font, b, c.R(tr), format);
                }));
            }
        }
    }

    /// <summary>An image, scaled to fit the control's bounds with its proportions kept.</summary>
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        internal override void RenderSelf(RenderContext ctx, RectangleF r, List<PageItem> items)
        {
            AddFrame(r, items);
            Image image = Image;
            if (image == null || image.Width == 0 || image.Height == 0) return;
            RectangleF inner = Inner(r);
            // DevExpress draws the image at its own size by default (Sizing is
            // ImageSizeMode.Normal) and scales it only in the other sizing modes. This stub has no
            // Sizing property, so it always scales the image to fit and centres it inside the
            // padded area.
            float scale = Math.Min(inner.Width / image.Width, inner.Height / image.Height);
            float w = image.Width * scale, h = image.Height * scale;
            var target = new RectangleF(inner.X + (inner.Width - w) / 2, inner.Y + (inner.Height - h) / 2, w, h);
            items.Add(new PageItem(r, null, c => c.G.DrawImage(image, c.R(target))));
        }
    }
}
