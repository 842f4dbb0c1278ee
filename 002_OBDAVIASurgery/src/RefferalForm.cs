/*
 * Hosts a referral editor control in a modal dialog and keeps the current doctor's referral
 * settings in sync with it. Each constructor lays out the designer controls, creates a
 * RefferalControl inside the fill panel for a visit, a referral id or a patient, and then calls
 * init. init loads the saved settings into the options menu, restores the saved window geometry
 * and links the control's edit state to the buttons. The _progress flag is raised whenever the
 * form itself writes into menu items or geometry, so the change handlers skip saving at those
 * times. Menu edits call User.CurrentDoctor.Zapisz at once, while size and location are only
 * flagged and saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Controls;

namespace OBDAVIA.Surgery
{
    public partial class RefferalForm : XtraForm
    {
        /// <summary>
        /// Editor that owns the referral being shown; all buttons and menu options act through it.
        /// </summary>
        private readonly RefferalControl _skierowanieKontrolka;
        /// <summary>
        /// True while init or popupMenu1_BeforePopup fill in values; handlers check it so that
        /// programmatic changes are not saved back as user choices.
        /// </summary>
        private bool _progress;
        /// <summary>
        /// Set only by moves made after init; read in RefferalForm_FormClosed to decide whether the
        /// location is saved.
        /// </summary>
        private bool _locationChanged;
        private bool _sizeChanged;

        public RefferalForm(Visit wizyta)
        {
            InitializeComponent();
            // InitializeComponent must run first because panelControl2 does not exist before it,
            // and init must come after because it reads CurrentSkierowanie from the control.
            _skierowanieKontrolka = new RefferalControl(panelControl2, wizyta);
            init();
        }

        public RefferalForm(long idSkierowanie)
        {
            InitializeComponent();
            _skierowanieKontrolka = new RefferalControl(panelControl2, idSkierowanie);
            init();
        }

        public RefferalForm(Patient patient)
        {
            InitializeComponent();
            _skierowanieKontrolka = new RefferalControl(panelControl2, patient);
            init();
        }


        public static void ShowForm(long idSkierowania)
        {
            // The using block disposes the form as soon as ShowDialog returns.
            using (RefferalForm skierowanie = new RefferalForm(idSkierowania))
            {
                skierowanie.ShowDialog();
            }
        }

        public static void ShowForm(Patient patient)
        {
            using (RefferalForm skierowanie = new RefferalForm(patient))
            {
                skierowanie.ShowDialog();
            }
        }

        /// <summary>
        /// Enables Zapisz and Anuluj only while the control reports editing; a null argument leaves
        /// both buttons as they were, and Zamknij is never touched.
        /// </summary>
        private void ustawPrzyciski(Object sender, Views.BaseView.EditEventArgs e)
        {
            if (e != null)
            {
                simpleButtonAnuluj.Enabled = e.Edit;
                simpleButtonZapisz.Enabled = e.Edit;
            }
        }

        public void init()
        {
            // Raised before the check items are set so that their CheckedChanged handlers do not
            // save back the values just read.
            _progress = true;
            // The lookup shows Nazwa from this list and stores Kod as the menu item's EditValue.
            rodzajeSkierowanBindingSource.DataSource = BusinessObjects.Refferal.ListaRodzajow();
            daneLekarzaNaWydrukuBarCheckItem.Checked = User.CurrentDoctor.ParametryUzytkownika.SkierowanieDaneLekarzaNaWydruku;
            wprowadzajTekstZRozpoznaniaBarCheckItem.Checked = User.CurrentDoctor.ParametryUzytkownika.SkierowanieWprowadzajTekstRozpoznania;
            skierowanieDomyslneBarEditItem.EditValue = User.CurrentDoctor.ParametryUzytkownika.SkierowanieRodzajDomyslnego;
            nrKartyPacjentaNaSkierowaniuInnymCheckItem.Checked = User.CurrentDoctor.ParametryUzytkownika.SkierowanieInnePokazujNrKartyPacjenta;
            // The patient button is shown only for an existing referral whose WizytaId is null or
            // 0.
            simpleButtonWybierzPacjenta.Visible = _skierowanieKontrolka.CurrentSkierowanie != null && (_skierowanieKontrolka.CurrentSkierowanie.WizytaId ?? 0) == 0;
            _skierowanieKontrolka.OnChangeEdit += new Controls.ObdaviaUserControl.ChangeEdit(ustawPrzyciski);
            // A referral with Id 0 opens directly in edit mode.
            _skierowanieKontrolka.InEdit = _skierowanieKontrolka.CurrentSkierowanie.Id == 0;
            Size rozmiar = User.CurrentDoctor.ParametryUzytkownika.SkierowanieFormSize;
            // A stored height of 0 counts as no saved size, so the designer size stays; the
            // SizeChanged raised here is ignored because _progress is still true.
            if (rozmiar.Height != 0)
                Size = rozmiar;
            Point pozycja = User.CurrentDoctor.ParametryUzytkownika.SkierowanieFormLocation;
            // An X of 0 counts as no saved position, so a form saved at X = 0 reopens centred;
            // Manual is required because CenterScreen would override Location.
            if (pozycja.X != 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = pozycja;
            }



            _progress = false;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Saves through the control and leaves the form open.
            _skierowanieKontrolka.Zapisz();
        }

        private void simpleButtonAnuluj_Click(object sender, EventArgs e)
        {
            // Discards changes first, so the Close call then goes through FormClosing.
            _skierowanieKontrolka.Anuluj();
            Close();
        }

        private void simpleButtonWydruk_Click(object sender, EventArgs e)
        {
            _skierowanieKontrolka.Wydrukuj();
        }

        private void simpleButtonWybierzPacjenta_Click(object sender, EventArgs e)
        {
            _skierowanieKontrolka.WyszukajPacjenta();
        }

        /// <summary>
        /// When the control is still editing, asks whether to save: Yes saves and keeps the form
        /// open if ZapisOk is false, No discards, and Cancel or any other result stops the close.
        /// </summary>
        private void RefferalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_skierowanieKontrolka.InEdit)
            {
                DialogResult wybor = MessageBox.Show("Czy zapisać zmienione dane?", "Potwierdzenie", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (wybor == DialogResult.Cancel)
                    e.Cancel = true;
                else if (wybor == DialogResult.Yes)
                {
                    _skierowanieKontrolka.Zapisz();
                    if (!_skierowanieKontrolka.ZapisOk)
                        e.Cancel = true;
                }
                else if (wybor == DialogResult.No)
                    _skierowanieKontrolka.Anuluj();
                else
                    e.Cancel = true;

            }
        }

        /// <summary>
        /// Moves made during init are ignored, so only user moves mark the location for saving.
        /// </summary>
        private void RefferalForm_LocationChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _locationChanged = true;
        }

        private void RefferalForm_SizeChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _sizeChanged = true;
        }

        /// <summary>
        /// Writes back only the parts that changed and saves the doctor once for both.
        /// </summary>
        private void RefferalForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_sizeChanged || _locationChanged)
            {
                if (_sizeChanged)
                    User.CurrentDoctor.ParametryUzytkownika.SkierowanieFormSize = Size;
                if (_locationChanged)
                    User.CurrentDoctor.ParametryUzytkownika.SkierowanieFormLocation = Location;
                User.CurrentDoctor.Zapisz();
            }
        }

        private void daneLekarzaNaWydrukuBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_progress)
            {
                // Saved immediately, not when the form closes.
                User.CurrentDoctor.ParametryUzytkownika.SkierowanieDaneLekarzaNaWydruku = daneLekarzaNaWydrukuBarCheckItem.Checked;
                User.CurrentDoctor.Zapisz();
            }
        }

        private void RefferalForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives Escape before the focused control; Close
            // still runs FormClosing.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();
        }

        private void wprowadzajTekstZRozpoznaniaBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_progress)
            {
                User.CurrentDoctor.ParametryUzytkownika.SkierowanieWprowadzajTekstRozpoznania = wprowadzajTekstZRozpoznaniaBarCheckItem.Checked;
                User.CurrentDoctor.Zapisz();
            }
        }

        /// <summary>
        /// EditValue holds the Kod of the chosen kind; it is stored as a string, or as null when
        /// the choice is cleared.
        /// </summary>
        private void skierowanieDomyslneBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                if (skierowanieDomyslneBarEditItem.EditValue == null)
                    User.CurrentDoctor.ParametryUzytkownika.SkierowanieRodzajDomyslnego = null;
                else
                    User.CurrentDoctor.ParametryUzytkownika.SkierowanieRodzajDomyslnego = skierowanieDomyslneBarEditItem.EditValue.ToString();
                User.CurrentDoctor.Zapisz();
            }
        }

        private void skierowanieDomyslneRepositoryItemLookUpEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the value raises EditValueChanged, which stores null as the default kind.
            if (e.KeyCode == Keys.Delete)
            {
                skierowanieDomyslneBarEditItem.EditValue = null;
            }
           
        }

        private void nrKartyPacjentaNaSkierowaniuInnymCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_progress)
            {
                User.CurrentDoctor.ParametryUzytkownika.SkierowanieInnePokazujNrKartyPacjenta = nrKartyPacjentaNaSkierowaniuInnymCheckItem.Checked;
                User.CurrentDoctor.Zapisz();
            }
        }

        /// <summary>
        /// Stores a replacement text for the current referral's Rodzaj; the existing key is removed
        /// before Add so that Add does not throw on a duplicate, and a null editor value is stored
        /// as an empty string.
        /// </summary>
        private void proszeOBadaniaBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress && _skierowanieKontrolka.CurrentSkierowanie != null && _skierowanieKontrolka.CurrentSkierowanie.Typ == Consts.RodzajeSkierowan.Inne)
            {
                String nazwa = _skierowanieKontrolka.CurrentSkierowanie.Rodzaj;
                String tekst = String.Empty;
                if (User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneProszeOBadaniaTeksty.ContainsKey(nazwa))
                    User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneProszeOBadaniaTeksty.Remove(nazwa);
                if (proszeOBadaniaBarEditItem.EditValue != null)
                    tekst = proszeOBadaniaBarEditItem.EditValue.ToString();

                User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneProszeOBadaniaTeksty.Add(nazwa, tekst);
                User.CurrentDoctor.Zapisz();
            }
        }

        private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
        {
            // The two text items appear only for an Inne referral with a non-empty Rodzaj, which
            // is the key the save handlers use.
            if (_skierowanieKontrolka.CurrentSkierowanie != null && _skierowanieKontrolka.CurrentSkierowanie.Typ == Consts.RodzajeSkierowan.Inne && !String.IsNullOrEmpty(_skierowanieKontrolka.CurrentSkierowanie.Rodzaj))
            {
                proszeOBadaniaBarEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                skierowanieNaWykonanieBadaniaBarEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Filling the editors raises EditValueChanged; _progress stops those handlers from
                // storing the current labels as overrides.
                _progress = true;
                proszeOBadaniaBarEditItem.EditValue = _skierowanieKontrolka.CurrentSkierowanie.GetEtykietaProszeOBadanie(null);
                skierowanieNaWykonanieBadaniaBarEditItem.EditValue = _skierowanieKontrolka.CurrentSkierowanie.GetEtykietaSkierowanieNaBadania(null);
                _progress = false;
            }
            else
            {
                proszeOBadaniaBarEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                skierowanieNaWykonanieBadaniaBarEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Same remove-then-add scheme as proszeOBadaniaBarEditItem_EditValueChanged, but it writes
        /// to the dictionary for the "Skierowanie na..." label.
        /// </summary>
        private void skierowanieNaWykonanieBadaniaBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress && _skierowanieKontrolka.CurrentSkierowanie != null && _skierowanieKontrolka.CurrentSkierowanie.Typ == Consts.RodzajeSkierowan.Inne)
            {
                String nazwa = _skierowanieKontrolka.CurrentSkierowanie.Rodzaj;
                String tekst = String.Empty;
                if (User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty.ContainsKey(nazwa))
                    User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty.Remove(nazwa);
                if (skierowanieNaWykonanieBadaniaBarEditItem.EditValue != null)
                    tekst = skierowanieNaWykonanieBadaniaBarEditItem.EditValue.ToString();

                User.CurrentDoctor.ParametryUzytkownika.SkierowanieInneSkierowanieNaWykonanieBadaniaTeksty.Add(nazwa, tekst);
                User.CurrentDoctor.Zapisz();
            }
        }
    }
}
