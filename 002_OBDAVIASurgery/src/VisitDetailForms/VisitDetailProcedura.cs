/*
 * Edits one service or procedure line of a visit in place. The constructor binds the price list
 * and the VAT rates, then odswiez copies the detail's values into the editors. Each editor's
 * change handler writes its value back to the detail and has the detail recompute its amounts. It
 * then calls zmieniono, which reloads every editor and raises Zmieniono. While odswiez fills the
 * editors, _progress makes the handlers ignore those assignments. ListaKodowINazw is a static
 * query over stored visit details and does not depend on the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Dict;

namespace OBDAVIA.Surgery.VisitDetailForms
{
    /// <summary>
    /// Panel usługi/procedury szczegółu wizyty: kod ICD-9 (ze słownika), usługa z cennika, ilość,
    /// cena, stawka VAT i wynikające z nich kwoty. Zmiany trafiają wprost do szczegółu.
    /// </summary>
    public class VisitDetailProcedura : XtraUserControl
    {
        /// <summary>
        /// The panel edits this object directly and keeps no copy, so every accepted change is
        /// already live on the detail.
        /// </summary>
        private readonly Visit_Detail _visitDetail;
        /// <summary>
        /// Set only while odswiez writes values into the editors, so handlers can tell those writes
        /// apart from user edits and do not write back or recurse.
        /// </summary>
        private bool _progress;

        private LabelControl labelControlIcd9;
        private ButtonEdit buttonEditIcd9;
        private LabelControl labelControlUsluga;
        private LookUpEdit lookUpEditUsluga;
        private LabelControl labelControlIlosc;
        private SpinEdit spinEditIlosc;
        private LabelControl labelControlCena;
        private CalcEdit calcEditCena;
        private LabelControl labelControlVat;
        private LookUpEdit lookUpEditStawkaVat;
        private LabelControl labelControlNetto;
        private TextEdit textEditNetto;
        private LabelControl labelControlKwotaVat;
        private TextEdit textEditKwotaVat;
        private LabelControl labelControlBrutto;
        private TextEdit textEditBrutto;

        public VisitDetailProcedura(Visit_Detail visitDetail)
        {
            InitializeComponent();
            _visitDetail = visitDetail;
            // Data sources are assigned before the first odswiez so that the stored PriceId and
            // Vat_id can be resolved to display entries.
            lookUpEditUsluga.Properties.DataSource = Price.Wyszukaj.Aktywne();
            lookUpEditStawkaVat.Properties.DataSource = StawkaVat.StawkiVat();
            odswiez();
        }

        /// <summary>
        /// Zgłaszane po zmianie szczegółu z panelu (nazwa mogła się zmienić: ICD-9, usługa z cennika).
        /// </summary>
        public event EventHandler Zmieniono;

        /// <summary>
        /// Kody ICD-9 z nazwami użyte w usługach wizyt, najczęstsze najpierw, potem wg kodu. Bez
        /// modelu tworzony jest własny.
        /// </summary>
        public static List<KodNazwa> ListaKodowINazw(SurgeryDataModel model)
        {
            // With no model, a temporary one serves the recursive call and is disposed on return.
            // The inner ToList calls have already materialised the result by then.
            if (model == null)
            {
                using (SurgeryDataModel m = new SurgeryDataModel())
                {
                    return ListaKodowINazw(m);
                }
            }
            // Only Usluga-type details with a non-empty code count. Grouping uses code and name
            // together, so one code stored with two names gives two entries. Example: C used 7
            // times and A and B 5 times each gives the order C, A, B.
            int typId = (int)Visit_Detail.Typ.Usluga;
            return model.Visit_Details
                .Where(d => d.Typ_IdValue == typId && d.Procedura_icd9_kod != null && d.Procedura_icd9_kod != "")
                .GroupBy(d => new { d.Procedura_icd9_kod, d.Nazwa })
                .Select(g => new { g.Key.Procedura_icd9_kod, g.Key.Nazwa, Ilosc = g.Count() })
                .OrderByDescending(k => k.Ilosc)
                .ThenBy(k => k.Procedura_icd9_kod)
                .ToList()
                .Select(k => new KodNazwa(k.Procedura_icd9_kod, k.Nazwa))
                .ToList();
        }

        /// <summary>
        /// Amounts are shown as text with two decimals in the current culture. Example: 1234.5
        /// becomes "1,234.50" in an English culture.
        /// </summary>
        private void odswiez()
        {
            _progress = true;
            buttonEditIcd9.EditValue = _visitDetail.Procedura_icd9_kod;
            lookUpEditUsluga.EditValue = _visitDetail.PriceId;
            spinEditIlosc.Value = _visitDetail.Ilosc;
            calcEditCena.Value = _visitDetail.Cena_jednostkowa;
            lookUpEditStawkaVat.EditValue = _visitDetail.NettoBrutto.Vat_id;
            textEditNetto.EditValue = _visitDetail.NettoBrutto.Netto.ToString("N2");
            textEditKwotaVat.EditValue = _visitDetail.NettoBrutto.Vat.ToString("N2");
            textEditBrutto.EditValue = _visitDetail.NettoBrutto.Brutto.ToString("N2");
            _progress = false;
        }

        /// <summary>
        /// The editors are reloaded before listeners run, so they see the recomputed amounts.
        /// </summary>
        private void zmieniono()
        {
            odswiez();
            Zmieniono?.Invoke(this, EventArgs.Empty);
        }

        private void buttonEditIcd9_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (Icd9Dict d = new Icd9Dict(false))
            {
                // Only the first selected entry is used. Its code and name both replace the
                // detail's values.
                if (d.ShowDialog() == DialogResult.OK && d.Wybrane != null && d.Wybrane.Count > 0)
                {
                    _visitDetail.Procedura_icd9_kod = d.Wybrane[0].Kod;
                    _visitDetail.Nazwa = d.Wybrane[0].Nazwa;
                    zmieniono();
                }
            }
        }

        /// <summary>
        /// A typed code changes only the code. The name is left as is, and there is no reload and
        /// no Zmieniono.
        /// </summary>
        private void buttonEditIcd9_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                _visitDetail.Procedura_icd9_kod = buttonEditIcd9.EditValue as string;
            }
        }

        /// <summary>
        /// Clearing the field sets PriceId to null. A long id that differs from the current one
        /// goes to SetPrice. The same id, or a value of any other type, changes nothing.
        /// </summary>
        private void lookUpEditUsluga_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                if (lookUpEditUsluga.EditValue == null)
                {
                    _visitDetail.PriceId = null;
                    zmieniono();
                }
                else if (lookUpEditUsluga.EditValue is long)
                {
                    long priceId = (long)lookUpEditUsluga.EditValue;
                    if (priceId != _visitDetail.PriceId)
                    {
                        _visitDetail.SetPrice(priceId, false);
                        zmieniono();
                    }
                }
            }
        }

        private void spinEditIlosc_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                _visitDetail.Ilosc = spinEditIlosc.Value;
                // The net amount is recomputed right after the quantity is stored, so it uses the
                // new quantity.
                _visitDetail.ObliczNetto();
                zmieniono();
            }
        }

        private void calcEditCena_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                _visitDetail.Cena_jednostkowa = calcEditCena.Value;
                _visitDetail.ObliczNetto();
                zmieniono();
            }
        }

        private void lookUpEditStawkaVat_EditValueChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                // When no rate comes back for the selected code, the detail is left unchanged.
                StawkaVat stawkaVat = StawkaVat.PobierzStawke(lookUpEditStawkaVat.EditValue as string);
                if (stawkaVat != null)
                {
                    _visitDetail.NettoBrutto.Vat_id = stawkaVat.Kod;
                    _visitDetail.NettoBrutto.Przelicznik_vat = stawkaVat.Stawka;
                    // The VAT amount is recomputed first and brutto after it, so both follow the
                    // new rate.
                    _visitDetail.NettoBrutto.ObliczVat();
                    _visitDetail.NettoBrutto.ObliczBruttoZNetto();
                    zmieniono();
                }
            }
        }

        /// <summary>
        /// The quantity accepts fractions up to 100000. The three amount boxes are read-only and
        /// change only through odswiez.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlIcd9 = new LabelControl();
            this.buttonEditIcd9 = new ButtonEdit();
            this.labelControlUsluga = new LabelControl();
            this.lookUpEditUsluga = new LookUpEdit();
            this.labelControlIlosc = new LabelControl();
            this.spinEditIlosc = new SpinEdit();
            this.labelControlCena = new LabelControl();
            this.calcEditCena = new CalcEdit();
            this.labelControlVat = new LabelControl();
            this.lookUpEditStawkaVat = new LookUpEdit();
            this.labelControlNetto = new LabelControl();
            this.textEditNetto = new TextEdit();
            this.labelControlKwotaVat = new LabelControl();
            this.textEditKwotaVat = new TextEdit();
            this.labelControlBrutto = new LabelControl();
            this.textEditBrutto = new TextEdit();
            this.SuspendLayout();
            // 
            // ICD-9
            // 
            this.labelControlIcd9.Location = new System.Drawing.Point(5, 8);
            this.labelControlIcd9.Text = "ICD-9:";
            this.buttonEditIcd9.Location = new System.Drawing.Point(80, 5);
            this.buttonEditIcd9.Size = new System.Drawing.Size(120, 20);
            this.buttonEditIcd9.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
            this.buttonEditIcd9.ButtonClick += new ButtonPressedEventHandler(this.buttonEditIcd9_ButtonClick);
            this.buttonEditIcd9.EditValueChanged += new EventHandler(this.buttonEditIcd9_EditValueChanged);
            // 
            // Usługa z cennika
            // 
            this.labelControlUsluga.Location = new System.Drawing.Point(210, 8);
            this.labelControlUsluga.Text = "Usługa:";
            this.lookUpEditUsluga.Location = new System.Drawing.Point(260, 5);
            this.lookUpEditUsluga.Size = new System.Drawing.Size(280, 20);
            this.lookUpEditUsluga.Properties.DisplayMember = "Nazwa";
            this.lookUpEditUsluga.Properties.ValueMember = "Id";
            this.lookUpEditUsluga.Properties.NullText = "";
            this.lookUpEditUsluga.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nazwa", "Nazwa") });
            this.lookUpEditUsluga.EditValueChanged += new EventHandler(this.lookUpEditUsluga_EditValueChanged);
            // 
            // Ilość, cena, VAT
            // 
            this.labelControlIlosc.Location = new System.Drawing.Point(5, 38);
            this.labelControlIlosc.Text = "Ilość:";
            this.spinEditIlosc.Location = new System.Drawing.Point(80, 35);
            this.spinEditIlosc.Size = new System.Drawing.Size(80, 20);
            this.spinEditIlosc.Properties.IsFloatValue = true;
            this.spinEditIlosc.Properties.MaxValue = 100000M;
            this.spinEditIlosc.EditValueChanged += new EventHandler(this.spinEditIlosc_EditValueChanged);
            this.labelControlCena.Location = new System.Drawing.Point(170, 38);
            this.labelControlCena.Text = "Cena:";
            this.calcEditCena.Location = new System.Drawing.Point(210, 35);
            this.calcEditCena.Size = new System.Drawing.Size(100, 20);
            this.calcEditCena.EditValueChanged += new EventHandler(this.calcEditCena_EditValueChanged);
            this.labelControlVat.Location = new System.Drawing.Point(320, 38);
            this.labelControlVat.Text = "VAT:";
            this.lookUpEditStawkaVat.Location = new System.Drawing.Point(360, 35);
            this.lookUpEditStawkaVat.Size = new System.Drawing.Size(80, 20);
            this.lookUpEditStawkaVat.Properties.DisplayMember = "Kod";
            this.lookUpEditStawkaVat.Properties.ValueMember = "Kod";
            this.lookUpEditStawkaVat.Properties.NullText = "";
            this.lookUpEditStawkaVat.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Kod", "Stawka") });
            this.lookUpEditStawkaVat.EditValueChanged += new EventHandler(this.lookUpEditStawkaVat_EditValueChanged);
            // 
            // Kwoty
            // 
            this.labelControlNetto.Location = new System.Drawing.Point(5, 68);
            this.labelControlNetto.Text = "Netto:";
            this.textEditNetto.Location = new System.Drawing.Point(80, 65);
            this.textEditNetto.Size = new System.Drawing.Size(100, 20);
            this.textEditNetto.Properties.ReadOnly = true;
            this.labelControlKwotaVat.Location = new System.Drawing.Point(190, 68);
            this.labelControlKwotaVat.Text = "Kwota VAT:";
            this.textEditKwotaVat.Location = new System.Drawing.Point(260, 65);
            this.textEditKwotaVat.Size = new System.Drawing.Size(100, 20);
            this.textEditKwotaVat.Properties.ReadOnly = true;
            this.labelControlBrutto.Location = new System.Drawing.Point(370, 68);
            this.labelControlBrutto.Text = "Brutto:";
            this.textEditBrutto.Location = new System.Drawing.Point(420, 65);
            this.textEditBrutto.Size = new System.Drawing.Size(100, 20);
            this.textEditBrutto.Properties.ReadOnly = true;
            // 
            // VisitDetailProcedura
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelControlIcd9, this.buttonEditIcd9, this.labelControlUsluga, this.lookUpEditUsluga,
                this.labelControlIlosc, this.spinEditIlosc, this.labelControlCena, this.calcEditCena,
                this.labelControlVat, this.lookUpEditStawkaVat, this.labelControlNetto, this.textEditNetto,
                this.labelControlKwotaVat, this.textEditKwotaVat, this.labelControlBrutto, this.textEditBrutto });
            this.Name = "VisitDetailProcedura";
            this.Size = new System.Drawing.Size(550, 95);
            this.ResumeLayout(false);
        }
    }
}
