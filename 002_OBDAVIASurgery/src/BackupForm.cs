/*
 * Lets the user choose a backup folder and create a timestamped .bak archive of the document
 * folder and database file through Backup7zip. It also restores such an archive. The chosen folder
 * is kept in Parameter.Instance and saved as soon as it is picked. The static WykonajKopieZapasowa
 * serves both the form's Wykonaj button and the restore path, which calls it silently.
 * OdworzKopieZapasowa first takes that silent backup of the current data. Only if the backup
 * succeeds does it restore the chosen archive. After a successful restore it sets Restart and
 * calls the replaceable UruchomPonownie delegate, which defaults to Application.Restart.
 */
using DevExpress.BonusSkins;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace OBDAVIA.Surgery
{
    public partial class BackupForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only after a successful restore, just before UruchomPonownie is called;
        /// nothing in this class resets it.
        /// </summary>
        public static bool Restart = false;

        /// <summary>
        /// Ponowne uruchomienie programu (po odtworzeniu kopii, zmianie folderu danych lub licencji).
        /// </summary>
        public static Action UruchomPonownie = System.Windows.Forms.Application.Restart;

        public BackupForm()
        {
            this.InitializeComponent();
            // The editor is read-only, so this saved folder can change only through the glyph
            // button handled below.
            this.buttonEditFolderKopii.Text = Parameter.Instance.FolderKopiiZapasowej;
        }


        private void buttonEditFolderKopii_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the single glyph button the editor is given, so every click on it opens
            // the folder browser.
            if (e.Button.Index == 0)
            {
                if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.buttonEditFolderKopii.Text = this.folderBrowserDialog1.SelectedPath;
                    // The choice is persisted at once, so it is kept even if the user then closes
                    // the form with Anuluj.
                    Parameter.Instance.FolderKopiiZapasowej = this.folderBrowserDialog1.SelectedPath;
                    Parameter.Instance.Zapisz();
                }
            }
        }

        private void simpleButtonWykonaj_Click(object sender, EventArgs e)
        {
            // The form closes only on success; on any other code it stays open so the user can
            // pick another folder and try again.
            if (WykonajKopieZapasowa(true) == Backup7zip.Wykonano)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns -1 without calling Backup7zip when the folder does not exist; otherwise it
        /// returns Backup7zip's own code. Passing false suppresses every dialog.
        /// </summary>
        public static int WykonajKopieZapasowa(bool showMessages = true)
        {
            int kodWyniku = -1;

            if (Directory.Exists(Parameter.Instance.FolderKopiiZapasowej))
            {
                // The stamp is eight date digits, an underscore and six time digits, so names sort
                // in time order. Two backups in the same second get the same name.
                string archiveFile = Path.Combine(Parameter.Instance.FolderKopiiZapasowej, $"DoctorsOfficeBackup{DateTime.Now:yyyyMMdd_HHmmss}.bak");
                kodWyniku = Backup7zip.Backup(ProgramConfig.Folder_dokumentow, ProgramConfig.DbFileName, archiveFile, null);
                
                if (kodWyniku == Backup7zip.Wykonano)
                {
                    if (showMessages)
                    {
                        MessageBox.Show("Kopia zapasowa została wykonana pomyślnie!", "Informacja",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (showMessages)
                    {
                        // Files in use get their own message asking the user to close other programs
                        // holding the document archive open.
                        if (kodWyniku == Backup7zip.PlikiWUzyciu)
                        {
                            MessageBox.Show("Nastąpiły problemy podczas wykonania kopii zapasowej! Proszę zamknąć wszystkie inne programy, w których może być otwarty plik z archiwum dokumentów i ponowić wykonanie kopii zapasowej", "Błąd",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Nastąpiły problemy podczas wykonania kopii zapasowej!", "Błąd",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // The archive is deleted on any failure code, whether or not messages are
                    // shown, so no partial .bak is left behind.
                    File.Delete(archiveFile);
                }
            }
            else if (showMessages)
            {
                MessageBox.Show("Wprowadzony folder kopii zapasowej jest niedostępny! Proszę wybrać inny w celu wykonania kopii zapasowej", "Ostrzeżenie",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return kodWyniku;
        }

        public static void OdworzKopieZapasowa()
        {
            // Archives are restored into the folder that holds the database file, not into the
            // document folder.
            string folder = Path.GetDirectoryName(ProgramConfig.DbFileName);
            using (OpenFileDialog dlg = new OpenFileDialog() { DefaultExt = "bak", Filter = "Pliki kopii zapasowej (DoctorsOfficeBackup*.bak)|DoctorsOfficeBackup*.bak|Wszystkie pliki (*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string backupFile = dlg.FileName;

                    // A silent backup of the current data is taken first; if it fails, the restore
                    // is not attempted at all.
                    int kodWyniku = WykonajKopieZapasowa(false);

                    if (kodWyniku == Backup7zip.Wykonano)
                    {
                        int res = Backup7zip.Restore(backupFile, folder, null);
                        if (res == Backup7zip.Wykonano)
                        {
                            MessageBox.Show("Odczyt backupu zakończony pomyślnie! Teraz nastąpi zrestartowanie programu w celu zapewnienia poprawnego działania aplikacji.", "Informacja",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                            Restart = true;
                            UruchomPonownie();
                        }
                        else
                        {
                            // The numeric code from Restore is prefixed to the message so the
                            // failure kind can be told apart.
                            MessageBox.Show(res + ": Kopia danych nie została odtworzona poprawnie!", "Błąd",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Here the prefixed code is the backup result: -1 means the backup folder
                        // was missing.
                        MessageBox.Show(kodWyniku + ": Nie udało się wykonać kopii zapasowej dlatego wczytanie backupu będzie niemożliwe", "Ostrzeżenie",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
