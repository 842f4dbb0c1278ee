/*
 * Provides the tab editor for one referral (Refferal), whose fields are laid out row by row in
 * code and bound to the object through bindingSourceSkierowanie. Each constructor builds the
 * controls and then calls inicjuj once, which wires the save, cancel and print delegates, loads
 * the type list and binds the referral. The Progress flag is raised while data is being loaded, so
 * the change handlers do not mark the editor as edited. The ribbon buttons and the base-class
 * delegates lead to the same zapisz, anuluj and wydrukuj methods, which all work on _model and
 * _currentSkierowanie.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Reports;
using OBDAVIA.Surgery.Ribbon;

namespace OBDAVIA.Surgery.Controls
{
    /// <summary>
    /// Edytor skierowania: rodzaj i adresat, data, pacjent (dane przepisane z kartoteki przy wystawieniu),
    /// lekarz, rozpoznanie, wykonane badania, cel i termin porady. Zapis, anulowanie i wydruk idą przez
    /// delegaty Zapisz / Anuluj / Wydrukuj, tak jak w pozostałych edytorach na ObdaviaUserControl.
    /// </summary>
    public class RefferalControl : ObdaviaUserControl
    {
        /// <summary>
        /// Owns the data context used to load and save the referral; anuluj replaces it and Dispose
        /// releases it.
        /// </summary>
        private SurgeryDataModel _model = new SurgeryDataModel();
        private Refferal _currentSkierowanie;
        /// <summary>
        /// Vertical position of the next row, advanced by dodajNaglowek and dodajPole while
        /// InitializeComponent runs.
        /// </summary>
        private int _y;
        /// <summary>
        /// Set by the ICD-10 change handler and reset by its Validated handler, so the diagnosis
        /// text is filled in at most once per user edit.
        /// </summary>
        private bool _zmianaIcd10;

        private System.ComponentModel.IContainer components;
        private XtraScrollableControl xtraScrollableControl1;
        private BindingSource bindingSourceSkierowanie;
        private BindingSource rodzajeSkierowanBindingSource;
        private LookUpEdit lookUpEditTyp;
        private ComboBoxEdit comboBoxEditRodzaj;
        private ComboBoxEdit comboBoxEditPoradnia;
        private DateEdit dateEditData;
        private TextEdit textEditPacjentNazwa;
        private TextEdit textEditPacjentPesel;
        private TextEdit textEditPacjentAdres;
        private TextEdit textEditPacjentNrDomu;
        private TextEdit textEditPacjentNrLokalu;
        private TextEdit textEditPacjentKodPocztowy;
        private TextEdit textEditPacjentMiasto;
        private TextEdit textEditPacjentTelefon;
        private TextEdit textEditLekarz;
        private TextEdit textEditIcd10;
        private MemoEdit memoEditRozpoznanie;
        private MemoEdit memoEditBadaniaWykonane;
        private MemoEdit memoEditCel;
        private DateEdit dateEditTerminPorady;

        public RefferalControl(Control parent) : base(parent)
        {
            InitializeComponent();
            // The cast picks the Patient overload, giving a new referral with no patient.
            inicjuj(new Refferal((Patient)null));
        }

        public RefferalControl(Control parent, long idSkierowania) : base(parent)
        {
            InitializeComponent();
            Refferal skierowanie = null;
            // Ids of zero or less skip the lookup, and a lookup that finds nothing also falls back
            // to an empty new referral.
            if (idSkierowania > 0)
            {
                skierowanie = Refferal.Wyszukaj.Skierowanie(idSkierowania, _model);
            }
            inicjuj(skierowanie ?? new Refferal((Patient)null));
        }

        /// <summary>
        /// Skierowanie wystawiane w wizycie: pacjent, lekarz i wizyta brane są z wizyty.
        /// </summary>
        public RefferalControl(Control parent, Visit wizyta) : base(parent)
        {
            InitializeComponent();
            inicjuj(new Refferal(new Visit_Detail(Visit_Detail.Typ.Skierowanie, wizyta)));
        }

        public RefferalControl(Control parent, Patient pacjent) : base(parent)
        {
            InitializeComponent();
            inicjuj(new Refferal(pacjent));
        }

        public Refferal CurrentSkierowanie
        {
            get { return _currentSkierowanie; }
            set
            {
                // A null value is ignored, so the editor keeps the referral it already shows.
                if (value != null)
                {
                    // The previous Progress value is restored rather than set to false, so a call
                    // from inicjuj, which already raised the flag, does not lower it early.
                    bool progress = Progress;
                    Progress = true;
                    _currentSkierowanie = value;
                    // Rebinding pushes values into the editors and raises EditValueChanged, which
                    // edytuj ignores while Progress is true.
                    bindingSourceSkierowanie.DataSource = _currentSkierowanie;
                    ustawRodzaje();
                    UstawNazweZakladki();
                    Progress = progress;
                }
            }
        }

        private void inicjuj(Refferal skierowanie)
        {
            Progress = true;
            Zapisz += zapisz;
            Anuluj += anuluj;
            Wydrukuj += wydrukuj;
            // The type list must be loaded before the referral is bound, or lookUpEditTyp could
            // not show the bound Typ code.
            rodzajeSkierowanBindingSource.DataSource = Refferal.ListaRodzajow();
            CurrentSkierowanie = skierowanie;
            Progress = false;
        }

        public override void UstawNazweZakladki()
        {
            XtraTabPage zakladka = Parent as XtraTabPage;
            if (zakladka != null && _currentSkierowanie != null)
            {
                // For example, an empty NazwaSkierowania makes the tab show "Skierowanie: "
                // followed by TypPelnaNazwa.
                zakladka.Text = "Skierowanie: " + (String.IsNullOrEmpty(_currentSkierowanie.NazwaSkierowania) ? _currentSkierowanie.TypPelnaNazwa : _currentSkierowanie.NazwaSkierowania);
            }
        }

        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();
            // A new configuration is built on every call, showing only save, cancel, print and
            // patient search.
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
            PacjentPage pacjent = new PacjentPage();
            pacjent.Wyszukaj.Visible = true;
            pacjent.Wyszukaj.Enabled = true;
            pacjent.Wyszukaj.Execute += WyszukajPacjenta;
            _ribbonConfig.Pacjent = pacjent;
        }

        /// <summary>
        /// Zapisuje skierowanie, gdy przechodzi walidację. Nowe skierowanie w wersji demo jest odrzucane po
        /// przekroczeniu jej limitu. ZapisOk mówi, czy zapis się udał.
        /// </summary>
        public void zapisz()
        {
            // Moving focus makes the active editor validate and run its Validated handlers, and
            // EndEdit then commits pending values before validation.
            SelectNextControl(ActiveControl, true, true, true, true);
            bindingSourceSkierowanie.EndEdit();
            // Cleared first, so every early return leaves ZapisOk false for wydrukuj.
            _zapisOK = false;
            ObjectValidation walidacja = _currentSkierowanie.IsValid();
            if (!walidacja.IsValid)
            {
                walidacja.ShowErrors();
                return;
            }
            // An Id of 0 marks a referral that has never been stored.
            bool nowe = _currentSkierowanie.Id == 0;
            if (nowe && SurgeryDataModel.CzyPrzekroczonoOgraniczeniaIlosciSkierowanWersjiDemo())
            {
                return;
            }
            if (nowe)
            {
                _currentSkierowanie.Uid = MainObject.NewGuid();
                _model.Refferals.Add(_currentSkierowanie);
            }
            _currentSkierowanie.CzasModyfikacji = DateTime.Now;
            _model.SaveChanges();
            // Updates the linked visit's modification time; a referral with no visit passes 0.
            Visit.SetCzasModyfikacji(_currentSkierowanie.WizytaId ?? 0, _currentSkierowanie.CzasModyfikacji);
            _currentSkierowanie.ComparePatientData();
            UstawNazweZakladki();
            InEdit = false;
            _zapisOK = true;
        }

        /// <summary>
        /// Zapisane skierowanie wraca do stanu z bazy; nowe, otwarte w zakładce, zamyka swoją zakładkę.
        /// </summary>
        public void anuluj()
        {
            if (_currentSkierowanie.Id > 0)
            {
                // Recreating the context drops its pending changes, so the reload gives the stored
                // state and rebinds it under Progress.
                _model.Dispose();
                _model = new SurgeryDataModel();
                CurrentSkierowanie = Refferal.Wyszukaj.Skierowanie(_currentSkierowanie.Id, _model);
            }
            else if (Parent is XtraTabPage zakladka && zakladka.TabControl != null)
            {
                zakladka.TabControl.TabPages.Remove(zakladka);
            }
            InEdit = false;
        }

        /// <summary>
        /// Pokazuje podgląd wydruku; zmienione skierowanie jest najpierw zapisywane i bez udanego zapisu nie
        /// jest drukowane.
        /// </summary>
        public void wydrukuj()
        {
            // Only edited referrals are saved first; unchanged ones go straight to the preview.
            if (InEdit)
            {
                zapisz();
                if (!_zapisOK)
                {
                    return;
                }
            }
            // The report is disposed once the preview dialog closes.
            using (var wydruk = new SkierowanieWydruk(_currentSkierowanie))
            {
                wydruk.ShowPreviewDialog();
            }
        }

        public void WyszukajPacjenta()
        {
            using (var pf = new OBDAVIA.Surgery.Find.PatienFind())
            {
                // Cancelling or getting no patient leaves the referral unchanged.
                if (pf.ShowDialog() == DialogResult.OK && pf.Pacjent != null)
                {
                    _currentSkierowanie.UstawPacjenta(pf.Pacjent);
                    // UstawPacjenta can change several bound properties, so every binding is
                    // re-read; false means the property list is unchanged.
                    bindingSourceSkierowanie.ResetBindings(false);
                    InEdit = true;
                }
            }
        }

        private void edytuj()
        {
            // Changes made while loading do not mark the editor as edited.
            if (!Progress)
            {
                InEdit = true;
            }
        }

        private void edytor_EditValueChanged(object sender, EventArgs e)
        {
            edytuj();
        }

        /// <summary>
        /// Podpowiedzi rodzaju i adresata zależą od typu: laboratorium ma rodzaj podstawowy lub rozszerzony
        /// (nowe dostaje rodzaj ostatniego skierowania do laboratorium), skierowanie "Inne" podpowiada
        /// poradnie, do których kierowano ten rodzaj.
        /// </summary>
        private void ustawRodzaje()
        {
            // Both lists are cleared every time, so switching type leaves no stale suggestions,
            // and types other than Laboratorium and Inne end up with empty lists.
            comboBoxEditRodzaj.Properties.Items.Clear();
            comboBoxEditPoradnia.Properties.Items.Clear();
            if (_currentSkierowanie.Typ == Consts.RodzajeSkierowan.Laboratorium)
            {
                comboBoxEditRodzaj.Properties.Items.Add(Refferal.RODZAJ_SKIEROWANIA_PODSTAWOWE);
                comboBoxEditRodzaj.Properties.Items.Add(Refferal.RODZAJ_SKIEROWANIA_ROZSZERZONE);
            }
            else if (_currentSkierowanie.Typ == Consts.RodzajeSkierowan.Inne && !String.IsNullOrEmpty(_currentSkierowanie.Rodzaj))
            {
                // An Inne referral with an empty Rodzaj gets no suggestions.
                foreach (string poradnia in Refferal.Wyszukaj.PoradnieSkierowaniaInnego(_currentSkierowanie.Rodzaj))
                {
                    comboBoxEditPoradnia.Properties.Items.Add(poradnia);
                }
            }
        }

        private void lookUpEditTyp_EditValueChanged(object sender, EventArgs e)
        {
            // Ignores the change raised by binding; user changes also reach
            // edytor_EditValueChanged, which dodajPole attached to this editor.
            if (Progress)
            {
                return;
            }
            _currentSkierowanie.Typ = lookUpEditTyp.EditValue as string;
            // Rodzaj is filled only when empty, so a kind already chosen is kept.
            if (_currentSkierowanie.Typ == Consts.RodzajeSkierowan.Laboratorium && String.IsNullOrEmpty(_currentSkierowanie.Rodzaj))
            {
                _currentSkierowanie.Rodzaj = Refferal.Wyszukaj.OstatniRodzajLabotaratorium();
                comboBoxEditRodzaj.EditValue = _currentSkierowanie.Rodzaj;
            }
            ustawRodzaje();
        }

        private void comboBoxEditRodzaj_Validated(object sender, EventArgs e)
        {
            // After the user leaves the Rodzaj field, the recipient suggestions for Inne are
            // refreshed to match the new kind.
            if (_currentSkierowanie.Typ == Consts.RodzajeSkierowan.Inne)
            {
                ustawRodzaje();
            }
        }

        /// <summary>
        /// Gdy lekarz tak ustawił, po wpisaniu znanego kodu ICD-10 jego nazwa trafia do rozpoznania.
        /// </summary>
        private void textEditIcd10_EditValueChanged(object sender, EventArgs e)
        {
            _zmianaIcd10 = !Progress;
        }

        private void textEditIcd10_Validated(object sender, EventArgs e)
        {
            // Acts only after a user change since the last validation and only when the current
            // doctor's parameter enables it.
            if (_zmianaIcd10 && User.CurrentDoctor.ParametryUzytkownika.SkierowanieWprowadzajTekstRozpoznania)
            {
                // Empty text skips the lookup, and an unknown code leaves the diagnosis untouched.
                Icd10 icd10 = String.IsNullOrEmpty(textEditIcd10.Text) ? null : Icd10.ByCode(textEditIcd10.Text.Trim());
                if (icd10 != null)
                {
                    // Sets both the editor and the object, so the text is shown and stored even
                    // before the binding writes it.
                    memoEditRozpoznanie.EditValue = icd10.Nazwa;
                    _currentSkierowanie.Rozpoznanie = icd10.Nazwa;
                }
            }
            // Cleared so that validating again without a change does not overwrite a diagnosis
            // edited by hand.
            _zmianaIcd10 = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The control owns its data context, including one created in anuluj.
                _model.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dodajNaglowek(string tekst)
        {
            // Each header takes 32 pixels: 8 above the label and 24 below it.
            _y += 8;
            var naglowek = new LabelControl { Text = tekst, Location = new Point(10, _y) };
            naglowek.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            xtraScrollableControl1.Controls.Add(naglowek);
            _y += 24;
        }

        private void dodajPole(string etykieta, BaseEdit edytor, string pole, int szerokosc = 420, int wysokosc = 22)
        {
            // The label sits 3 pixels lower than its editor to line up with the text, and all
            // editors start at x = 190.
            xtraScrollableControl1.Controls.Add(new LabelControl { Text = etykieta, Location = new Point(20, _y + 3) });
            edytor.Name = pole;
            edytor.Location = new Point(190, _y);
            edytor.Size = new Size(szerokosc, wysokosc);
            // With OnPropertyChanged each edit is written to the referral at once; the data member
            // comes from the pole argument.
            edytor.DataBindings.Add(new Binding("EditValue", bindingSourceSkierowanie, pole, true, DataSourceUpdateMode.OnPropertyChanged));
            edytor.EditValueChanged += edytor_EditValueChanged;
            xtraScrollableControl1.Controls.Add(edytor);
            // For example, a default row of height 22 advances _y by 28, and a memo of height 50
            // by 56.
            _y += wysokosc + 6;
        }

        /// <summary>
        /// The order of the dodajNaglowek and dodajPole calls sets the top-to-bottom order of the
        /// rows. The editor-specific handlers are attached before dodajPole, so lookUpEditTyp and
        /// textEditIcd10 also get edytor_EditValueChanged. The binding sources start with types
        /// only and receive real data in inicjuj.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.bindingSourceSkierowanie = new BindingSource(this.components);
            this.rodzajeSkierowanBindingSource = new BindingSource(this.components);
            this.lookUpEditTyp = new LookUpEdit();
            this.comboBoxEditRodzaj = new ComboBoxEdit();
            this.comboBoxEditPoradnia = new ComboBoxEdit();
            this.dateEditData = new DateEdit();
            this.textEditPacjentNazwa = new TextEdit();
            this.textEditPacjentPesel = new TextEdit();
            this.textEditPacjentAdres = new TextEdit();
            this.textEditPacjentNrDomu = new TextEdit();
            this.textEditPacjentNrLokalu = new TextEdit();
            this.textEditPacjentKodPocztowy = new TextEdit();
            this.textEditPacjentMiasto = new TextEdit();
            this.textEditPacjentTelefon = new TextEdit();
            this.textEditLekarz = new TextEdit();
            this.textEditIcd10 = new TextEdit();
            this.memoEditRozpoznanie = new MemoEdit();
            this.memoEditBadaniaWykonane = new MemoEdit();
            this.memoEditCel = new MemoEdit();
            this.dateEditTerminPorady = new DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSkierowanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajeSkierowanBindingSource)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceSkierowanie, rodzajeSkierowanBindingSource
            // 
            this.bindingSourceSkierowanie.DataSource = typeof(Refferal);
            this.rodzajeSkierowanBindingSource.DataSource = typeof(KodNazwa);
            // 
            // lookUpEditTyp
            // 
            this.lookUpEditTyp.Properties.DataSource = this.rodzajeSkierowanBindingSource;
            this.lookUpEditTyp.Properties.DisplayMember = "Nazwa";
            this.lookUpEditTyp.Properties.ValueMember = "Kod";
            this.lookUpEditTyp.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Rodzaj skierowania"));
            this.lookUpEditTyp.Properties.ShowHeader = false;
            this.lookUpEditTyp.EditValueChanged += new EventHandler(this.lookUpEditTyp_EditValueChanged);
            // 
            // comboBoxEditRodzaj, textEditIcd10
            // 
            this.comboBoxEditRodzaj.Validated += new EventHandler(this.comboBoxEditRodzaj_Validated);
            this.textEditIcd10.EditValueChanged += new EventHandler(this.textEditIcd10_EditValueChanged);
            this.textEditIcd10.Validated += new EventHandler(this.textEditIcd10_Validated);
            // 
            // xtraScrollableControl1: pola skierowania wiersz po wierszu
            // 
            this.xtraScrollableControl1.Dock = DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            dodajNaglowek("Skierowanie");
            dodajPole("Typ skierowania", this.lookUpEditTyp, "Typ", 250);
            dodajPole("Rodzaj", this.comboBoxEditRodzaj, "Rodzaj");
            dodajPole("Poradnia / adresat", this.comboBoxEditPoradnia, "Poradnia");
            dodajPole("Data wystawienia", this.dateEditData, "Data", 130);
            dodajNaglowek("Pacjent");
            dodajPole("Imię i nazwisko", this.textEditPacjentNazwa, "PacjentNazwa");
            dodajPole("PESEL", this.textEditPacjentPesel, "PacjentPesel", 130);
            dodajPole("Ulica", this.textEditPacjentAdres, "PacjentAdres");
            dodajPole("Nr domu", this.textEditPacjentNrDomu, "PacjentNrDomu", 80);
            dodajPole("Nr lokalu", this.textEditPacjentNrLokalu, "PacjentNrLokalu", 80);
            dodajPole("Kod pocztowy", this.textEditPacjentKodPocztowy, "PacjentKodPocztowy", 80);
            dodajPole("Miejscowość", this.textEditPacjentMiasto, "PacjentMiasto");
            dodajPole("Telefon", this.textEditPacjentTelefon, "PacjentTelefon", 200);
            dodajNaglowek("Treść skierowania");
            dodajPole("Lekarz", this.textEditLekarz, "Lekarz");
            dodajPole("Kod ICD-10", this.textEditIcd10, "Icd10", 100);
            dodajPole("Rozpoznanie", this.memoEditRozpoznanie, "Rozpoznanie", 420, 50);
            dodajPole("Badania wykonane", this.memoEditBadaniaWykonane, "BadaniaWykonane", 420, 50);
            dodajPole("Cel skierowania", this.memoEditCel, "Cel", 420, 50);
            dodajPole("Termin porady", this.dateEditTerminPorady, "TerminPorady", 130);
            // 
            // RefferalControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "RefferalControl";
            this.Size = new Size(784, 456);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSkierowanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajeSkierowanBindingSource)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
