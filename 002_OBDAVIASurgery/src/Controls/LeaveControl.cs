/*
 * Edits one ZUS ZLA sick leave in a scrollable form built in code. InitializeComponent lays out
 * labelled editors row by row and binds most of them to bindingSourceZwolnienie. Each constructor
 * picks or creates the SickLeave and hands it to inicjuj, which wires the save, cancel and print
 * handlers, loads the lookup lists and sets CurrentZwolnienie while Progress is raised. Edits set
 * InEdit through edytuj. zapisz validates and saves through the control's own model, anuluj
 * reloads the leave or closes its tab, and wydrukuj saves pending edits before the preview.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.Ribbon;

namespace OBDAVIA.Surgery.Controls
{
    /// <summary>
    /// Edytor zwolnienia lekarskiego (ZUS ZLA): ubezpieczony, płatnik, okres niezdolności do pracy z liczbą
    /// dni, pobyt w szpitalu, kody literowe A-E, numer statystyczny choroby, osoba pod opieką i lekarz.
    /// Daty i liczba dni nadążają za sobą: zmiana daty przelicza dni, zmiana liczby dni przesuwa datę "do".
    /// </summary>
    public class LeaveControl : ObdaviaUserControl
    {
        /// <summary>
        /// Owned by this control and disposed in Dispose; anuluj replaces it with a new instance
        /// before reading the leave again.
        /// </summary>
        private SurgeryDataModel _model = new SurgeryDataModel();
        private SickLeave _currentZwolnienie;
        /// <summary>
        /// Raised while one of the date or day-count editors is written from code, so the other
        /// handler returns instead of writing back in a loop.
        /// </summary>
        private bool _synchronizacjaDat;
        /// <summary>
        /// Running vertical position for the layout helpers; each header advances it by 32 and each
        /// field row by 28.
        /// </summary>
        private int _y;

        private System.ComponentModel.IContainer components;
        private XtraScrollableControl xtraScrollableControl1;
        private BindingSource bindingSourceZwolnienie;
        private BindingSource kodyPokrewienstwaBindingSource;
        private BindingSource ubezpieczonyWBindingSource;
        private TextEdit textEditNr;
        private DateEdit dateEditData;
        private DateEdit dateEditDataOd;
        private DateEdit dateEditDataDo;
        private SpinEdit spinEditIloscDni;
        private SpinEdit spinEditPobytWSzpitalu;
        private TextEdit textEditUbPesel;
        private TextEdit textEditUbImie;
        private TextEdit textEditUbNazwisko;
        private TextEdit textEditUbNipDokToz;
        private TextEdit textEditRodzajDokToz;
        private DateEdit dateEditUbDataUrodzenia;
        private TextEdit textEditUbKodPocztowy;
        private TextEdit textEditUbMiasto;
        private TextEdit textEditUbAdres;
        private TextEdit textEditUbNrDomu;
        private TextEdit textEditUbNrLokalu;
        private LookUpEdit lookUpEditUbezpieczonyW;
        private TextEdit textEditPlatnikNip;
        private TextEdit textEditNrStatChoroby;
        private TextEdit textEditWskazaniaLekarskie;
        private CheckEdit checkEditKodA;
        private CheckEdit checkEditKodB;
        private CheckEdit checkEditKodC;
        private CheckEdit checkEditKodD;
        private CheckEdit checkEditKodE;
        private LookUpEdit lookUpEditKodPokrewienstwa;
        private DateEdit dateEditDataUrOsPodOp;
        private TextEdit textEditLekarzImie;
        private TextEdit textEditLekarzNazwisko;
        private TextEdit textEditLekarzIdentyfikator;

        public LeaveControl(Control parent) : base(parent)
        {
            InitializeComponent();
            inicjuj(new SickLeave((Visit)null));
        }

        public LeaveControl(Control parent, long idZwolnienia) : base(parent)
        {
            InitializeComponent();
            SickLeave zwolnienie = null;
            if (idZwolnienia > 0)
            {
                // An id that is not found, like a non-positive one, falls back to a new empty
                // leave.
                zwolnienie = _model.SickLeaves.FirstOrDefault(s => s.Id == idZwolnienia);
            }
            inicjuj(zwolnienie ?? new SickLeave((Visit)null));
        }

        public LeaveControl(Control parent, Visit wizyta) : base(parent)
        {
            InitializeComponent();
            inicjuj(new SickLeave(wizyta));
        }

        /// <summary>
        /// Zapisane zwolnienie jest czytane na nowo po Id, więc edycja nie zmienia obiektu przekazanego przez
        /// wołającego; nowe (Id 0) jest edytowane wprost.
        /// </summary>
        public LeaveControl(Control parent, SickLeave zwolnienie) : base(parent)
        {
            InitializeComponent();
            SickLeave zBazy = null;
            if (zwolnienie != null && zwolnienie.Id > 0)
            {
                zBazy = _model.SickLeaves.FirstOrDefault(s => s.Id == zwolnienie.Id);
            }
            inicjuj(zBazy ?? zwolnienie ?? new SickLeave((Visit)null));
        }

        public SickLeave CurrentZwolnienie
        {
            get { return _currentZwolnienie; }
            set
            {
                // Null is ignored and the previous leave stays. Progress is saved and restored, so
                // a caller already in Progress, such as inicjuj, stays in it after this.
                if (value != null)
                {
                    bool progress = Progress;
                    Progress = true;
                    _currentZwolnienie = value;
                    bindingSourceZwolnienie.DataSource = _currentZwolnienie;
                    // The two spinners were added without a binding, so their values are copied
                    // from the leave by hand; Progress keeps their change handlers from running.
                    spinEditIloscDni.EditValue = _currentZwolnienie.IloscDni;
                    spinEditPobytWSzpitalu.EditValue = _currentZwolnienie.PobytWSzpitalu;
                    UstawNazweZakladki();
                    Progress = progress;
                }
            }
        }

        private void inicjuj(SickLeave zwolnienie)
        {
            // Progress stays raised while lists and the leave load, so change events fired by
            // binding do not set InEdit.
            Progress = true;
            Zapisz += zapisz;
            Anuluj += anuluj;
            Wydrukuj += wydrukuj;
            kodyPokrewienstwaBindingSource.DataSource = SickLeave.Listy.KodyPokrewienstwa();
            ubezpieczonyWBindingSource.DataSource = Patient.UbezpieczonyWLista();
            CurrentZwolnienie = zwolnienie;
            Progress = false;
        }

        public override void UstawNazweZakladki()
        {
            // The tab caption is updated only when this control sits directly in a tab page and a
            // leave is loaded.
            XtraTabPage zakladka = Parent as XtraTabPage;
            if (zakladka != null && _currentZwolnienie != null)
            {
                zakladka.Text = _currentZwolnienie.NazwaZwolnienia;
            }
        }

        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();
            // The ribbon offers only save, cancel and print; add, open and refresh are hidden.
            _ribbonConfig = new Config();
            EdycjaPage edycja = new EdycjaPage();
            edycja.Zapisz.Visible = true;
            edycja.Zapisz.Execute += zapisz;
            edycja.Anuluj.Visible = true;
            edycja.Anuluj.Execute += anuluj;
            edycja.Wydruk.Visible = true;
            edycja.Wydruk.Enabled = true;
            edycja.Wydruk.Execute += wydrukuj;
            edycja.Dodaj.Visible = false;
            edycja.Otworz.Visible = false;
            edycja.Odswiez.Visible = false;
            _ribbonConfig.Edycja = edycja;
        }

        /// <summary>
        /// Zapisuje zwolnienie, gdy przechodzi walidację. Nowe zwolnienie w wersji demo jest odrzucane po
        /// przekroczeniu jej limitu. ZapisOk mówi, czy zapis się udał.
        /// </summary>
        public void zapisz()
        {
            // Moving focus commits the value being typed in the active editor, and EndEdit pushes
            // bound values into the leave, so validation sees the latest input.
            SelectNextControl(ActiveControl, true, true, true, true);
            bindingSourceZwolnienie.EndEdit();
            // Cleared first, so every early return below reports failure to wydrukuj.
            _zapisOK = false;
            ObjectValidation walidacja = _currentZwolnienie.IsValid();
            if (!walidacja.IsValid)
            {
                walidacja.ShowErrors();
                return;
            }
            bool nowe = _currentZwolnienie.Id == 0;
            // The demo limit is checked only for new leaves; changes to saved ones are not
            // limited.
            if (nowe && SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciZwolnienWersjiDemo())
            {
                return;
            }
            if (nowe)
            {
                _model.SickLeaves.Add(_currentZwolnienie);
            }
            // The time is set before SaveChanges so it is stored, then copied to the visit; a
            // leave without a visit passes id 0.
            _currentZwolnienie.CzasModyfikacji = DateTime.Now;
            _model.SaveChanges();
            Visit.SetCzasModyfikacji(_currentZwolnienie.VisitId ?? 0, _currentZwolnienie.CzasModyfikacji);
            UstawNazweZakladki();
            InEdit = false;
            _zapisOK = true;
        }

        /// <summary>
        /// Zapisane zwolnienie wraca do stanu z bazy; nowe, otwarte w zakładce, zamyka swoją zakładkę.
        /// </summary>
        public void anuluj()
        {
            if (_currentZwolnienie.Id > 0)
            {
                long id = _currentZwolnienie.Id;
                // The leave is read through a new model, so the edited object held by the old one
                // is not reused; if it is no longer found, the setter ignores null and the edited
                // object stays shown.
                _model.Dispose();
                _model = new SurgeryDataModel();
                CurrentZwolnienie = _model.SickLeaves.FirstOrDefault(s => s.Id == id);
            }
            else if (Parent is XtraTabPage zakladka && zakladka.TabControl != null)
            {
                // A new leave outside a tab page keeps its edits; only InEdit is cleared below.
                zakladka.TabControl.TabPages.Remove(zakladka);
            }
            InEdit = false;
        }

        /// <summary>
        /// Pokazuje podgląd formularza ZUS ZLA; zmienione zwolnienie jest najpierw zapisywane i bez udanego
        /// zapisu nie jest drukowane. Przesunięcie marginesów i orientacja strony są brane z ustawień lekarza.
        /// </summary>
        public void wydrukuj()
        {
            if (InEdit)
            {
                // Unsaved edits are saved first; a failed validation or a demo refusal stops the
                // print.
                zapisz();
                if (!_zapisOK)
                {
                    return;
                }
            }
            // The report is disposed when the preview dialog closes.
            using (var wydruk = new ZwolnienieWydruk(_currentZwolnienie))
            {
                User lekarz = User.CurrentDoctor;
                if (lekarz != null)
                {
                    // Each printer setting of the current doctor is applied only when it has a
                    // value; otherwise the report keeps its own.
                    if (lekarz.ZwolnienieMarginsLeft.HasValue)
                        wydruk.Margins.Left = lekarz.ZwolnienieMarginsLeft.Value;
                    if (lekarz.ZwolnienieMarginsTop.HasValue)
                        wydruk.Margins.Top = lekarz.ZwolnienieMarginsTop.Value;
                    if (lekarz.ZwolnienieLandscape.HasValue)
                        wydruk.Landscape = lekarz.ZwolnienieLandscape.Value;
                }
                wydruk.ShowPreviewDialog();
            }
        }

        private void edytuj()
        {
            // Changes made while Progress is raised come from loading, not from the user, and do
            // not count as edits.
            if (!Progress)
            {
                InEdit = true;
            }
        }

        private void edytor_EditValueChanged(object sender, EventArgs e)
        {
            edytuj();
        }

        private static DateTime? data(DateEdit edytor)
        {
            // An empty editor or a non-date value gives null.
            return edytor.EditValue as DateTime?;
        }

        /// <summary> Zmiana daty "od" lub "do" przelicza liczbę dni. </summary>
        private void dateEditDataOdDo_EditValueChanged(object sender, EventArgs e)
        {
            if (Progress || _synchronizacjaDat)
            {
                return;
            }
            // Both dates are written to the leave first, so IloscDni is taken from the values now
            // in the editors.
            _currentZwolnienie.DataOd = data(dateEditDataOd);
            _currentZwolnienie.DataDo = data(dateEditDataDo);
            // The guard keeps spinEditIloscDni_EditValueChanged from moving DataDo; the edit
            // itself is marked by edytor_EditValueChanged, which dodajPole attached to both date
            // editors.
            _synchronizacjaDat = true;
            spinEditIloscDni.EditValue = _currentZwolnienie.IloscDni;
            _synchronizacjaDat = false;
        }

        /// <summary> Zmiana liczby dni przesuwa datę "do" (liczone od daty "od", łącznie z nią). </summary>
        private void spinEditIloscDni_EditValueChanged(object sender, EventArgs e)
        {
            if (Progress || _synchronizacjaDat)
            {
                return;
            }
            int dni = (int)spinEditIloscDni.Value;
            if (_currentZwolnienie.DataOd.HasValue && dni > 0)
            {
                // The start day counts as the first day, e.g. DataOd on the 3rd and 5 days give
                // DataDo on the 7th. Without DataOd, or with 0 days, DataDo stays unchanged but
                // the change still counts as an edit.
                _currentZwolnienie.DataDo = _currentZwolnienie.DataOd.Value.Date.AddDays(dni - 1);
                _synchronizacjaDat = true;
                dateEditDataDo.EditValue = _currentZwolnienie.DataDo;
                _synchronizacjaDat = false;
            }
            edytuj();
        }

        private void spinEditPobytWSzpitalu_EditValueChanged(object sender, EventArgs e)
        {
            if (Progress)
            {
                return;
            }
            int dni = (int)spinEditPobytWSzpitalu.Value;
            // Zero is stored as null, so "no hospital stay" is kept as no value rather than 0.
            _currentZwolnienie.PobytWSzpitalu = dni > 0 ? dni : (int?)null;
            edytuj();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                _model.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dodajNaglowek(string tekst)
        {
            // Headers get 8 pixels of space above them and 24 below, before the next row.
            _y += 8;
            var naglowek = new LabelControl { Text = tekst, Location = new Point(10, _y) };
            naglowek.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            xtraScrollableControl1.Controls.Add(naglowek);
            _y += 24;
        }

        /// <summary> Wiersz: etykieta i edytor; gdy podano pole, edytor jest z nim związany. </summary>
        private void dodajPole(string etykieta, BaseEdit edytor, string pole, int szerokosc = 300)
        {
            // Labels start at x 20 and editors at x 260; the label sits 3 pixels lower to line up
            // with the 22-pixel editor.
            xtraScrollableControl1.Controls.Add(new LabelControl { Text = etykieta, Location = new Point(20, _y + 3) });
            edytor.Location = new Point(260, _y);
            edytor.Size = new Size(szerokosc, 22);
            if (pole != null)
            {
                edytor.Name = pole;
                // The editor takes the property name as its Name. OnPropertyChanged writes each
                // change into the leave at once, not only when focus leaves the editor.
                edytor.DataBindings.Add(new Binding("EditValue", bindingSourceZwolnienie, pole, true, DataSourceUpdateMode.OnPropertyChanged));
            }
            // Every row, bound or not, marks the leave as edited when its value changes; the
            // spinners also run their own handlers.
            edytor.EditValueChanged += edytor_EditValueChanged;
            xtraScrollableControl1.Controls.Add(edytor);
            _y += 28;
        }

        private CheckEdit kod(string litera)
        {
            var checkEdit = new CheckEdit();
            checkEdit.Properties.Caption = litera;
            // The check boxes store Consts.TakNie values instead of booleans, so the bound Kod
            // properties receive these values.
            checkEdit.Properties.ValueChecked = Consts.TakNie.Tak;
            checkEdit.Properties.ValueUnchecked = Consts.TakNie.Nie;
            return checkEdit;
        }

        /// <summary>
        /// Builds every editor and lays them out in the order of the dodajPole calls. Kody B to E
        /// are placed on code A's row at _y - 28, because dodajPole has already moved _y past it;
        /// they are bound by hand to "Kod" plus their caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.bindingSourceZwolnienie = new BindingSource(this.components);
            this.kodyPokrewienstwaBindingSource = new BindingSource(this.components);
            this.ubezpieczonyWBindingSource = new BindingSource(this.components);
            this.textEditNr = new TextEdit();
            this.dateEditData = new DateEdit();
            this.dateEditDataOd = new DateEdit();
            this.dateEditDataDo = new DateEdit();
            this.spinEditIloscDni = new SpinEdit();
            this.spinEditPobytWSzpitalu = new SpinEdit();
            this.textEditUbPesel = new TextEdit();
            this.textEditUbImie = new TextEdit();
            this.textEditUbNazwisko = new TextEdit();
            this.textEditUbNipDokToz = new TextEdit();
            this.textEditRodzajDokToz = new TextEdit();
            this.dateEditUbDataUrodzenia = new DateEdit();
            this.textEditUbKodPocztowy = new TextEdit();
            this.textEditUbMiasto = new TextEdit();
            this.textEditUbAdres = new TextEdit();
            this.textEditUbNrDomu = new TextEdit();
            this.textEditUbNrLokalu = new TextEdit();
            this.lookUpEditUbezpieczonyW = new LookUpEdit();
            this.textEditPlatnikNip = new TextEdit();
            this.textEditNrStatChoroby = new TextEdit();
            this.textEditWskazaniaLekarskie = new TextEdit();
            this.checkEditKodA = kod("A");
            this.checkEditKodB = kod("B");
            this.checkEditKodC = kod("C");
            this.checkEditKodD = kod("D");
            this.checkEditKodE = kod("E");
            this.lookUpEditKodPokrewienstwa = new LookUpEdit();
            this.dateEditDataUrOsPodOp = new DateEdit();
            this.textEditLekarzImie = new TextEdit();
            this.textEditLekarzNazwisko = new TextEdit();
            this.textEditLekarzIdentyfikator = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZwolnienie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodyPokrewienstwaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczonyWBindingSource)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // binding sources
            // 
            this.bindingSourceZwolnienie.DataSource = typeof(SickLeave);
            this.kodyPokrewienstwaBindingSource.DataSource = typeof(KodNazwa);
            this.ubezpieczonyWBindingSource.DataSource = typeof(KodNazwa);
            // 
            // lookUpEditUbezpieczonyW, lookUpEditKodPokrewienstwa
            // 
            this.lookUpEditUbezpieczonyW.Properties.DataSource = this.ubezpieczonyWBindingSource;
            this.lookUpEditUbezpieczonyW.Properties.DisplayMember = "Nazwa";
            this.lookUpEditUbezpieczonyW.Properties.ValueMember = "Kod";
            this.lookUpEditUbezpieczonyW.Properties.ShowHeader = false;
            this.lookUpEditKodPokrewienstwa.Properties.DataSource = this.kodyPokrewienstwaBindingSource;
            this.lookUpEditKodPokrewienstwa.Properties.DisplayMember = "Nazwa";
            this.lookUpEditKodPokrewienstwa.Properties.ValueMember = "Kod";
            this.lookUpEditKodPokrewienstwa.Properties.ShowHeader = false;
            // 
            // dates and day count
            // 
            this.dateEditDataOd.EditValueChanged += new EventHandler(this.dateEditDataOdDo_EditValueChanged);
            this.dateEditDataDo.EditValueChanged += new EventHandler(this.dateEditDataOdDo_EditValueChanged);
            this.spinEditIloscDni.Name = "spinEditIloscDni";
            this.spinEditIloscDni.Properties.MinValue = 0;
            this.spinEditIloscDni.Properties.MaxValue = 999;
            this.spinEditIloscDni.EditValueChanged += new EventHandler(this.spinEditIloscDni_EditValueChanged);
            this.spinEditPobytWSzpitalu.Properties.MinValue = 0;
            this.spinEditPobytWSzpitalu.Properties.MaxValue = 999;
            this.spinEditPobytWSzpitalu.EditValueChanged += new EventHandler(this.spinEditPobytWSzpitalu_EditValueChanged);
            // 
            // xtraScrollableControl1: pola zwolnienia wiersz po wierszu
            // 
            this.xtraScrollableControl1.Dock = DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            dodajNaglowek("Zaświadczenie");
            dodajPole("Seria i numer", this.textEditNr, "Nr", 150);
            dodajPole("Data wystawienia", this.dateEditData, "Data", 130);
            dodajNaglowek("Niezdolność do pracy");
            dodajPole("Od", this.dateEditDataOd, "DataOd", 130);
            dodajPole("Do", this.dateEditDataDo, "DataDo", 130);
            dodajPole("Liczba dni", this.spinEditIloscDni, null, 80);
            dodajPole("W tym pobyt w szpitalu (dni)", this.spinEditPobytWSzpitalu, null, 80);
            dodajPole("Kody literowe", this.checkEditKodA, "KodA", 40);
            this.checkEditKodB.Location = new Point(305, _y - 28);
            this.checkEditKodC.Location = new Point(350, _y - 28);
            this.checkEditKodD.Location = new Point(395, _y - 28);
            this.checkEditKodE.Location = new Point(440, _y - 28);
            foreach (var kodLiterowy in new[] { this.checkEditKodB, this.checkEditKodC, this.checkEditKodD, this.checkEditKodE })
            {
                kodLiterowy.Size = new Size(40, 22);
                kodLiterowy.DataBindings.Add(new Binding("EditValue", bindingSourceZwolnienie, "Kod" + kodLiterowy.Properties.Caption, true, DataSourceUpdateMode.OnPropertyChanged));
                kodLiterowy.EditValueChanged += edytor_EditValueChanged;
                xtraScrollableControl1.Controls.Add(kodLiterowy);
            }
            dodajPole("Numer statystyczny choroby", this.textEditNrStatChoroby, "NrStatChoroby", 80);
            dodajPole("Wskazania lekarskie", this.textEditWskazaniaLekarskie, "WskazaniaLekarskie", 80);
            dodajNaglowek("Ubezpieczony");
            dodajPole("PESEL", this.textEditUbPesel, "UbPesel", 130);
            dodajPole("Imię", this.textEditUbImie, "UbImie");
            dodajPole("Nazwisko", this.textEditUbNazwisko, "UbNazwisko");
            dodajPole("Rodzaj dokumentu tożsamości", this.textEditRodzajDokToz, "RodzajDokToz", 80);
            dodajPole("NIP / seria i nr dokumentu", this.textEditUbNipDokToz, "UbNipDokToz", 200);
            dodajPole("Data urodzenia", this.dateEditUbDataUrodzenia, "UbDataUrodzenia", 130);
            dodajPole("Kod pocztowy", this.textEditUbKodPocztowy, "UbKodPocztowy", 80);
            dodajPole("Miejscowość", this.textEditUbMiasto, "UbMiasto");
            dodajPole("Ulica", this.textEditUbAdres, "UbAdres");
            dodajPole("Nr domu", this.textEditUbNrDomu, "UbNrDomu", 80);
            dodajPole("Nr lokalu", this.textEditUbNrLokalu, "UbNrLokalu", 80);
            dodajPole("Ubezpieczony w", this.lookUpEditUbezpieczonyW, "UbezpieczonyW", 200);
            dodajNaglowek("Płatnik składek");
            dodajPole("NIP płatnika", this.textEditPlatnikNip, "PlatnikNip", 130);
            dodajNaglowek("Osoba pod opieką");
            dodajPole("Kod pokrewieństwa", this.lookUpEditKodPokrewienstwa, "KodPokrewienstwa", 200);
            dodajPole("Data urodzenia", this.dateEditDataUrOsPodOp, "DataUrOsPodOp", 130);
            dodajNaglowek("Lekarz");
            dodajPole("Imię", this.textEditLekarzImie, "LekarzImie");
            dodajPole("Nazwisko", this.textEditLekarzNazwisko, "LekarzNazwisko");
            dodajPole("Identyfikator", this.textEditLekarzIdentyfikator, "LekarzIdentyfikator", 130);
            // 
            // LeaveControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "LeaveControl";
            this.Size = new Size(784, 456);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZwolnienie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodyPokrewienstwaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczonyWBindingSource)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
