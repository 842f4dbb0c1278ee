// Stands in for DevExpress (XtraReports): the print preview window of a report: its pages one under another,
// a zoom and a print button. It draws the pages itself, so it also works where no printer is installed.
// Own code; internal to the stand-in.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Only printing, zoom and closing are offered, with five fixed zoom steps; the DevExpress
    /// preview also has page navigation, search, export and a freely set zoom.
    /// </summary>
    internal sealed class ReportPreviewForm : Form
    {
        private readonly XtraReport _report;
        private readonly FlowLayoutPanel _pages;
        private readonly ComboBox _zoom;

        public ReportPreviewForm(XtraReport report)
        {
            _report = report;
            Text = "Podgląd wydruku";
            Width = 900;
            Height = 1000;
            StartPosition = FormStartPosition.CenterScreen;

            _pages = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.DimGray,
                Padding = new Padding(12)
            };

            var print = new Button { Text = "Drukuj...", AutoSize = true };
            print.Click += print_Click;
            _zoom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
            _zoom.Items.AddRange(new object[] { "50%", "75%", "100%", "150%", "200%" });
            _zoom.SelectedIndex = 1;
            _zoom.SelectedIndexChanged += (s, e) => ShowPages();
            var close = new Button { Text = "Zamknij", AutoSize = true };
            close.Click += (s, e) => Close();
            var tools = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
            tools.Controls.AddRange(new Control[]
            {
                print, new Label { Text = "Powiększenie:", AutoSize = true, Margin = new Padding(12, 8, 0, 0) }, _zoom, close
            });

            Controls.Add(_pages);
            Controls.Add(tools);
            ShowPages();
        }

        private void ShowPages()
        {
            float zoom = float.Parse(((string)_zoom.SelectedItem).TrimEnd('%')) / 100F;
            _pages.SuspendLayout();
            foreach (Control c in _pages.Controls) ((PictureBox)c).Image.Dispose();
            _pages.Controls.Clear();
            for (int i = 0; i < _report.PageCount; i++)
            {
                Bitmap page = _report.RenderPage(i, 96F * zoom);
                _pages.Controls.Add(new PictureBox
                {
                    Image = page,
                    Size = page.Size,
                    Margin = new Padding(0, 0, 0, 12),
                    BorderStyle = BorderStyle.FixedSingle
                });
            }
            _pages.ResumeLayout();
        }

        private void print_Click(object sender, EventArgs e)
        {
            using (var dialog = new PrintDialog { UseEXDialog = true })
            {
                try
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        _report.Print(dialog.PrinterSettings.PrinterName);
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Control c in _pages.Controls) ((PictureBox)c).Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
