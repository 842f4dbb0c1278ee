/*
 * Edits one invoice inside its own SurgeryDataModel context. wczytaj creates a fresh context and
 * either loads a saved invoice by id, builds a new one from visits re-read in that context, or
 * starts a new one for a patient or with no buyer. pokazDane fills the editors under the
 * _wczytywanie flag so that filling them does not count as an edit. pobierzDane copies the editors
 * back before Save calls Zapisz with the same context. Line changes, additions and removals
 * recalculate totals through PrzeliczKwoty and set InEdit, and Cancel drops every unsaved change
 * by reloading in a new context.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.ActionAccess;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;

namespace OBDAVIA.Surgery.Views
{
    /// <summary>
    /// Faktura (rachunek - wg parametrów): nowa, za wizyty albo zapisana; nabywca, daty, płatność
    /// i pozycje z kwotami netto, VAT i brutto.
    /// </summary>
    public class InvoiceView : BaseView
    {
        /// <summary>
        /// Replaced on every wczytaj and disposed with the view, so entities taken from an earlier
        /// context must not be used after a reload.
        /// </summary>
        private SurgeryDataModel _model;
        private Invoice _faktura;
        /// <summary>
        /// Set only by the visits constructor. A non-null value is what makes wczytaj build the
        /// invoice from visits when no id is given.
        /// </summary>
        private readonly List<Visit> _wizyty;
        /// <summary>
        /// Stays 0 in the visits constructor. Any value of 0 or less gives a new invoice with no
        /// buyer.
        /// </summary>
        private readonly int _pacjentId;
        /// <summary>
        /// True only while pokazDane writes to the editors, so their change events are ignored.
        /// </summary>
        private bool _wczytywanie;

        private PanelControl panelControlNaglowek;
        private LabelControl labelControlNr;
        private TextEdit textEditNr;
        private LabelControl labelControlDataWystawienia;
        private DateEdit dateEditDataWystawienia;
        private LabelControl labelControlDataSprzedazy;
        private DateEdit dateEditDataSprzedazy;
        private LabelControl labelControlNabywca;
        private TextEdit textEditNabywca;
        private LabelControl labelControlAdres;
        private TextEdit textEditAdres;
        private LabelControl labelControlNip;
        private TextEdit textEditNip;
        private LabelControl labelControlPesel;
        private TextEdit textEditPesel;
        private LabelControl labelControlPlatnosc;
        private LookUpEdit lookUpEditPlatnosc;
        private LabelControl labelControlTermin;
        private DateEdit dateEditTermin;
        private LabelControl labelControlZaplacono;
        private CalcEdit calcEditZaplacono;
        private LabelControl labelControlWystawil;
        private TextEdit textEditWystawil;
        private PanelControl panelControlPozycje;
        private LabelControl labelControlPozycje;
        private SimpleButton simpleButtonDodajPozycje;
        private SimpleButton simpleButtonUsunPozycje;
        private GridControl gridControlPozycje;
        private GridView gridViewPozycje;
        private GridColumn colLp;
        private GridColumn colNazwa;
        private GridColumn colPkwiu;
        private GridColumn colIlosc;
        private GridColumn colCena;
        private GridColumn colStawkaVat;
        private GridColumn colNetto;
        private GridColumn colVat;
        private GridColumn colBrutto;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditStawkaVat;
        private LabelControl labelControlSumy;

        /// <summary>
        /// Zapisana faktura (id &gt; 0) albo nowa dla pacjenta (pacjentId &gt; 0) lub bez nabywcy.
        /// </summary>
        public InvoiceView(Control parent, int id, int pacjentId)
        {
            // The controls must exist before wczytaj, because pokazDane writes straight into them.
            InitializeComponent();
            _pacjentId = pacjentId;
            SetParent(parent);
            wczytaj(id);
        }

        /// <summary>
        /// Nowa faktura za wizyty: ich usługi są pozycjami.
        /// </summary>
        public InvoiceView(XtraTabPage page, List<Visit> wizyty)
        {
            InitializeComponent();
            _wizyty = wizyty;
            SetParent(page);
            // Id 0 with _wizyty already set sends wczytaj into the visits branch.
            wczytaj(0);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the view's own context is disposed here; the controls are left to the base
            // class.
            if (disposing && _model != null)
            {
                _model.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void setViewKind()
        {
            base.setViewKind();
            _viewKind = BaseViewKind.DetailFaktura;
        }

        public override void UstawNazweZakladki()
        {
            // Id 0 means the invoice has not been saved yet. Once Save assigns an Id, the title
            // shows the invoice number instead.
            if (_faktura == null || _faktura.Id == 0)
            {
                Title = Parameter.Instance.Teksty.NowaFaktura;
            }
            else
            {
                Title = Parameter.Instance.Teksty.Faktura + " " + _faktura.Nr;
            }
        }

        public override void SetItemsVisibleProperty()
        {
            base.SetItemsVisibleProperty();

            // Search and refresh are hidden because this is a single record, while cancel and save
            // serve the edit.
            MainMenuActionAccessItems.Instance.SearchTextEdit.Visible = false;
            MainMenuActionAccessItems.Instance.RefreshButton.Visible = false;
            MainMenuActionAccessItems.Instance.CancelButton.Visible = true;
            MainMenuActionAccessItems.Instance.SaveButton.Visible = true;
            MainMenuActionAccessItems.Instance.PrintButton.Visible = false;
            MainMenuActionAccessItems.Instance.ExportButton.Visible = false;
            MainMenuActionAccessItems.Instance.EwusButton.Visible = false;
            MainMenuActionAccessItems.Instance.FinishButton.Visible = false;
        }

        public override void SetItemsEnableProperty()
        {
            base.SetItemsEnableProperty();

            // Cancel is enabled only while there are unsaved changes, but Save is always
            // available.
            MainMenuActionAccessItems.Instance.CancelButton.Enabled = InEdit;
            MainMenuActionAccessItems.Instance.SaveButton.Enabled = true;
        }

        protected override void onChangeEdit(object sender, EditEventArgs e)
        {
            // Any base edit notification only refreshes which menu buttons are enabled.
            SetItemsEnableProperty();
        }

        public override void Save()
        {
            base.Save();

            // Editor values must reach the entity before Zapisz. Zapisz gets the same context that
            // tracks the lines added or removed in the grid.
            pobierzDane();
            _faktura.Zapisz(_model);
            // After a first save, DetailId points to the stored invoice instead of 0.
            DetailId = _faktura.Id;
            // Re-shows the values as they stand after Zapisz. _wczytywanie keeps this from setting
            // InEdit again, and InEdit is then cleared explicitly.
            pokazDane();
            InEdit = false;
            UstawNazweZakladki();
        }

        public override void Cancel()
        {
            base.Cancel();

            // For an unsaved invoice the Id is still 0, so this rebuilds a fresh new invoice from
            // the visits or the patient instead of reading a stored one.
            wczytaj(_faktura.Id);
            InEdit = false;
        }

        /// <summary>
        /// Fakturę o danym id, a bez niego nową (za wizyty albo dla pacjenta), pokazuje w nowym
        /// kontekście danych.
        /// </summary>
        private void wczytaj(long id)
        {
            // The previous invoice belonged to the old context, so it is abandoned together with
            // all its unsaved changes.
            if (_model != null)
            {
                _model.Dispose();
            }
            _model = new SurgeryDataModel();
            if (id > 0)
            {
                _faktura = Invoice.Wyszukaj.Faktura(id, _model);
            }
            else if (_wizyty != null)
            {
                // Visits are re-read by Id in the new context, and ids no longer found are
                // dropped. For example, three visits of which one was deleted give an invoice
                // built from two.
                _faktura = Invoice.ZaWizyty(_wizyty.Select(w => Visit.Wyszukaj.Wizyta(w.Id, _model)).Where(w => w != null).ToList());
            }
            else
            {
                _faktura = Invoice.Nowa(_pacjentId > 0 ? Patient.FindById(_pacjentId) : null);
            }
            DetailId = _faktura.Id;
            // 0 when the invoice has no patient.
            PatientId = _faktura.PacjentId ?? 0;
            pokazDane();
            UstawNazweZakladki();
        }

        private void pokazDane()
        {
            // Every assignment below raises EditValueChanged, and the flag makes
            // editor_EditValueChanged ignore them.
            _wczytywanie = true;
            textEditNr.EditValue = _faktura.Nr;
            dateEditDataWystawienia.EditValue = _faktura.Data_wystawienia;
            dateEditDataSprzedazy.EditValue = _faktura.Data_sprzedazy;
            textEditNabywca.EditValue = _faktura.Nabywca;
            textEditAdres.EditValue = _faktura.NabywcaAdres;
            textEditNip.EditValue = _faktura.NabywcaNip;
            textEditPesel.EditValue = _faktura.NabywcaPesel;
            lookUpEditPlatnosc.EditValue = _faktura.Rodzaj_platnosci;
            dateEditTermin.EditValue = _faktura.Termin_platnosci;
            calcEditZaplacono.Value = _faktura.Zaplacono;
            textEditWystawil.EditValue = _faktura.Wystawil;
            labelControlPozycje.Text = Parameter.Instance.Teksty.PozycjeFaktury;
            // A new BindingSource is made on each call, so after a reload the grid shows the
            // current invoice's Invoice_Details.
            gridControlPozycje.DataSource = new BindingSource { DataSource = _faktura.Invoice_Details };
            pokazSumy();
            _wczytywanie = false;
        }

        private void pobierzDane()
        {
            _faktura.Nr = textEditNr.Text;
            // An empty issue date falls back to today, while the sale date and payment due date
            // may stay null.
            _faktura.Data_wystawienia = dateEditDataWystawienia.EditValue is DateTime ? dateEditDataWystawienia.DateTime : DateTime.Today;
            _faktura.Data_sprzedazy = dateEditDataSprzedazy.EditValue as DateTime?;
            _faktura.Nabywca = textEditNabywca.Text;
            _faktura.NabywcaAdres = textEditAdres.Text;
            _faktura.NabywcaNip = textEditNip.Text;
            _faktura.NabywcaPesel = textEditPesel.Text;
            // Null when no payment type is chosen in the lookup.
            _faktura.Rodzaj_platnosci = lookUpEditPlatnosc.EditValue as string;
            _faktura.Termin_platnosci = dateEditTermin.EditValue as DateTime?;
            _faktura.Zaplacono = calcEditZaplacono.Value;
            _faktura.Wystawil = textEditWystawil.Text;
        }

        private void pokazSumy()
        {
            // Totals are recalculated before display so that the label matches the lines. "#,0.00"
            // gives group separators and two decimals, so 1234.5 shows as 1234.50 with the
            // culture's separators.
            _faktura.PrzeliczKwoty();
            labelControlSumy.Text = string.Format("Netto: {0:#,0.00}    VAT: {1:#,0.00}    Brutto: {2:#,0.00}", _faktura.Netto, _faktura.Vat, _faktura.Brutto);
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            // Only changes made by the user mark the invoice as edited.
            if (!_wczytywanie)
            {
                InEdit = true;
            }
        }

        private void gridViewPozycje_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Recalculates first, then refreshes the grid so the read-only Netto, VAT and Brutto
            // columns show the new values, for example after Ilosc changes from 1 to 2.
            pokazSumy();
            gridViewPozycje.RefreshData();
            InEdit = true;
        }

        private void simpleButtonDodajPozycje_Click(object sender, EventArgs e)
        {
            // The line is never added to Invoice_Details here. The focus step below expects the
            // new line to end up last in the bound list.
            var pozycja = new Invoice_Detail(_faktura) { Ilosc = 1 };
            // The default VAT rate is the first code from StawkiVat, and First throws when that
            // list is empty.
            pozycja.NettoBrutto.Vat_id = StawkaVat.StawkiVat().First().Kod;
            gridViewPozycje.RefreshData();
            gridViewPozycje.FocusedRowHandle = gridViewPozycje.RowCount - 1;
            pokazSumy();
            InEdit = true;
        }

        private void simpleButtonUsunPozycje_Click(object sender, EventArgs e)
        {
            var pozycja = gridViewPozycje.GetFocusedRow() as Invoice_Detail;
            if (pozycja != null && MessageBox.Show(Parameter.Instance.Teksty.CzyUsnacPozycjeFaktury, "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The line is always taken out of the collection. It is also removed from the
                // context's set when the context tracks it, so that saving deletes it; a detached
                // line is only dropped from the collection.
                _faktura.Invoice_Details.Remove(pozycja);
                if (_model.Entry(pozycja).State != System.Data.Entity.EntityState.Detached)
                {
                    _model.Invoice_Details.Remove(pozycja);
                }
                gridViewPozycje.RefreshData();
                pokazSumy();
                InEdit = true;
            }
        }

        /// <summary>
        /// panelControlNaglowek is added to GridPanel last, so it docks first and sits at the top,
        /// with the lines panel below it and the grid filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlNaglowek = new PanelControl();
            this.labelControlNr = new LabelControl();
            this.textEditNr = new TextEdit();
            this.labelControlDataWystawienia = new LabelControl();
            this.dateEditDataWystawienia = new DateEdit();
            this.labelControlDataSprzedazy = new LabelControl();
            this.dateEditDataSprzedazy = new DateEdit();
            this.labelControlNabywca = new LabelControl();
            this.textEditNabywca = new TextEdit();
            this.labelControlAdres = new LabelControl();
            this.textEditAdres = new TextEdit();
            this.labelControlNip = new LabelControl();
            this.textEditNip = new TextEdit();
            this.labelControlPesel = new LabelControl();
            this.textEditPesel = new TextEdit();
            this.labelControlPlatnosc = new LabelControl();
            this.lookUpEditPlatnosc = new LookUpEdit();
            this.labelControlTermin = new LabelControl();
            this.dateEditTermin = new DateEdit();
            this.labelControlZaplacono = new LabelControl();
            this.calcEditZaplacono = new CalcEdit();
            this.labelControlWystawil = new LabelControl();
            this.textEditWystawil = new TextEdit();
            this.panelControlPozycje = new PanelControl();
            this.labelControlPozycje = new LabelControl();
            this.simpleButtonDodajPozycje = new SimpleButton();
            this.simpleButtonUsunPozycje = new SimpleButton();
            this.gridControlPozycje = new GridControl();
            this.gridViewPozycje = new GridView();
            this.colLp = new GridColumn();
            this.colNazwa = new GridColumn();
            this.colPkwiu = new GridColumn();
            this.colIlosc = new GridColumn();
            this.colCena = new GridColumn();
            this.colStawkaVat = new GridColumn();
            this.colNetto = new GridColumn();
            this.colVat = new GridColumn();
            this.colBrutto = new GridColumn();
            this.repositoryItemLookUpEditStawkaVat = new RepositoryItemLookUpEdit();
            this.labelControlSumy = new LabelControl();
            this.GridPanel.SuspendLayout();
            this.panelControlNaglowek.SuspendLayout();
            this.panelControlPozycje.SuspendLayout();
            this.StatusPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlNaglowek: numer i daty, nabywca, płatność
            // 
            this.panelControlNaglowek.Dock = DockStyle.Top;
            this.panelControlNaglowek.Height = 150;
            dodajPole(this.labelControlNr, "Numer:", this.textEditNr, 8, 10, 150);
            dodajPole(this.labelControlDataWystawienia, "Data wystawienia:", this.dateEditDataWystawienia, 270, 10, 110);
            dodajPole(this.labelControlDataSprzedazy, "Data sprzedaży:", this.dateEditDataSprzedazy, 500, 10, 110);
            dodajPole(this.labelControlNabywca, "Nabywca:", this.textEditNabywca, 8, 38, 372);
            dodajPole(this.labelControlNip, "NIP:", this.textEditNip, 500, 38, 110);
            dodajPole(this.labelControlAdres, "Adres:", this.textEditAdres, 8, 66, 372);
            dodajPole(this.labelControlPesel, "PESEL:", this.textEditPesel, 500, 66, 110);
            dodajPole(this.labelControlPlatnosc, "Płatność:", this.lookUpEditPlatnosc, 8, 94, 150);
            dodajPole(this.labelControlTermin, "Termin płatności:", this.dateEditTermin, 270, 94, 110);
            dodajPole(this.labelControlZaplacono, "Zapłacono:", this.calcEditZaplacono, 500, 94, 110);
            dodajPole(this.labelControlWystawil, "Wystawił:", this.textEditWystawil, 8, 122, 372);
            this.lookUpEditPlatnosc.Properties.DataSource = SlownikKodNazwa.RodzajePlatnosci();
            this.lookUpEditPlatnosc.Properties.DisplayMember = "Nazwa";
            this.lookUpEditPlatnosc.Properties.ValueMember = "Kod";
            // 
            // panelControlPozycje
            // 
            this.panelControlPozycje.Controls.Add(this.labelControlPozycje);
            this.panelControlPozycje.Controls.Add(this.simpleButtonDodajPozycje);
            this.panelControlPozycje.Controls.Add(this.simpleButtonUsunPozycje);
            this.panelControlPozycje.Dock = DockStyle.Top;
            this.panelControlPozycje.Height = 34;
            this.labelControlPozycje.Location = new Point(8, 10);
            this.simpleButtonDodajPozycje.Location = new Point(270, 5);
            this.simpleButtonDodajPozycje.Size = new Size(110, 24);
            this.simpleButtonDodajPozycje.Text = "Dodaj pozycję";
            this.simpleButtonDodajPozycje.Click += new EventHandler(this.simpleButtonDodajPozycje_Click);
            this.simpleButtonUsunPozycje.Location = new Point(386, 5);
            this.simpleButtonUsunPozycje.Size = new Size(110, 24);
            this.simpleButtonUsunPozycje.Text = "Usuń pozycję";
            this.simpleButtonUsunPozycje.Click += new EventHandler(this.simpleButtonUsunPozycje_Click);
            // 
            // gridControlPozycje
            // 
            this.repositoryItemLookUpEditStawkaVat.DataSource = StawkaVat.StawkiVat();
            this.repositoryItemLookUpEditStawkaVat.DisplayMember = "Kod";
            this.repositoryItemLookUpEditStawkaVat.ValueMember = "Kod";
            this.gridControlPozycje.Dock = DockStyle.Fill;
            this.gridControlPozycje.MainView = this.gridViewPozycje;
            this.gridControlPozycje.RepositoryItems.Add(this.repositoryItemLookUpEditStawkaVat);
            this.gridControlPozycje.ViewCollection.Add(this.gridViewPozycje);
            this.gridViewPozycje.GridControl = this.gridControlPozycje;
            this.gridViewPozycje.Columns.AddRange(new GridColumn[] { this.colLp, this.colNazwa, this.colPkwiu, this.colIlosc, this.colCena, this.colStawkaVat, this.colNetto, this.colVat, this.colBrutto });
            this.gridViewPozycje.OptionsView.ShowGroupPanel = false;
            this.gridViewPozycje.CellValueChanged += new CellValueChangedEventHandler(this.gridViewPozycje_CellValueChanged);
            dodajKolumne(this.colLp, "Lp", "Lp", 0, false, 30);
            dodajKolumne(this.colNazwa, "Nazwa", "Nazwa", 1, true, 250);
            dodajKolumne(this.colPkwiu, "PKWiU", "Pkwiu", 2, true, 70);
            dodajKolumne(this.colIlosc, "Ilość", "Ilosc", 3, true, 50);
            dodajKolumne(this.colCena, "Cena jedn. netto", "Cena_jednostkowa", 4, true, 80);
            dodajKolumne(this.colStawkaVat, "Stawka VAT", "NettoBrutto.Vat_id", 5, true, 60);
            dodajKolumne(this.colNetto, "Netto", "NettoBrutto.Netto", 6, false, 80);
            dodajKolumne(this.colVat, "VAT", "NettoBrutto.Vat", 7, false, 70);
            dodajKolumne(this.colBrutto, "Brutto", "NettoBrutto.Brutto", 8, false, 80);
            this.colStawkaVat.ColumnEdit = this.repositoryItemLookUpEditStawkaVat;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.gridControlPozycje);
            this.GridPanel.Controls.Add(this.panelControlPozycje);
            this.GridPanel.Controls.Add(this.panelControlNaglowek);
            // 
            // StatusPanelControl: sumy faktury
            // 
            this.labelControlSumy.Location = new Point(8, 8);
            this.StatusPanelControl.Controls.Add(this.labelControlSumy);
            // 
            // InvoiceView
            // 
            this.Name = "InvoiceView";
            this.SummaryPanelVisible = true;
            this.GridPanel.ResumeLayout(false);
            this.panelControlNaglowek.ResumeLayout(false);
            this.panelControlPozycje.ResumeLayout(false);
            this.StatusPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places a label and its editor on the header panel and hooks the editor's
        /// EditValueChanged, so every header field can set InEdit.
        /// </summary>
        private void dodajPole(LabelControl etykieta, string tekst, BaseEdit edytor, int x, int y, int szerokosc)
        {
            etykieta.Text = tekst;
            // The label sits 3 px lower than the editor to line up with its text, and the editor
            // starts 100 px to the right of the label.
            etykieta.Location = new Point(x, y + 3);
            edytor.Location = new Point(x + 100, y);
            edytor.Size = new Size(szerokosc, 20);
            edytor.EditValueChanged += new EventHandler(this.editor_EditValueChanged);
            this.panelControlNaglowek.Controls.Add(etykieta);
            this.panelControlNaglowek.Controls.Add(edytor);
        }

        /// <summary>
        /// Sets a column's caption, field, editability, position and width, and applies a numeric
        /// format to some columns.
        /// </summary>
        private static void dodajKolumne(GridColumn kolumna, string naglowek, string pole, int indeks, bool edycja, int szerokosc)
        {
            kolumna.Caption = naglowek;
            kolumna.FieldName = pole;
            kolumna.OptionsColumn.AllowEdit = edycja;
            kolumna.Visible = true;
            kolumna.VisibleIndex = indeks;
            kolumna.Width = szerokosc;
            // && binds tighter than ||, so the format goes to the read-only NettoBrutto columns
            // and to Cena_jednostkowa. The editable NettoBrutto.Vat_id column and Lp therefore
            // stay unformatted.
            if (pole.StartsWith("NettoBrutto.") && !edycja || pole == "Cena_jednostkowa")
            {
                kolumna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                kolumna.DisplayFormat.FormatString = "#,0.00";
            }
        }
    }
}
