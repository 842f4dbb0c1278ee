/*
 * Shows a borderless startup window with a title, a status line and a marquee progress bar,
 * centred on screen and kept out of the taskbar. Each new instance stores itself in a static
 * field, so HideLoadSplashScreen can hide it from anywhere without a reference. Dispose clears
 * that field only while it still points at this instance. ProcessCommand ignores every command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBDAVIA.Surgery.Forms
{
    /// <summary>
    /// Okno pokazywane podczas uruchamiania programu. Program tworzy je przed przygotowaniem bazy
    /// danych i logowaniem, a okno główne ukrywa je na końcu swojego konstruktora przez
    /// HideLoadSplashScreen.
    /// </summary>
    public class LoadSplashScreen : DevExpress.XtraSplashScreen.SplashScreen
    {
        /// <summary>
        /// Ostatnio utworzone okno startowe (jedno na uruchomienie programu).
        /// </summary>
        private static LoadSplashScreen _instance;

        private IContainer components = null;
        private LabelControl labelControlNazwa;
        private LabelControl labelControlStatus;
        private ProgressBar progressBar1;

        public LoadSplashScreen()
        {
            InitializeComponent();
            // Overwrites any earlier instance, so only the most recently constructed window can be
            // hidden.
            _instance = this;
        }

        /// <summary>
        /// Ukrywa okno startowe, jeżeli jest jeszcze otwarte.
        /// </summary>
        public static void HideLoadSplashScreen()
        {
            // Null means no window was created or it was already disposed; the IsDisposed check
            // keeps Hide off a disposed form.
            if (_instance != null && !_instance.IsDisposed)
            {
                _instance.Hide();
            }
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The identity check keeps a newer window registered when an older one is disposed.
            if (_instance == this)
            {
                _instance = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlNazwa = new LabelControl();
            this.labelControlStatus = new LabelControl();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // labelControlNazwa
            // 
            this.labelControlNazwa.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelControlNazwa.Appearance.Options.UseFont = true;
            this.labelControlNazwa.Location = new Point(24, 24);
            this.labelControlNazwa.Name = "labelControlNazwa";
            this.labelControlNazwa.Size = new Size(352, 23);
            this.labelControlNazwa.TabIndex = 0;
            this.labelControlNazwa.Text = "Doctor's Office System";
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.Location = new Point(24, 64);
            this.labelControlStatus.Name = "labelControlStatus";
            this.labelControlStatus.Size = new Size(352, 13);
            this.labelControlStatus.TabIndex = 1;
            this.labelControlStatus.Text = "Trwa uruchamianie programu...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(24, 88);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(352, 16);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // LoadSplashScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 128);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelControlStatus);
            this.Controls.Add(this.labelControlNazwa);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LoadSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Uruchamianie programu";
            this.ResumeLayout(false);
        }
    }
}
