/*
 * Shows the update status text from the shared InnoUpdate instance in a read-only box. Only when
 * CanRunUpdate reports a runnable downloaded update does it add that update's version and any
 * extra info, and enable the install button. Clicking install sets ExitApp and closes the dialog
 * with OK. Close or Escape returns Cancel and leaves ExitApp false, so a caller must read ExitApp
 * after ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBDAVIA.Surgery.Updates
{
    /// <summary>
    /// Okno aktualizacji programu: stan aktualizacji (InnoUpdate.ApplicationUpdateText) i, gdy
    /// pobrana aktualizacja czeka na instalację, przycisk instalacji. Wybranie instalacji ustawia
    /// ExitApp; instalację uruchamia wywołujący (ApplicationUpdate.PokazOkno).
    /// </summary>
    public class ApplicationUpdateForm : XtraForm
    {
        public ApplicationUpdateForm()
        {
            InitializeComponent();
            InnoUpdate update = InnoUpdate.Instance;
            string tekst = update.ApplicationUpdateText();
            bool mozna = update.CanRunUpdate();
            if (mozna)
            {
                // DownloadedUpdateSettings is read only inside this branch, so it is never touched
                // when no update can be run.
                tekst += Environment.NewLine + Environment.NewLine + "Wersja: " + update.DownloadedUpdateSettings.Version;
                if (!string.IsNullOrEmpty(update.DownloadedUpdateSettings.AdditionalInfo))
                {
                    tekst += Environment.NewLine + update.DownloadedUpdateSettings.AdditionalInfo;
                }
            }
            memoEditTekst.Text = tekst;
            simpleButtonInstaluj.Enabled = mozna;
        }

        /// <summary> Użytkownik wybrał instalację aktualizacji (program zostanie zakończony). </summary>
        public bool ExitApp { get; private set; }

        private void simpleButtonInstaluj_Click(object sender, EventArgs e)
        {
            ExitApp = true;
            // The install button has no DialogResult of its own, so ExitApp is set first and then
            // this assignment closes the modal form.
            DialogResult = DialogResult.OK;
        }

        private MemoEdit memoEditTekst;
        private SimpleButton simpleButtonInstaluj;
        private SimpleButton simpleButtonZamknij;

        private void InitializeComponent()
        {
            this.memoEditTekst = new MemoEdit();
            this.simpleButtonInstaluj = new SimpleButton();
            this.simpleButtonZamknij = new SimpleButton();
            this.SuspendLayout();
            // 
            // memoEditTekst
            // 
            this.memoEditTekst.Location = new Point(12, 12);
            this.memoEditTekst.Name = "memoEditTekst";
            this.memoEditTekst.Properties.ReadOnly = true;
            this.memoEditTekst.Size = new Size(380, 110);
            this.memoEditTekst.TabStop = false;
            // 
            // simpleButtonInstaluj
            // 
            this.simpleButtonInstaluj.Location = new Point(12, 132);
            this.simpleButtonInstaluj.Name = "simpleButtonInstaluj";
            this.simpleButtonInstaluj.Size = new Size(180, 24);
            this.simpleButtonInstaluj.Text = "Zainstaluj aktualizację";
            this.simpleButtonInstaluj.Click += new EventHandler(this.simpleButtonInstaluj_Click);
            // 
            // simpleButtonZamknij
            // 
            this.simpleButtonZamknij.DialogResult = DialogResult.Cancel;
            this.simpleButtonZamknij.Location = new Point(307, 132);
            this.simpleButtonZamknij.Name = "simpleButtonZamknij";
            this.simpleButtonZamknij.Size = new Size(85, 24);
            this.simpleButtonZamknij.Text = "Zamknij";
            // 
            // ApplicationUpdateForm
            // 
            this.CancelButton = this.simpleButtonZamknij;
            this.ClientSize = new Size(404, 168);
            this.Controls.Add(this.memoEditTekst);
            this.Controls.Add(this.simpleButtonInstaluj);
            this.Controls.Add(this.simpleButtonZamknij);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Aktualizacja programu";
            this.ResumeLayout(false);
        }
    }
}
