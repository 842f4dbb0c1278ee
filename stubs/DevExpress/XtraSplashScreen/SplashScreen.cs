// Stand-in for DevExpress (XtraSplashScreen, XtraWaitForm): a splash window is a plain borderless form; the
// progress panel is a caption, a description and a marquee bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        /// <summary>Commands sent to the splash window; none are handled here.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        private readonly Label _caption = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 18 };
        private readonly Label _description = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 16 };
        private readonly ProgressBar _bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Top, Height = 12 };

        public ProgressPanel()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            AppearanceDescription = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(_caption);
            AppearanceDescription.Changed += (s, e) => AppearanceDescription.ApplyTo(_description);
            Controls.Add(_bar);
            Controls.Add(_description);
            Controls.Add(_caption);
            Caption = "Loading";
            Description = string.Empty;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject AppearanceDescription { get; private set; }
        public string Caption { get { return _caption.Text; } set { _caption.Text = value; } }
        public string Description { get { return _description.Text; } set { _description.Text = value; } }

        /// <summary>
        /// Every value other than NoBorder gives the same single-line WinForms border in this stub,
        /// while DevExpress draws each border style in its own way.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return _border; }
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles _border;
    }
}
