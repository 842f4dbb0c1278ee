// Stands in for DevExpress (XtraReports.UI.XtraReport): a report of bands over a data source, laid out into
// pages and drawn with System.Drawing: print preview, printing (System.Drawing.Printing), and PNG images of the pages.
// Own code written from the project's callers (Reports/*.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Unit of every size and position in a report.</summary>
    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter
    }

    public class ReportDesignerOptions
    {
        public bool ShowPrintingWarnings { get; set; }
    }

    public class ReportPrintOptions
    {
        public ReportPrintOptions()
        {
            DetailCountOnEmptyDataSource = 1;
        }

        /// <summary>How many times the detail band prints when the data source has no rows.</summary>
        public int DetailCountOnEmptyDataSource { get; set; }
    }

    /// <summary>
    /// A report: bands of controls bound to the rows of DataSource and to Parameters, printed on pages of
    /// PageWidth x PageHeight (report units) inside Margins.
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        internal static readonly Font DefaultFont = new Font("Arial", 9.75F);
        private const float ImageDpi = 150F;

        private int _pageWidth;
        private int _pageHeight;
        private Font _font;
        private List<RenderedPage> _pages;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Parameters = new ParameterCollection();
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            DesignerOptions = new ReportDesignerOptions();
            ReportPrintOptions = new ReportPrintOptions();
        }

        public string Name { get; set; }
        public string Version { get; set; }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }

        internal object CurrentRow { get; set; }

        /// <summary>The data row being printed.</summary>
        public object GetCurrentRow()
        {
            return CurrentRow;
        }
        public string DataMember { get; set; }
        public ParameterCollection Parameters { get; private set; }
        public ReportUnit ReportUnit { get; set; }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public Font Font { get { return _font ?? DefaultFont; } set { _font = value; } }
        public ReportDesignerOptions DesignerOptions { get; private set; }
        public ReportPrintOptions ReportPrintOptions { get; private set; }

        /// <summary>Page width in report units; the paper kind's width until set.</summary>
        public int PageWidth
        {
            get { return _pageWidth > 0 ? _pageWidth : (int)Math.Round(PaperInches().Width * UnitsPerInch); }
            set { _pageWidth = value; }
        }

        /// <summary>Page height in report units; the paper kind's height until set.</summary>
        public int PageHeight
        {
            get { return _pageHeight > 0 ? _pageHeight : (int)Math.Round(PaperInches().Height * UnitsPerInch); }
            set { _pageHeight = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal float UnitsPerInch { get { return ReportUnit == ReportUnit.TenthsOfAMillimeter ? 254F : 100F; } }

        private SizeF PaperInches()
        {
            switch (PaperKind)
            {
                case PaperKind.A3: return new SizeF(297 / 25.4F, 420 / 25.4F);
                case PaperKind.A4: return new SizeF(210 / 25.4F, 297 / 25.4F);
                case PaperKind.A5: return new SizeF(148 / 25.4F, 210 / 25.4F);
                case PaperKind.Legal: return new SizeF(8.5F, 14F);
                default: return new SizeF(8.5F, 11F);
            }
        }

        // ---- document --------------------------------------------------------------------------

        /// <summary>Lays the report out into pages from the current data, parameters and control settings.</summary>
        public void CreateDocument()
        {
            _pages = new ReportLayout(this).Build();
        }

        /// <summary>Number of pages of the document (created when there is none yet).</summary>
        public int PageCount
        {
            get
            {
                if (_pages == null) CreateDocument();
                return _pages.Count;
            }
        }

        /// <summary>The texts printed on a page, one per line, in drawing order.</summary>
        public string GetPageText(int pageIndex)
        {
            if (_pages == null) CreateDocument();
            var sb = new StringBuilder();
            foreach (PageItem item in _pages[pageIndex].Items)
                if (!string.IsNullOrEmpty(item.Text))
                    sb.AppendLine(item.Text);
            return sb.ToString();
        }

        /// <summary>Shows the document in a print preview window and returns at once.</summary>
        public void ShowPreview()
        {
            CreateDocument();
            var preview = new ReportPreviewForm(this);
            preview.FormClosed += (s, e) => preview.Dispose();
            preview.Show();
        }

        /// <summary>Shows the document in a modal print preview window.</summary>
        public void ShowPreviewDialog()
        {
            CreateDocument();
            using (var preview = new ReportPreviewForm(this))
                preview.ShowDialog();
        }

        /// <summary>Prints the document on the default printer.</summary>
        public void Print()
        {
            Print(null);
        }

        /// <summary>Prints the document on the named printer (the default one when null or empty).</summary>
        public void Print(string printerName)
        {
            CreateDocument();
            using (PrintDocument document = CreatePrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                    document.PrinterSettings.PrinterName = printerName;
                document.Print();
            }
        }

        /// <summary>
        /// Writes every page as a PNG image (150 dpi) into the folder, named &lt;report&gt;_&lt;page&gt;.png,
        /// and returns the file paths.
        /// </summary>
        public string[] ExportToImages(string folder)
        {
            CreateDocument();
            Directory.CreateDirectory(folder);
            string baseName = string.IsNullOrEmpty(Name) ? GetType().Name : Name;
            var files = new string[_pages.Count];
            for (int i = 0; i < _pages.Count; i++)
            {
                using (Bitmap bitmap = RenderPage(i, ImageDpi))
                {
                    files[i] = Path.Combine(folder, baseName + "_" + (i + 1) + ".png");
                    bitmap.Save(files[i], ImageFormat.Png);
                }
            }
            return files;
        }

        /// <summary>A page of the document drawn on a white bitmap of the given resolution.</summary>
        internal Bitmap RenderPage(int index, float dpi)
        {
            if (_pages == null) CreateDocument();
            SizeF page = PageInches();
            var bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(page.Width * dpi)), Math.Max(1, (int)Math.Ceiling(page.Height * dpi)));
            bitmap.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.PageUnit = GraphicsUnit.Pixel;
                DrawPage(new PageCanvas(g, dpi), index);
            }
            return bitmap;
        }

        /// <summary>Page size in inches, turned to landscape when Landscape is set.</summary>
        internal SizeF PageInches()
        {
            float w = PageWidth / UnitsPerInch, h = PageHeight / UnitsPerInch;
            return Landscape ? new SizeF(Math.Max(w, h), Math.Min(w, h)) : new SizeF(w, h);
        }

        private void DrawPage(PageCanvas canvas, int index)
        {
            foreach (PageItem item in _pages[index].Items)
                item.Draw(canvas);
        }

        private PrintDocument CreatePrintDocument()
        {
            SizeF page = PageInches();
            var document = new PrintDocument { DocumentName = string.IsNullOrEmpty(Name) ? GetType().Name : Name };
            int shortSide = (int)Math.Round(Math.Min(page.Width, page.Height) * 100);
            int longSide = (int)Math.Round(Math.Max(page.Width, page.Height) * 100);
            bool landscape = page.Width > page.Height;
            document.DefaultPageSettings.PaperSize = new PaperSize(PaperKind.ToString(), shortSide, longSide);
            document.DefaultPageSettings.Landscape = landscape;
            document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            int next = 0;
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                var state = e.Graphics.Save();
                e.Graphics.PageUnit = GraphicsUnit.Display;
                e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                DrawPage(new PageCanvas(e.Graphics, 100F), next);
                e.Graphics.Restore(state);
                next++;
                e.HasMorePages = next < _pages.Count;
            };
            return document;
        }
    }
}
