/*
 * Hosts a PrescriptionControl in panelControl2 and wires the bottom buttons to it. The form keeps
 * no prescription data of its own. Both constructors create the control first and then call init.
 * init links the control's edit-state event to the Save and Cancel buttons, shows the
 * patient-choice buttons only for prescriptions without a visit, and restores the doctor's saved
 * size and location. Resize and move events raise flags only outside init, and FormClosed writes
 * back just the flagged values. FormClosing runs before FormClosed and can veto the close while
 * edits are pending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery
{
    /// <summary>
    /// Okno recepty: edytor recepty (PrescriptionControl) z przyciskami zapisu, anulowania, wydruku i
    /// wyboru pacjenta. Przy zamykaniu zmienionej recepty pyta o zapis; rozmiar i położenie okna są
    /// zapamiętywane w parametrach lekarza.
    /// </summary>
    public partial class PrescriptionForm : XtraForm
    {
        private readonly PrescriptionControl _receptaKontrolka;
        /// <summary>
        /// True only while init runs, so that restoring the saved size and location is not recorded
        /// as a user change.
        /// </summary>
        private bool _progress;
        /// <summary>
        /// Set by a user move or resize respectively, and read only in FormClosed.
        /// </summary>
        private bool _locationChanged;
        private bool _sizeChanged;

        public PrescriptionForm(Visit wizyta)
        {
            InitializeComponent();
            _receptaKontrolka = new PrescriptionControl(panelControl2, wizyta);
            init();
        }

        public PrescriptionForm(long idRecepty)
        {
            InitializeComponent();
            _receptaKontrolka = new PrescriptionControl(panelControl2, idRecepty);
            init();
        }

        /// <summary>
        /// Save and Cancel are enabled exactly while the control reports edit mode; a null argument
        /// leaves both buttons unchanged.
        /// </summary>
        private void ustawPrzyciski(Object sender, Views.BaseView.EditEventArgs e)
        {
            if (e != null)
            {
                simpleButtonAnuluj.Enabled = e.Edit;
                simpleButtonZapisz.Enabled = e.Edit;
            }
        }

        private void init()
        {
            // Rozmiar i położenie ustawiane tutaj nie są zmianami użytkownika.
            _progress = true;
            // Pacjenta wybiera się tylko dla recepty bez wizyty; recepta z wizyty ma jej pacjenta.
            bool bezWizyty = (_receptaKontrolka.CurrentRecepta.VisitId ?? 0) == 0;
            // A null VisitId counts as 0. For example, VisitId null or 0 shows both buttons, while
            // VisitId 15 hides them.
            simpleButtonWybierzPacjenta.Visible = bezWizyty;
            simpleButtonNowyPacjent.Visible = bezWizyty;
            _receptaKontrolka.OnChangeEdit += new ObdaviaUserControl.ChangeEdit(ustawPrzyciski);
            // Called directly once so the buttons match the starting InEdit before the control
            // raises any event.
            ustawPrzyciski(this, new Views.BaseView.EditEventArgs(_receptaKontrolka.InEdit));
            Size rozmiar = User.CurrentDoctor.ParametryUzytkownika.ReceptaFormSize;
            // A stored height of 0 means no size was saved, so the designer size is kept.
            if (rozmiar.Height != 0)
                Size = rozmiar;
            Point pozycja = User.CurrentDoctor.ParametryUzytkownika.ReceptaFormLocation;
            // A saved X of 0 is treated as no stored position. Manual start position is required,
            // since otherwise CenterScreen would replace the assigned Location when the form is
            // shown.
            if (pozycja.X != 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = pozycja;
            }
            _progress = false;
        }

        private void simpleButtonZapisz_Click(object sender, EventArgs e)
        {
            _receptaKontrolka.Zapisz();
        }

        private void simpleButtonAnuluj_Click(object sender, EventArgs e)
        {
            // The control discards the edits first, and then Close triggers FormClosing, which
            // checks InEdit again.
            _receptaKontrolka.Anuluj();
            Close();
        }

        private void simpleButtonWydruk_Click(object sender, EventArgs e)
        {
            _receptaKontrolka.Wydrukuj();
        }

        private void simpleButtonWybierzPacjenta_Click(object sender, EventArgs e)
        {
            _receptaKontrolka.WyszukajPacjenta();
        }

        private void simpleButtonNowyPacjent_Click(object sender, EventArgs e)
        {
            _receptaKontrolka.DodajKlienta();
        }

        private void simpleButtonOtworzPacjenta_Click(object sender, EventArgs e)
        {
            _receptaKontrolka.OtworzKlienta();
        }

        private void PrescriptionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zmieniona recepta: Tak zapisuje (okno zostaje otwarte, gdy zapis się nie udał), Nie
            // odrzuca zmiany, Anuluj zostawia okno.
            if (_receptaKontrolka.InEdit)
            {
                DialogResult wybor = MessageBox.Show("Czy zapisać zmienione dane?", "Potwierdzenie", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (wybor == DialogResult.Yes)
                {
                    _receptaKontrolka.Zapisz();
                    // Cancelling the close keeps the form and the unsaved data open for
                    // correction.
                    if (!_receptaKontrolka.ZapisOk)
                        e.Cancel = true;
                }
                else if (wybor == DialogResult.No)
                    _receptaKontrolka.Anuluj();
                else
                    e.Cancel = true;
            }
        }

        private void PrescriptionForm_LocationChanged(object sender, EventArgs e)
        {
            // The flag records only moves made after init has finished.
            if (!_progress)
                _locationChanged = true;
        }

        private void PrescriptionForm_SizeChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _sizeChanged = true;
        }

        private void PrescriptionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Parametry lekarza są zapisywane tylko, gdy użytkownik zmienił rozmiar lub położenie.
            if (_sizeChanged || _locationChanged)
            {
                // Each value is stored only if its own flag is set. For example, a resize without
                // a move updates ReceptaFormSize and keeps the old location. One Zapisz then saves
                // both.
                if (_sizeChanged)
                    User.CurrentDoctor.ParametryUzytkownika.ReceptaFormSize = Size;
                if (_locationChanged)
                    User.CurrentDoctor.ParametryUzytkownika.ReceptaFormLocation = Location;
                User.CurrentDoctor.Zapisz();
            }
        }
    }
}
