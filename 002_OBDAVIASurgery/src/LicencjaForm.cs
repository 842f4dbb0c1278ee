/*
 * Shows the current licence type and holder, lets the user load a new licence file and displays
 * the licence agreement text. Loading goes through WczytajPlikLicencji. The chosen file is first
 * read into a fresh Licencja. Only if that read succeeds is the file copied over the program's
 * licence file, stored as the shared Licencja.LicencjaUzytkownika and passed to ProgramOwner,
 * after which a restart is requested through BackupForm. The labels are filled from that same
 * shared licence, so the load button refreshes them after every load attempt.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Licencja programu: rodzaj i właściciel bieżącej licencji, wczytanie nowego pliku licencji
    /// oraz umowa licencyjna. Nowy plik zastępuje licencję tylko wtedy, gdy odczyt licencji go
    /// przyjmie; inaczej program zostaje przy bieżącej licencji (bez licencji - wersja
    /// demonstracyjna).
    /// </summary>
    public class LicencjaForm : XtraForm
    {
        /// <summary>
        /// Base agreement text; OtworzPlikLicencji appends the acceptance record to it when one is
        /// stored.
        /// </summary>
        private const string TEKST_UMOWY =
            "Korzystanie z programu wymaga zaakceptowania warunków umowy licencyjnej dołączonej do programu.\r\n\r\n" +
            "Bez ważnego pliku licencji program działa w wersji demonstracyjnej.";

        public LicencjaForm()
        {
            InitializeComponent();
            pokazLicencje();
        }

        public static void Pokaz()
        {
            using (LicencjaForm form = new LicencjaForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Pokazuje umowę licencyjną wraz z informacją o jej zaakceptowaniu.
        /// </summary>
        public static void OtworzPlikLicencji()
        {
            ParametersAdditional parametry = Parameter.Instance.ParametryDodatkowe;
            string tekst = TEKST_UMOWY;
            if (parametry.LicenceRead)
            {
                // Adds a blank line, then the stored acceptance time formatted as yyyy-MM-dd HH:mm
                // and the stored acceptance text.
                tekst += string.Format("\r\n\r\nUmowa zaakceptowana {0:yyyy-MM-dd HH:mm}: {1}", parametry.LicenceReadTime, parametry.LicenceReadText);
            }
            // The agreement window is built in code and disposed once ShowDialog returns. Its memo
            // fills the window and is read-only, so the text cannot be edited.
            using (XtraForm form = new XtraForm { Text = "Umowa licencyjna", ClientSize = new Size(520, 260), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                MemoEdit memoEdit = new MemoEdit { Dock = DockStyle.Fill, Text = tekst };
                memoEdit.Properties.ReadOnly = true;
                form.Controls.Add(memoEdit);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Odczytuje licencję z wybranego pliku. Przyjęty plik staje się plikiem licencji programu
        /// (odczytywanym przy starcie), a program uruchamia się ponownie.
        /// </summary>
        public static bool WczytajPlikLicencji(string plik)
        {
            Licencja licencja = new Licencja();
            // A rejected file leaves the current licence object, the licence file and the owner as
            // they were. Because of the null-conditional, the warning ends with an empty type name
            // when no licence is loaded.
            if (!Licencja.OtworzZPliku(licencja, plik))
            {
                MessageBox.Show("Nie udało się zweryfikować pliku licencji. Program pozostaje przy dotychczasowej licencji: "
                                + Licencja.LicencjaUzytkownika?.NazwaRodzajuLicencji, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The overwrite flag replaces an existing licence file instead of throwing.
            File.Copy(plik, Path.Combine(ProgramConfig.GetAppDataFolder(), ProgramConfig.LicFileName), true);
            Licencja.LicencjaUzytkownika = licencja;
            ProgramOwner.UstawNaPodstawieLicencji(licencja);
            MessageBox.Show("Licencja została wczytana. Program zostanie uruchomiony ponownie.", "Informacja",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            BackupForm.Restart = true;
            BackupForm.UruchomPonownie();
            return true;
        }

        private void pokazLicencje()
        {
            Licencja licencja = Licencja.LicencjaUzytkownika;
            // With no user licence, the null-conditionals leave each label showing only its
            // prefix.
            labelControlRodzaj.Text = "Rodzaj licencji: " + licencja?.NazwaRodzajuLicencji;
            labelControlWlasciciel.Text = "Licencja dla: " + licencja?.Nazwa;
        }

        private void simpleButtonWczytaj_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Pliki licencji (*.lic)|*.lic|Wszystkie pliki (*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The returned bool is ignored, and the labels are refreshed either way,
                    // showing the new licence or the unchanged one.
                    WczytajPlikLicencji(dlg.FileName);
                    pokazLicencje();
                }
            }
        }

        private void labelControlUmowa_Click(object sender, EventArgs e)
        {
            OtworzPlikLicencji();
        }

        private LabelControl labelControlRodzaj;
        private LabelControl labelControlWlasciciel;
        private LabelControl labelControlUmowa;
        private SimpleButton simpleButtonWczytaj;
        private SimpleButton simpleButtonZamknij;

        /// <summary>
        /// Hand-written layout. Zamknij carries DialogResult.Cancel and is the form's CancelButton,
        /// so both the button and Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlRodzaj = new LabelControl();
            this.labelControlWlasciciel = new LabelControl();
            this.labelControlUmowa = new LabelControl();
            this.simpleButtonWczytaj = new SimpleButton();
            this.simpleButtonZamknij = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlRodzaj
            // 
            this.labelControlRodzaj.Location = new Point(12, 12);
            this.labelControlRodzaj.Name = "labelControlRodzaj";
            this.labelControlRodzaj.Text = "Rodzaj licencji:";
            // 
            // labelControlWlasciciel
            // 
            this.labelControlWlasciciel.Location = new Point(12, 36);
            this.labelControlWlasciciel.Name = "labelControlWlasciciel";
            this.labelControlWlasciciel.Text = "Licencja dla:";
            // 
            // labelControlUmowa
            // 
            this.labelControlUmowa.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
            this.labelControlUmowa.Appearance.ForeColor = Color.Navy;
            this.labelControlUmowa.Cursor = Cursors.Hand;
            this.labelControlUmowa.Location = new Point(12, 60);
            this.labelControlUmowa.Name = "labelControlUmowa";
            this.labelControlUmowa.Text = "Umowa licencyjna";
            this.labelControlUmowa.Click += new EventHandler(this.labelControlUmowa_Click);
            // 
            // simpleButtonWczytaj
            // 
            this.simpleButtonWczytaj.Location = new Point(12, 92);
            this.simpleButtonWczytaj.Name = "simpleButtonWczytaj";
            this.simpleButtonWczytaj.Size = new Size(180, 24);
            this.simpleButtonWczytaj.Text = "Wczytaj plik licencji...";
            this.simpleButtonWczytaj.Click += new EventHandler(this.simpleButtonWczytaj_Click);
            // 
            // simpleButtonZamknij
            // 
            this.simpleButtonZamknij.DialogResult = DialogResult.Cancel;
            this.simpleButtonZamknij.Location = new Point(307, 92);
            this.simpleButtonZamknij.Name = "simpleButtonZamknij";
            this.simpleButtonZamknij.Size = new Size(85, 24);
            this.simpleButtonZamknij.Text = "Zamknij";
            // 
            // LicencjaForm
            // 
            this.CancelButton = this.simpleButtonZamknij;
            this.ClientSize = new Size(404, 128);
            this.Controls.Add(this.labelControlRodzaj);
            this.Controls.Add(this.labelControlWlasciciel);
            this.Controls.Add(this.labelControlUmowa);
            this.Controls.Add(this.simpleButtonWczytaj);
            this.Controls.Add(this.simpleButtonZamknij);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Licencja programu";
            this.ResumeLayout(false);
        }
    }
}
