using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.Ribbon;
using OBDAVIA.Surgery.Properties;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.SQL;

namespace OBDAVIA.Surgery.Controls
{
    public partial class PrescriptionControl : ObdaviaUserControl
    {
        /// <summary>
        /// Data context that loads and saves the prescription. odswiez replaces it with a fresh
        /// one, so anything it tracked before a refresh is dropped and the prescription is loaded
        /// again through the new context.
        /// </summary>
        private SurgeryDataModel _model = new SurgeryDataModel();
        /// <summary>
        /// Visit linked to the prescription. It is readonly, so only the constructors set it: the
        /// visit constructor passes it in, and the id constructor looks it up when the loaded
        /// prescription has a VisitId above 0.
        /// </summary>
        private readonly Visit _wizyta = null;
        /// <summary>
        /// Backing field of CurrentRecepta. Most handlers read it directly, and every path that
        /// reaches them has set it during construction.
        /// </summary>
        private Prescription _currentRecepta;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLekDodaj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLekUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLekDodajRecepture;
        /// <summary>
        /// Binds the prescription header fields to the editors. Its CurrentItemChanged event turns
        /// on edit mode and refreshes the tab title.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceRecepta;
        /// <summary>
        /// Binds the prescription's detail lines (the drugs) to gridControl1. It is reset after
        /// every add, remove or reload so the grid shows the current list.
        /// </summary>
        private System.Windows.Forms.BindingSource prescriptionDetailBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControlDaneRecepty;
        private DevExpress.XtraEditors.GroupControl groupControlLekarz;
        private DevExpress.XtraEditors.TextEdit textEditLekarzImieNazwisko;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEditLekarzNwz;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.GroupControl groupControlPacjent;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditPacjentPesel;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditPacjentMiasto;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditPacjentKodPocztowy;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEditPacjentAdres;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEditSwNrUmowy;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditSwIdentyfikator;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditSwMiasto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditSwKodPocztowy;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditSwAdres;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.DateEdit dateEditDataRealizacji;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ButtonEdit buttonEditNumer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditDataWystawienia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxNazwa;
        private DevExpress.XtraEditors.LabelControl labelControlRecepta;
        private DevExpress.XtraEditors.TextEdit textEditSwTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEditPacjentWiek;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.TextEdit textEditSpNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLp;
        private DevExpress.XtraGrid.Columns.GridColumn colReceptura;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colRecepturaBasis;
        private DevExpress.XtraGrid.Columns.GridColumn colRecepturaRemedium;
        private DevExpress.XtraGrid.Columns.GridColumn colRecepturaCorrigens;
        private DevExpress.XtraGrid.Columns.GridColumn colRecepturaVehiculum;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit5;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit4;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit3;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit2;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.GroupControl groupControlLekarstwa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditNfz;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private System.Windows.Forms.BindingSource chorobyPrzewlekleBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.BindingSource uprawnieniaBindingSource;
        private System.Windows.Forms.BindingSource nfzBindingSource;
        private DevExpress.XtraBars.BarButtonItem barButtonItemdodajNaPodstawieRecepty;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefundacja;
        private System.Windows.Forms.BindingSource odplatnosciBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOdplatnosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colSposobDawkowania;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox opisRepositoryItemComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox sposobDawkowaniaRepositoryItemComboBox;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// Bar editor holding a payment value. Setup fills it from the current doctor's default
        /// prescription payment.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit odplatnoscRepositoryItemLookUpEdit;

        /// <summary>
        /// Opens a blank prescription with no patient. It starts in edit mode because its Id is 0.
        /// </summary>
        public PrescriptionControl(Control control) : base(control)
        {
            InitializeComponent();
            Prescription recepta = new Prescription((Patient)null);
            InicjujNaPodstawieListyRecept(recepta);
        }

        /// <summary>
        /// Opens a blank prescription and assigns the given patient before the form is bound, so
        /// the patient data is in place on first display.
        /// </summary>
        public PrescriptionControl(Control control, Patient pacjent) : base(control)
        {
            InitializeComponent();
            Prescription recepta = new Prescription((Patient)null);
            recepta.UstawPacjenta(pacjent);
            InicjujNaPodstawieListyRecept(recepta);
        }

        /// <summary>
        /// Opens a stored prescription by id, or a blank one when the id is 0 or below. When the
        /// stored prescription belongs to a visit, that visit is loaded through the same context
        /// into _wizyta.
        /// </summary>
        public PrescriptionControl(Control control, long idRecepty) : base(control)
        {
            InitializeComponent();
            Prescription recepta;
            if (idRecepty > 0)
            {
                // The id is narrowed from long to int for the lookup. An id that finds nothing
                // opens a new prescription, as an id of 0 does.
                recepta = Prescription.Wyszukaj.Recepta((int)idRecepty, _model) ?? new Prescription((Patient)null);

                if (recepta != null && (recepta.VisitId ?? 0) > 0)
                {
                    _wizyta = Visit.Wyszukaj.Wizyta(recepta.VisitId ?? 0, _model);
                }
            }
            else
            {
                recepta = new Prescription((Patient)null);
            }
            InicjujNaPodstawieListyRecept(recepta);
        }

        /// <summary>
        /// Opens a new prescription built from the given visit and keeps the visit in _wizyta.
        /// </summary>
        public PrescriptionControl(Control control,Visit wizyta) : base(control)
        {
            InitializeComponent();
            _wizyta = wizyta;
            Prescription recepta = new Prescription(wizyta);
            InicjujNaPodstawieListyRecept(recepta);
        }
        /// <summary>
        /// Copies the group caption (set by ustawNazweRecepty) onto the hosting tab page. It does
        /// nothing unless the control's direct parent is an XtraTabPage.
        /// </summary>
        public override void UstawNazweZakladki()
        {
            XtraTabPage zaldka = Parent as XtraTabPage;
            if (zaldka != null)
            {
                zaldka.Text = groupControlDaneRecepty.Text;
            }
        }

        /// <summary>
        /// Shared setup for all constructors. While Progress is true, edytuj and odswiez do
        /// nothing, so binding the prescription here does not switch on edit mode. At the end, edit
        /// mode is set explicitly: on for a new prescription (Id 0), off for a stored one.
        /// </summary>
        private void InicjujNaPodstawieListyRecept(Prescription recepta)
        {
            Progress = true;
            ustawDlugoscPopUpuDoOpisu();
            // Links the base class save, cancel, print and refresh events to this control's
            // handlers. The ribbon buttons in setRibbonConfig call the same methods.
            Zapisz += zapisz;
            Anuluj += anuluj;
            Wydrukuj += wydrukuj;
            Odswiez += odswiez;

            // Four dictionary lists feed the lookup editors (NFZ branches, entitlements, chronic
            // diseases, payment levels). They are bound before the prescription so the lookups can
            // resolve its codes.
            nfzBindingSource.DataSource = SlownikKodNazwa.OddzialyNfz(true, false);
            uprawnieniaBindingSource.DataSource = SlownikKodNazwa.Uprawnienia(false);
            chorobyPrzewlekleBindingSource.DataSource = SlownikKodNazwa.ChorobyPrzewlekle(false);
            odplatnosciBindingSource.DataSource = SlownikKodNazwa.Odplatnosci(false);

            // The setter binds the header, details and caption. The next line sets the header
            // source again; when the setter skipped its body because the value was null or
            // unchanged, this line still binds the given value.
            CurrentRecepta = recepta;
            bindingSourceRecepta.DataSource = CurrentRecepta;
            // Fills the drug-name combo with the names stored in the text dictionary for the
            // prescription type. zapisz and the combo's buttons add to the same dictionary.
            foreach (string lekarstwo in DictText.ListaNazw(Visit_Detail.Typ.Recepta))
            {
                repositoryItemComboBoxNazwa.Items.Add(lekarstwo);
            }

            barEditItem1.EditValue = User.CurrentDoctor.ParametryUzytkownika.ReceptaDomyslnaOdplatnosc;

            Progress = false;
            // Edit mode follows whether the prescription is new: Id 0 starts editing, a stored
            // prescription opens read-only.
            edytuj(_currentRecepta.Id == 0);
        }

        /// <summary>
        /// Builds the ribbon for this control. The edit page shows cancel, save, print and a
        /// refresh button that stays disabled; add and open are hidden. The patient page offers
        /// adding, opening and searching for a patient.
        /// </summary>
        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();
            _ribbonConfig = new Config();
            {
                EdycjaPage edycja = new EdycjaPage();
                edycja.Anuluj.Visible = true;
                edycja.Anuluj.Execute += anuluj;
                edycja.Zapisz.Visible = true;
                edycja.Zapisz.Execute += zapisz;
                edycja.Dodaj.Visible = false;
                edycja.Odswiez.Visible = true;
                edycja.Odswiez.Execute += odswiez;
                edycja.Odswiez.Enabled = false;
                edycja.Otworz.Visible = false;
                edycja.Otworz.Enabled = false;
                edycja.Wydruk.Visible = true;
                edycja.Wydruk.Enabled = true;
                edycja.Wydruk.Execute += wydrukuj;
                _ribbonConfig.Edycja = edycja;

                PacjentPage pacjent = new PacjentPage();
                pacjent.Dodaj.Visible = true;
                pacjent.Dodaj.Enabled = true;
                pacjent.Dodaj.Execute += DodajKlienta;
                pacjent.Otworz.Visible = true;
                pacjent.Otworz.Enabled = true;
                pacjent.Otworz.Execute += OtworzKlienta;
                pacjent.Wyszukaj.Visible = true;
                pacjent.Wyszukaj.Enabled = true;
                pacjent.Wyszukaj.Execute += WyszukajPacjenta;
                _ribbonConfig.Pacjent = pacjent;
            }
        }


        /// <summary>
        /// Current prescription shown by the control. Assigning null or the instance already shown
        /// leaves the bindings untouched. A new value updates the caption and tab title, rebinds
        /// header and details, and sets the compounding columns from the first detail line when
        /// there is one. The visit label shows only for a prescription tied to a visit (VisitId
        /// above 0).
        /// </summary>
        public Prescription CurrentRecepta
        {
            get => _currentRecepta;
            set
            {
                if (value != null && value != _currentRecepta)
                {
                    _currentRecepta = value;

                    ustawNazweRecepty(value);

                    prescriptionDetailBindingSource.DataSource = _currentRecepta.PrescriptionDetails;
                    bindingSourceRecepta.DataSource = _currentRecepta;
                    if (_currentRecepta.PrescriptionDetails.Count > 0)
                    {
                        ustawWidocznoscDanychReceptury(_currentRecepta.PrescriptionDetails[0]);
                    }
                    // The detail source is reset after its DataSource changes so the grid re-reads
                    // the list of the new prescription.
                    prescriptionDetailBindingSource.ResetBindings(false);
                    labelControlRecepta.Visible = (_currentRecepta.VisitId ?? 0) > 0;
                }
                generujPrzyciskiDoPrzeniesienia();
            }
        }

        /// <summary>
        /// Cancels editing. A stored prescription (Id above 0) is reloaded from the database,
        /// discarding unsaved edits. A new one has nothing to return to, so its tab page is removed
        /// from the tab control. Edit mode is switched off in both cases.
        /// </summary>
        public void anuluj()
        {
            if (_currentRecepta.Id > 0)
            {
                odswiez();
            }
            else
            {
                if (Parent is XtraTabPage zakladka)
                {
                    zakladka.TabControl.TabPages.Remove(zakladka);
                }
            }
            InEdit = false;
        }

        /// <summary>
        /// Saves the prescription and records the outcome in _zapisOK, which wydrukuj checks. A new
        /// prescription is added to the context as Added before SaveChanges; a stored one is saved
        /// through the context it was loaded from. After a successful save, each drug name is added
        /// to the text dictionary, so names typed freely become combo choices later.
        /// </summary>
        public void zapisz()
        {
            // Moving focus to the next control makes the editor that had focus validate and push
            // its pending value into the bound prescription before validation runs.
            SelectNextControl(ActiveControl, true, true, true, true);
            string tekstBledow;
            // A new prescription past the demo limit is refused (the check shows its own message).
            if (_currentRecepta.Id == 0 && SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciReceptWersjiDemo())
            {
                _zapisOK = false;
            }
            else if (czyReceptySaPoprawne(out tekstBledow))
            {
                if (_currentRecepta.Id == 0)
                {
                    _model.Prescriptions.Add(_currentRecepta);
                    _model.Entry(_currentRecepta).State = EntityState.Added;
                }
                // The same timestamp goes to the linked visit, or 0 is passed when there is no
                // visit.
                _currentRecepta.CzasModyfikacji = DateTime.Now;
                Visit.SetCzasModyfikacji(_currentRecepta.VisitId ?? 0, _currentRecepta.CzasModyfikacji);
                _model.SaveChanges();
                // Runs on the prescription after SaveChanges has succeeded, and before the tab
                // title is refreshed.
                _currentRecepta.ComparePatientData();
                UstawNazweZakladki();

                if (_currentRecepta.PrescriptionDetails != null && _currentRecepta.PrescriptionDetails.Any())
                {
                    foreach (PrescriptionDetail lekarstwo in _currentRecepta.PrescriptionDetails)
                    {
                        // The boolean result is ignored here. In the combo handler, false means
                        // the name was already in the dictionary, so repeated names are harmless.
                        DictText.DodajNazwe(Visit_Detail.Typ.Recepta, lekarstwo.Nazwa);
                    }
                }

                InEdit = false;
                _zapisOK = true;
            }
            else
            {
                MessageBox.Show(tekstBledow, Properties.Resources.DIALOG_ERROR_TEXT);
                _zapisOK = false;
            }
        }

        /// <summary>
        /// Collects the prescription's own validation errors, one line each, prefixed with
        /// "Recepta: ". For example, two errors give two lines, each starting with that prefix.
        /// Returns true with an empty string when there are no errors.
        /// </summary>
        private bool czyReceptySaPoprawne(out string bledy)
        {
            bool poprawny = true;
            StringBuilder bledyText = new StringBuilder();

            ObjectValidation validacja = _currentRecepta.IsValid();
            if (!validacja.IsValid)
            {
                foreach (string blad in validacja.ErrorsList)
                {
                    bledyText.AppendLine("Recepta: " + blad);
                }
                poprawny = false;
            }

            if (!poprawny)
            {
                bledy = bledyText.ToString();
            }
            else
            {
                bledy = "";
            }
            return poprawny;
        }

        /// <summary>
        /// Reloads the prescription unless setup is running (Progress). A new data context drops
        /// all tracked changes. Only a stored prescription (Id above 0) is fetched again and
        /// assigned through CurrentRecepta, which rebinds everything. An unsaved one keeps its
        /// in-memory instance. The detail source, grid and header bindings are reset in all cases.
        /// </summary>
        public void odswiez()
        {
            if (!Progress)
            {
                _model = new SurgeryDataModel();
                if (_currentRecepta.Id > 0)
                {
                    CurrentRecepta = Prescription.Wyszukaj.Recepta((int)_currentRecepta.Id, _model);
                }
                prescriptionDetailBindingSource.ResetBindings(false);
                (gridControl1.MainView as GridView)?.RefreshData();
                bindingSourceRecepta.ResetBindings(false);
            }
        }

        /// <summary>
        /// Prints the current prescription. The dialog takes a list, here holding just this
        /// prescription, and is disposed when it closes.
        /// </summary>
        public void wydrukuj()
        {
            List<Prescription> recepty = new List<Prescription>();
            recepty.Add(_currentRecepta);
            // The prescription is saved before the print dialog opens. The list holds the same
            // instance, so it carries the current edits. A prescription that failed to save is not
            // printed.
            zapisz();
            if (_zapisOK)
            {
                using (ReceptaWydrukParametry dialog = new ReceptaWydrukParametry(recepty))
                {
                    dialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Creates a patient through the patient form and assigns it to the prescription. A null
        /// result leaves the prescription unchanged. On success, the header bindings are reset and
        /// edit mode is turned on.
        /// </summary>
        public void DodajKlienta()
        {
            Patient pacjent = PatientForm.NewPatientForm();
            if (pacjent != null)
            {
                _currentRecepta.UstawPacjenta(pacjent);
                bindingSourceRecepta.ResetBindings(false);
                edytuj();
            }
        }

        /// <summary>
        /// Opens the prescription's patient for editing. Nothing happens when no patient is set (id
        /// 0 or below). When the dialog returns OK, the edited patient data is copied into the
        /// prescription and edit mode is turned on.
        /// </summary>
        public void OtworzKlienta()
        {
            long pacjentId = _currentRecepta.PacjentId;
            if (pacjentId > 0)
            {
                using (PatientForm pacjent = new PatientForm(pacjentId))
                {
                    if (pacjent.ShowDialog() == DialogResult.OK)
                    {
                        _currentRecepta.UstawPacjenta(pacjent.KontrolkaPacjent.Pacjent);
                        bindingSourceRecepta.ResetBindings(false);
                        edytuj();
                    }
                }
            }
        }

        /// <summary>
        /// Sets edit mode, on by default. Calls made while Progress is true are ignored, so loading
        /// data cannot switch edit mode.
        /// </summary>
        private void edytuj(bool czyEdytowac = true)
        {
            if (!Progress)
            {
                InEdit = czyEdytowac;
            }
        }

        /// <summary>
        /// Loads the prescription stored in the clicked navigation item's Tag. Items without a Tag
        /// are ignored.
        /// </summary>
        private void navBarItem1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DevExpress.XtraNavBar.NavBarItem item = (DevExpress.XtraNavBar.NavBarItem)sender;
            if (item != null && item.Tag != null)
            {
                ustawDaneWgRecepty((Prescription)item.Tag);
            }
        }

        /// <summary>
        /// Progress is held true while the binding position moves. The CurrentItemChanged handler
        /// calls edytuj, which ignores calls during Progress, so switching prescriptions does not
        /// turn on edit mode.
        /// </summary>
        private void ustawDaneWgRecepty(Prescription recepta)
        {
            if (recepta != null)
            {
                Progress = true;
                bindingSourceRecepta.Position = bindingSourceRecepta.IndexOf(recepta);
                CurrentRecepta = recepta;
                Progress = false;
            }
        }

        private void generujPrzyciskiDoPrzeniesienia()
        {
        }

        /// <summary>
        /// The caption combines a fixed prefix with the prescription's name. The tab title is then
        /// copied from this caption.
        /// </summary>
        private void ustawNazweRecepty(Prescription recepta)
        {
            groupControlDaneRecepty.Text = "Dane recepty: " + recepta.NazwaRecepty;
            UstawNazweZakladki();
        }

        /// <summary>
        /// Shows or hides the compounding columns for the focused detail line. When no row is
        /// focused, GetRow yields null and the visibility is left as it was.
        /// </summary>
        private void cardView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PrescriptionDetail detal = (PrescriptionDetail)(gridControl1.MainView as GridView)?.GetRow(e.FocusedRowHandle);
            ustawWidocznoscDanychReceptury(detal);
        }

        /// <summary>
        /// The basis, remedium, corrigens and vehiculum columns apply only to a compounded drug.
        /// They are shown when the detail's Receptura is Tak and hidden otherwise.
        /// </summary>
        private void ustawWidocznoscDanychReceptury(PrescriptionDetail detal)
        {
            if (detal != null)
            {
                bool receptura = detal.Receptura == Consts.TakNie.Tak;
                colRecepturaBasis.Visible = receptura;
                colRecepturaCorrigens.Visible = receptura;
                colRecepturaRemedium.Visible = receptura;
                colRecepturaVehiculum.Visible = receptura;
            }
        }

        /// <summary>
        /// Adds a drug line. The grid is refreshed and put into edit mode only when
        /// dodajNoweLekarstwo accepted the addition.
        /// </summary>
        private void barButtonItemLekDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dodajNoweLekarstwo() != null)
            {
                refreshDetails();
            }
        }

        /// <summary>
        /// Applies the per-prescription limits before creating a detail for the current
        /// prescription. With 5 lines already present, the addition is refused, so 4 is the last
        /// count that allows one more. A single compounded line also blocks any further drug.
        /// Returns null when refused.
        /// </summary>
        private PrescriptionDetail dodajNoweLekarstwo()
        {
            PrescriptionDetail lek = null;
            if (_currentRecepta.PrescriptionDetails.Count >= 5)
            {
                MessageBox.Show("Nie można dodać nowego lekarstwa ponieważ dopuszczalna liczba lekarstw na jednej recepcie to maksymalnie 5!", Properties.Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (_currentRecepta.PrescriptionDetails.Count == 1 && _currentRecepta.PrescriptionDetails[0].Receptura == Consts.TakNie.Tak)
            {
                MessageBox.Show("Nie można dodać nowego lekarstwa ponieważ na tej recepcie, jest już lekarstwo na recepturę!", Properties.Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                lek = new PrescriptionDetail(_currentRecepta);
            }
            
            return lek;
        }

        /// <summary>
        /// After a new line is added, focus goes to the last row (for 3 lines, row handle 2) and
        /// the second visible column, and its editor opens so the user can type at once.
        /// </summary>
        private void refreshDetails()
        {
            prescriptionDetailBindingSource.ResetBindings(false);
            (gridControl1.MainView as GridView)?.RefreshData();

            (gridControl1.MainView as GridView).FocusedRowHandle = _currentRecepta.PrescriptionDetails.Count -1;
            (gridControl1.MainView as GridView).FocusedColumn = (gridControl1.MainView as GridView).GetVisibleColumn(1);
            (gridControl1.MainView as GridView).ShowEditor();
        }

        /// <summary>
        /// Button 1 adds the combo's current text to the drug-name dictionary and button 2 removes
        /// it, each after confirmation. Other buttons do nothing here. Blank or whitespace-only
        /// text is ignored, but the untrimmed text is what gets added or removed. The combo's item
        /// list is changed only when the dictionary call returns true; false means the name was
        /// already there, or missing when removing.
        /// </summary>
        private void repositoryItemComboBoxNazwa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                ComboBoxEdit combo = sender as ComboBoxEdit;
                if (combo != null)
                {
                    if (!String.IsNullOrEmpty(combo.Text.Trim()))
                    {
                        if (MessageBox.Show("Czy dodać bieżący tekst do słownika?", Properties.Resources.DIALOG_QUESTION_TEXT, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) ==
                            DialogResult.Yes)
                        {
                            if(DictText.DodajNazwe(Visit_Detail.Typ.Recepta,combo.Text))
                            {
                                combo.Properties.Items.Add(combo.Text);
                                MessageBox.Show(
                                    "Dodanie tekstu do słownika zakończyło się powodzeniem.",
                                    Properties.Resources.DIALOG_COMMIT_TEXT, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show(
                                    "Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.",
                                    Properties.Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            else if (e.Button.Index == 2)
            {
                ComboBoxEdit combo = sender as ComboBoxEdit;
                if (combo != null)
                {
                    if (!String.IsNullOrEmpty(combo.Text.Trim()))
                    {
                        if (MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", Properties.Resources.DIALOG_QUESTION_TEXT, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) ==
                            DialogResult.Yes)
                        {
                            if (DictText.UsunNazwe(Visit_Detail.Typ.Recepta,combo.Text))
                            {
                                combo.Properties.Items.Remove(combo.Text);
                                MessageBox.Show(
                                    "Usunięcie tekstu ze słownika zakończyło się powodzeniem.",
                                    Properties.Resources.DIALOG_COMMIT_TEXT, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show(
                                    "Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.",
                                    Properties.Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a compounded drug. This is allowed only when the prescription has no lines at all,
        /// since a compounded drug must be the only one. The grid is hidden afterwards; the delete
        /// handler then finds the compounded line directly instead of through the grid's focused
        /// row.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (_currentRecepta.PrescriptionDetails.Count >= 1)
            {
                MessageBox.Show("Nie można dodać nowego lekarstwa recepturowego ponieważ na jednej recepcie może być maksymalnie jedno!", Resources.DIALOG_WARNING_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                PrescriptionDetail lek = new PrescriptionDetail(_currentRecepta) {Receptura = Consts.TakNie.Tak};
                prescriptionDetailBindingSource.ResetBindings(false);
                gridControl1.Visible = false;
            }
        }

        /// <summary>
        /// Removes a drug line after confirmation. With the grid visible, the focused row is
        /// removed. With the grid hidden, the single compounded line is removed.
        /// </summary>
        private void barButtonItemLekUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrescriptionDetail det = null;
            if (gridControl1.Visible)
            {
                det = (PrescriptionDetail)(gridControl1.MainView as GridView)?.GetFocusedRow();
            }
            else if (_currentRecepta.PrescriptionDetails != null && _currentRecepta.PrescriptionDetails.Count == 1 && _currentRecepta.PrescriptionDetails[0].Receptura == Consts.TakNie.Tak)
            {
                det = _currentRecepta.PrescriptionDetails[0];
            }

            if (det != null)
            {
                if (MessageBox.Show("Czy usunąć wybrane lekarstwo?", "Pytanie", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    (gridControl1.MainView as GridView)?.DeleteRow((gridControl1.MainView as GridView).FocusedRowHandle);
                    _currentRecepta.PrescriptionDetails.Remove(det);
                    int indeks = 0;
                    foreach (PrescriptionDetail lek in _currentRecepta.PrescriptionDetails)
                    {
                        lek.Lp = ++indeks;
                    }
                    prescriptionDetailBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Any change to the bound prescription switches on edit mode (ignored while Progress is
        /// true) and refreshes the tab title.
        /// </summary>
        private void bindingSourceRecpta_CurrentItemChanged(object sender, EventArgs e)
        {
            edytuj();
            UstawNazweZakladki();
        }
    }
}
