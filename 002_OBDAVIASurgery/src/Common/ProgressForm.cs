/*
 * Builds a small wait dialog entirely in code: a centred description label above a marquee
 * progress bar, with no control box and no taskbar entry. The description can be changed while the
 * form is shown.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Niemodalne okno "proszę czekać" z opisem trwającej operacji.
    /// </summary>
    public class ProgressForm : XtraForm
    {
        private readonly Label _opis;

        /// <summary>
        /// Passes null on to the other constructor, which then shows the default description.
        /// </summary>
        public ProgressForm()
            : this(null)
        {
        }

        public ProgressForm(string opis)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 90);
            Text = "Proszę czekać";
            _opis = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            var pasek = new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee, Height = 18 };
            Controls.Add(_opis);
            Controls.Add(pasek);
            // A null description falls back to the default text; the property reads and writes the
            // label's text directly.
            ProgressDescription = opis ?? "Trwa przetwarzanie danych ...";
        }

        public string ProgressDescription
        {
            get { return _opis.Text; }
            set { _opis.Text = value; }
        }
    }
}
