/*
 * Shows a fixed modal question with three buttons and returns the button pressed as the
 * DialogResult; ZapytajOTerminWizyty creates and disposes the form around ShowDialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBDAVIA.Surgery.Common
{
    /// <summary>
    /// Pytanie przy zapisie wizyty, której termin pokrywa się z inną wizytą: zapisać mimo to
    /// (DialogResult.Ignore), zaplanować wizytę w wolnym terminie (DialogResult.Yes) albo anulować.
    /// </summary>
    public class VisitTimeQuestion : XtraForm
    {
        private LabelControl labelControlPytanie;
        private SimpleButton simpleButtonZapisz;
        private SimpleButton simpleButtonZaplanuj;
        private SimpleButton simpleButtonAnuluj;

        private VisitTimeQuestion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter returns Yes through AcceptButton, and Escape returns Cancel; closing the window
        /// with its close button also gives Cancel.
        /// </summary>
        public static DialogResult ZapytajOTerminWizyty()
        {
            using (var form = new VisitTimeQuestion())
            {
                return form.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.labelControlPytanie = new LabelControl();
            this.simpleButtonZapisz = new SimpleButton();
            this.simpleButtonZaplanuj = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.labelControlPytanie.Location = new System.Drawing.Point(12, 12);
            this.labelControlPytanie.Size = new System.Drawing.Size(396, 40);
            this.labelControlPytanie.Text = "W terminie wizyty została zaplanowana inna wizyta.\nCo zrobić?";
            this.simpleButtonZapisz.DialogResult = DialogResult.Ignore;
            this.simpleButtonZapisz.Location = new System.Drawing.Point(12, 64);
            this.simpleButtonZapisz.Size = new System.Drawing.Size(125, 26);
            this.simpleButtonZapisz.Text = "Zapisz mimo to";
            this.simpleButtonZaplanuj.DialogResult = DialogResult.Yes;
            this.simpleButtonZaplanuj.Location = new System.Drawing.Point(143, 64);
            this.simpleButtonZaplanuj.Size = new System.Drawing.Size(125, 26);
            this.simpleButtonZaplanuj.Text = "Zaplanuj";
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(274, 64);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(125, 26);
            this.simpleButtonAnuluj.Text = "Anuluj";
            this.AcceptButton = this.simpleButtonZaplanuj;
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new System.Drawing.Size(412, 102);
            this.Controls.Add(this.labelControlPytanie);
            this.Controls.Add(this.simpleButtonZapisz);
            this.Controls.Add(this.simpleButtonZaplanuj);
            this.Controls.Add(this.simpleButtonAnuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Termin wizyty";
            this.ResumeLayout(false);
        }
    }
}
