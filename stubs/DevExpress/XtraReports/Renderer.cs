// Stands in for DevExpress (XtraReports): the page layout of a report (detail band per data row, multi-column,
// page breaks, margin bands on every page) and the helpers it needs (data access, RTF/HTML to plain text).
// Own code; internal to the stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One drawing step of a page; Text is what it prints, if anything.</summary>
    internal sealed class PageItem
    {
        public PageItem(RectangleF bounds, string text, Action<PageCanvas> draw)
        {
            Bounds = bounds; Text = text; Draw = draw;
        }

        public RectangleF Bounds { get; private set; }
        public string Text { get; private set; }
        public Action<PageCanvas> Draw { get; private set; }
    }

    /// <summary>
    /// A Graphics to draw a page on, in its own page unit (pixels of a bitmap, 1/100 inch of a printer): page
    /// positions, given in inches, are scaled by hand so that fonts keep their point size.
    /// </summary>
    internal sealed class PageCanvas
    {
        public PageCanvas(Graphics graphics, float unitsPerInch)
        {
            G = graphics;
            K = unitsPerInch;
        }

        public Graphics G { get; private set; }
        public float K { get; private set; }

        public RectangleF R(RectangleF inches) { return new RectangleF(inches.X * K, inches.Y * K, inches.Width * K, inches.Height * K); }

        public Pen Pen(Color color, float widthInches) { return new Pen(color, widthInches * K); }

        public void Line(Pen pen, float x1, float y1, float x2, float y2) { G.DrawLine(pen, x1 * K, y1 * K, x2 * K, y2 * K); }
    }

    internal sealed class RenderedPage
    {
        public readonly List<PageItem> Items = new List<PageItem>();
        public object FirstRow;
        public bool HasDetail;
    }

    /// <summary>Unit conversion and a Graphics to measure text with.</summary>
    internal sealed class RenderContext : IDisposable
    {
        private const float MeasureDpi = 300F;
        private readonly Bitmap _bitmap = new Bitmap(1, 1);

        public RenderContext(float unitsPerInch)
        {
            UnitsPerInch = unitsPerInch;
            _bitmap.SetResolution(MeasureDpi, MeasureDpi);
            Measure = Graphics.FromImage(_bitmap);
            Measure.PageUnit = GraphicsUnit.Pixel;
        }

        public float UnitsPerInch { get; private set; }
        public Graphics Measure { get; private set; }

        /// <summary>Height in inches of the text laid out in the given width (inches).</summary>
        public float MeasureHeight(string text, Font font, float widthInches, StringFormat format)
        {
            SizeF size = Measure.MeasureString(text, font, new SizeF(widthInches * MeasureDpi, 100000F), format);
            return size.Height / MeasureDpi;
        }

        public float Inch(float units) { return units / UnitsPerInch; }
        public float Units(float inches) { return inches * UnitsPerInch; }

        public void Dispose()
        {
            Measure.Dispose();
            _bitmap.Dispose();
        }
    }

    /// <summary>Lays a report out into pages.</summary>
    internal sealed class ReportLayout
    {
        private readonly XtraReport _report;
        private readonly List<RenderedPage> _pages = new List<RenderedPage>();

        public ReportLayout(XtraReport report) { _report = report; }

        public List<RenderedPage> Build()
        {
            using (var ctx = new RenderContext(_report.UnitsPerInch))
            {
                SizeF page = _report.PageInches();
                var margins = _report.Margins ?? new System.Drawing.Printing.Margins(0, 0, 0, 0);
                float left = ctx.Inch(margins.Left), right = ctx.Inch(margins.Right);
                float top = ctx.Inch(margins.Top), bottom = page.Height - ctx.Inch(margins.Bottom);
                float usable = Math.Max(0.1F, page.Width - left - right);

                // Only the detail band and the two margin bands are laid out; the report header
                // and footer, page header and footer and group bands, which DevExpress also
                // prints, take no part in this layout.
                DetailBand detail = _report.Bands.Find<DetailBand>();
                List<object> rows = Rows();

                RenderedPage current = null;
                if (detail != null && detail.Visible)
                {
                    // The column mode comes from the values alone: a ColumnCount above one wins,
                    // else a ColumnWidth above zero fits as many columns as the usable width
                    // holds; DevExpress chooses between the two by the MultiColumn.Mode setting.
                    MultiColumn mc = detail.MultiColumn;
                    float spacing = ctx.Inch(mc.ColumnSpacing);
                    float colWidth = mc.ColumnWidth > 0 ? ctx.Inch(mc.ColumnWidth) : usable;
                    int columns = 1;
                    if (mc.ColumnCount > 1)
                    {
                        columns = mc.ColumnCount;
                        if (mc.ColumnWidth <= 0) colWidth = (usable - spacing * (columns - 1)) / columns;
                    }
                    else if (mc.ColumnWidth > 0)
                        columns = Math.Max(1, (int)Math.Floor((usable + spacing + 0.001F) / (colWidth + spacing)));

                    float y = top, rowHeight = 0;
                    int col = 0;
                    foreach (object row in rows)
                    {
                        _report.CurrentRow = row;
                        detail.OnBeforePrint();
                        detail.ApplyBindings(row);
                        float h = ctx.Inch(detail.GrownHeight(ctx));
                        if (current == null)
                        {
                            current = NewPage(row);
                            y = top; col = 0; rowHeight = 0;
                        }
                        if (mc.Layout == ColumnLayout.AcrossThenDown || columns == 1)
                        {
                            if (col == columns) { y += rowHeight; col = 0; rowHeight = 0; }
                            // A row moves to a new page only when the page already holds a detail
                            // row, so a row taller than the usable height is drawn whole past the
                            // bottom margin; DevExpress splits such a band across pages.
                            if (current.HasDetail && col == 0 && y + h > bottom)
                            {
                                current = NewPage(row);
                                y = top;
                            }
                            RenderBand(ctx, detail, left + col * (colWidth + spacing), y, colWidth, h, current.Items);
                            rowHeight = Math.Max(rowHeight, h);
                            col++;
                        }
                        else
                        {
                            if (current.HasDetail && y + h > bottom)
                            {
                                col++; y = top;
                                if (col == columns) { current = NewPage(row); col = 0; }
                            }
                            RenderBand(ctx, detail, left + col * (colWidth + spacing), y, colWidth, h, current.Items);
                            y += h;
                        }
                        current.HasDetail = true;
                    }
                }
                if (_pages.Count == 0)
                    NewPage(rows.Count > 0 ? rows[0] : null);

                TopMarginBand topBand = _report.Bands.Find<TopMarginBand>();
                BottomMarginBand bottomBand = _report.Bands.Find<BottomMarginBand>();
                foreach (RenderedPage p in _pages)
                {
                    if (topBand != null && topBand.Visible)
                    {
                        topBand.ApplyBindings(p.FirstRow);
                        RenderBand(ctx, topBand, left, 0, usable, top, p.Items);
                    }
                    if (bottomBand != null && bottomBand.Visible)
                    {
                        bottomBand.ApplyBindings(p.FirstRow);
                        RenderBand(ctx, bottomBand, left, bottom, usable, page.Height - bottom, p.Items);
                    }
                }
            }
            return _pages;
        }

        private RenderedPage NewPage(object firstRow)
        {
            var page = new RenderedPage { FirstRow = firstRow };
            _pages.Add(page);
            return page;
        }

        private static void RenderBand(RenderContext ctx, Band band, float x, float y, float width, float height, List<PageItem> items)
        {
            var r = new RectangleF(x, y, width, height);
            band.RenderSelf(ctx, r, items);
            band.RenderChildren(ctx, r, items);
        }

        /// <summary>The rows the detail band prints: the data source's rows, or empty rows when it has none.</summary>
        private List<object> Rows()
        {
            var rows = new List<object>();
            if (_report.DataSource == null)
            {
                rows.Add(null);
                return rows;
            }
            rows.AddRange(ReportData.Rows(_report.DataSource, _report.DataMember));
            if (rows.Count == 0)
                for (int i = 0; i < _report.ReportPrintOptions.DetailCountOnEmptyDataSource; i++)
                    rows.Add(null);
            return rows;
        }
    }

    internal static class ReportData
    {
        public static List<object> Rows(object dataSource, string dataMember)
        {
            var rows = new List<object>();
            object list = ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty);
            var enumerable = list as IEnumerable;
            if (enumerable != null && !(list is string))
            {
                foreach (object o in enumerable) rows.Add(o);
            }
            else if (list != null)
                rows.Add(list);
            return rows;
        }

        /// <summary>The current row of a data source given to a binding.</summary>
        public static object Current(object dataSource)
        {
            var bs = dataSource as BindingSource;
            if (bs != null) return bs.Current;
            if (dataSource is string) return dataSource;
            var enumerable = dataSource as IEnumerable;
            if (enumerable != null)
            {
                foreach (object o in enumerable) return o;
                return null;
            }
            return dataSource;
        }

        /// <summary>Value of a (dotted) data member of the row; the row itself for an empty member.</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            object value = row;
            foreach (string part in member.Split('.'))
            {
                if (value == null) return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(value).Find(part, true);
                if (pd == null) return null;
                value = pd.GetValue(value);
            }
            return value;
        }
    }

    /// <summary>Plain text of RTF and HTML, for controls that print formatted text as plain text.</summary>
    internal static class RichTextConverter
    {
        private static readonly Regex BreakTags = new Regex(@"<\s*br\s*/?\s*>|<\s*/\s*(p|div|li|tr|h[1-6])\s*>", RegexOptions.IgnoreCase);
        private static readonly Regex Tags = new Regex(@"<[^>]*>");

        public static string HtmlToPlain(string html)
        {
            if (string.IsNullOrEmpty(html)) return string.Empty;
            string s = html.Replace("\r", string.Empty).Replace("\n", " ");
            s = BreakTags.Replace(s, "\n");
            s = Tags.Replace(s, string.Empty);
            return WebUtility.HtmlDecode(s).TrimEnd('\n', ' ');
        }

        private static readonly HashSet<string> SkippedDestinations = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "themedata", "colorschememapping",
            "latentstyles", "datastore", "xmlnstbl", "listtable", "listoverridetable", "rsidtbl", "generator",
            "header", "footer", "headerl", "headerr", "footerl", "footerr", "fldinst"
        };

        public static string RtfToPlain(string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) return string.Empty;
            if (!rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal)) return rtf;

            var sb = new StringBuilder();
            var skip = new Stack<bool>();
            var uc = new Stack<int>();
            bool skipping = false;
            int ucCount = 1, pendingSkip = 0;
            Encoding encoding = Encoding.GetEncoding(1252);
            var bytes = new List<byte>();
            Action flushBytes = () =>
            {
                if (bytes.Count == 0) return;
                if (!skipping) sb.Append(encoding.GetString(bytes.ToArray()));
                bytes.Clear();
            };

            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c != '\\' || i + 1 >= rtf.Length || rtf[i + 1] != '\'') flushBytes();
                if (c == '{') { skip.Push(skipping); uc.Push(ucCount); i++; continue; }
                if (c == '}') { if (skip.Count > 0) { skipping = skip.Pop(); ucCount = uc.Pop(); } i++; continue; }
                if (c == '\r' || c == '\n') { i++; continue; }
                if (c != '\\')
                {
                    if (pendingSkip > 0) pendingSkip--;
                    else if (!skipping) sb.Append(c);
                    i++;
                    continue;
                }

                i++;
                if (i >= rtf.Length) break;
                char n = rtf[i];
                if (n == '\'')
                {
                    if (i + 2 < rtf.Length)
                    {
                        byte b = Convert.ToByte(rtf.Substring(i + 1, 2), 16);
                        if (pendingSkip > 0) pendingSkip--;
                        else bytes.Add(b);
                    }
                    i += 3;
                    continue;
                }
                if (!char.IsLetter(n))
                {
                    i++;
                    if (n == '*') skipping = true;
                    else if (n == '~') { if (!skipping) sb.Append('\u00A0'); }
                    else if (n == '_') { if (!skipping) sb.Append('-'); }
                    else if (n == '\\' || n == '{' || n == '}') { if (!skipping) sb.Append(n); }
                    continue;
                }

                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int? param = null;
                int pstart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i])))
                {
                    i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                    param = int.Parse(rtf.Substring(pstart, i - pstart));
                }
                if (i < rtf.Length && rtf[i] == ' ') i++;

                switch (word)
                {
                    case "par": case "line": case "row": if (!skipping) sb.Append('\n'); break;
                    case "tab": case "cell": if (!skipping) sb.Append('\t'); break;
                    case "uc": ucCount = param ?? 1; break;
                    case "u":
                        if (param.HasValue && !skipping) sb.Append((char)(param.Value < 0 ? param.Value + 65536 : param.Value));
                        pendingSkip = ucCount;
                        break;
                    case "ansicpg":
                        try { encoding = Encoding.GetEncoding(param ?? 1252); }
                        catch (ArgumentException) { }
                        catch (NotSupportedException) { }
                        break;
                    default:
                        if (SkippedDestinations.Contains(word)) skipping = true;
                        break;
                }
            }
            flushBytes();
            return sb.ToString().TrimEnd('\n');
        }
    }
}
