/*
 * Edits one visit detail in place: the single BindingSource points straight at the object, so the
 * editors change it as the user types. The constructor first takes a snapshot of its writable
 * properties. It then shows or inserts the panels that fit the detail's type. On OK, every binding
 * in the control tree is written to the object, with a conversion fallback when a write throws.
 * Any other close restores the snapshot. A size or position the user changed is saved to the
 * current doctor's settings when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Dict;
using OBDAVIA.Surgery.Find;

namespace OBDAVIA.Surgery.VisitDetailForms
{
    /// <summary>
    /// Okno szczegółu wizyty (OK/Anuluj) edytujące szczegół w miejscu: nazwa, opis i wydruk dla
    /// pacjenta, a wg rodzaju kategoria wywiadu, organ i wyniki badania, kod ICD-10 rozpoznania,
    /// panel usługi (VisitDetailProcedura) albo panel lekarstwa (VisitDetailLekarstwo). Anulowanie
    /// przywraca wartości sprzed edycji.
    /// </summary>
    public class VisitDetailForm : XtraForm
    {
        /// <summary>
        /// This is the edited object itself, not a copy; the bindings and the ICD-10 and text
        /// handlers all write to it directly.
        /// </summary>
        private readonly Visit_Detail _visitDetail;
        /// <summary>
        /// It is built before the data source is attached at the end of the constructor, so it
        /// holds the values from before any edit.
        /// </summary>
        private readonly VisitDetailKopia _kopia;
        private VisitDetailProcedura _procedura;
        /// <summary>
        /// Stays true for the whole constructor. The size and location changes made by
        /// InitializeComponent and by applying the saved settings are therefore not taken as user
        /// changes.
        /// </summary>
        private bool _progress;
        /// <summary>
        /// Set only by moves made after construction; FormClosed reads it to decide whether to save
        /// the location.
        /// </summary>
        private bool _locationChanged;
        private bool _sizeChanged;

        private BindingSource visitDetailBindingSource;
        private PanelControl panelControlNazwa;
        private LabelControl labelControlNazwa;
        private ComboBoxEdit comboBoxEditNazwa;
        private PanelControl panelControlWywiad;
        private LabelControl labelControlTypWywiadu;
        private LookUpEdit lookUpEditTypWywiadu;
        private PanelControl panelControlBadanie;
        private LabelControl labelControlOrgan;
        private ComboBoxEdit comboBoxEditOrgan;
        private LabelControl labelControlStrona;
        private LookUpEdit lookUpEditStrona;
        private LabelControl labelControlDataWyniku;
        private DateEdit dateEditDataWyniku;
        private LabelControl labelControlWyniki;
        private MemoEdit memoEditWyniki;
        private PanelControl panelControlRozpoznanie;
        private LabelControl labelControlIcd10;
        private ButtonEdit buttonEditIcd10;
        private CheckEdit checkEditPrzewlekla;
        private PanelControl panelControlOpis;
        private LabelControl labelControlOpis;
        private SimpleButton simpleButtonTeksty;
        private MemoEdit memoEditOpis;
        private CheckEdit checkEditWydrukDlaPacjenta;
        private PanelControl panelControlPrzyciski;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAnuluj;

        public VisitDetailForm(Visit_Detail visitDetail)
        {
            // Set before InitializeComponent so that its layout changes are ignored too.
            _progress = true;
            InitializeComponent();
            _visitDetail = visitDetail;
            _kopia = new VisitDetailKopia(visitDetail);
            Text = visitDetail.NazwaTypu;

            DictHelpers.LoadComboBoxItems(comboBoxEditNazwa, visitDetail.Typ_Id, null);
            Visit_Detail.Typ typ = visitDetail.Typ_Id;
            // Only one built-in type panel stays visible. For Usluga and Recepta all three are
            // hidden and a separate panel is inserted below instead.
            panelControlWywiad.Visible = typ == Visit_Detail.Typ.Wywiad;
            panelControlBadanie.Visible = typ == Visit_Detail.Typ.Badanie;
            panelControlRozpoznanie.Visible = typ == Visit_Detail.Typ.Rozpoznanie;
            if (typ == Visit_Detail.Typ.Wywiad)
            {
                lookUpEditTypWywiadu.Properties.DataSource = IdNazwa.ListaTypowWywiadu();
            }
            if (typ == Visit_Detail.Typ.Badanie)
            {
                DictHelpers.LoadComboBoxItems(comboBoxEditOrgan, Visit_Detail.Typ.Organ, null);
                lookUpEditStrona.Properties.DataSource = Visit_Detail.ListaStron();
            }
            if (typ == Visit_Detail.Typ.Usluga)
            {
                _procedura = new VisitDetailProcedura(visitDetail) { Dock = DockStyle.Top };
                // The procedure panel changes the detail itself. Resetting the current item makes
                // the bound editors, such as the name, reread those values.
                _procedura.Zmieniono += (s, e) => visitDetailBindingSource.ResetCurrentItem();
                dodajPanel(_procedura);
            }
            if (typ == Visit_Detail.Typ.Recepta)
            {
                dodajPanel(new VisitDetailLekarstwo(visitDetail) { Dock = DockStyle.Top, Height = 165 });
            }
            // Replaces the typeof(Visit_Detail) placeholder set in InitializeComponent; from here
            // on the editors show and write this object.
            visitDetailBindingSource.DataSource = visitDetail;

            Size rozmiar = User.CurrentDoctor.ParametryUzytkownika.VisitDetailFormSize;
            // A zero height means no size was saved, so the designer's 580x420 client size is
            // kept.
            if (rozmiar.Height != 0)
            {
                Size = rozmiar;
            }
            Point pozycja = User.CurrentDoctor.ParametryUzytkownika.VisitDetailFormLocation;
            // An X of 0 also counts as "nothing saved". A form last closed at exactly X=0
            // therefore reopens centred on its parent.
            if (pozycja.X != 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = pozycja;
            }
            _progress = false;
        }

        /// <summary>
        /// Panel rodzaju szczegółu wstawiany pod polem nazwy.
        /// </summary>
        private void dodajPanel(Control panel)
        {
            Controls.Add(panel);
            // Docking lays out the highest child index first. Add puts the panel last, above
            // Przyciski. Moving it to Nazwa's index (4) pushes Nazwa to 5, so the panel docks
            // directly below the name row.
            Controls.SetChildIndex(panel, Controls.GetChildIndex(panelControlNazwa));
        }

        private void comboBoxEditNazwa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The detail's type decides which dictionary the name combo's OK and Delete buttons
            // act on.
            DictHelpers.ComboBoxEditorButtonClick(sender as ComboBoxEdit, e.Button, _visitDetail.Typ_Id, null);
        }

        private void comboBoxEditOrgan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DictHelpers.ComboBoxEditorButtonClick(sender as ComboBoxEdit, e.Button, Visit_Detail.Typ.Organ, null);
        }

        /// <summary>
        /// Kod ICD-10 ze słownika; nazwa rozpoznania bierze nazwę kodu.
        /// </summary>
        private void buttonEditIcd10_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (Icd10Dict d = new Icd10Dict(false))
            {
                // Only the first selected entry is used; cancelling or selecting nothing leaves
                // the detail unchanged.
                if (d.ShowDialog() == DialogResult.OK && d.Wybrane != null && d.Wybrane.Count > 0)
                {
                    _visitDetail.Rozpoznanie_icd10_kod = d.Wybrane[0].Kod;
                    _visitDetail.Nazwa = d.Wybrane[0].Nazwa;
                    // The values were set on the object rather than through the editors, so the
                    // editors must be told to reread them.
                    visitDetailBindingSource.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Wybrany tekst ze słownika tekstów jest dopisywany po spacji do opisu.
        /// </summary>
        private void simpleButtonTeksty_Click(object sender, EventArgs e)
        {
            object tekst;
            if (MemoTextFind.PobierzTekst(_visitDetail.Typ_Id, Consts.RodzajeTekstow.Opis, out tekst))
            {
                string txt = tekst as string;
                if (!string.IsNullOrEmpty(txt))
                {
                    // For example, "Ból" plus "głowy" gives "Ból głowy". An empty or null
                    // description takes the text alone, with no leading space.
                    _visitDetail.Opis = string.IsNullOrEmpty(_visitDetail.Opis) ? txt : _visitDetail.Opis + " " + txt;
                    visitDetailBindingSource.ResetCurrentItem();
                }
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Must run before DialogResult is set, because that closes the modal form. Passing the
            // form lets the walk reach the inserted type panels as well.
            PowiazaniaPol.Zapisz(this);
            DialogResult = DialogResult.OK;
        }

        private void VisitDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than OK restores the snapshot: Anuluj, Escape through CancelButton,
            // or the window's close box.
            if (DialogResult != DialogResult.OK)
            {
                _kopia.Przywroc();
            }
            if (_sizeChanged || _locationChanged)
            {
                if (_sizeChanged)
                    User.CurrentDoctor.ParametryUzytkownika.VisitDetailFormSize = Size;
                if (_locationChanged)
                    User.CurrentDoctor.ParametryUzytkownika.VisitDetailFormLocation = Location;
                // The doctor is saved only when at least one of the two values changed.
                User.CurrentDoctor.Zapisz();
            }
        }

        private void VisitDetailForm_LocationChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _locationChanged = true;
        }

        private void VisitDetailForm_SizeChanged(object sender, EventArgs e)
        {
            if (!_progress)
                _sizeChanged = true;
        }

        private void InitializeComponent()
        {
            this.visitDetailBindingSource = new BindingSource();
            this.panelControlNazwa = new PanelControl();
            this.labelControlNazwa = new LabelControl();
            this.comboBoxEditNazwa = new ComboBoxEdit();
            this.panelControlWywiad = new PanelControl();
            this.labelControlTypWywiadu = new LabelControl();
            this.lookUpEditTypWywiadu = new LookUpEdit();
            this.panelControlBadanie = new PanelControl();
            this.labelControlOrgan = new LabelControl();
            this.comboBoxEditOrgan = new ComboBoxEdit();
            this.labelControlStrona = new LabelControl();
            this.lookUpEditStrona = new LookUpEdit();
            this.labelControlDataWyniku = new LabelControl();
            this.dateEditDataWyniku = new DateEdit();
            this.labelControlWyniki = new LabelControl();
            this.memoEditWyniki = new MemoEdit();
            this.panelControlRozpoznanie = new PanelControl();
            this.labelControlIcd10 = new LabelControl();
            this.buttonEditIcd10 = new ButtonEdit();
            this.checkEditPrzewlekla = new CheckEdit();
            this.panelControlOpis = new PanelControl();
            this.labelControlOpis = new LabelControl();
            this.simpleButtonTeksty = new SimpleButton();
            this.memoEditOpis = new MemoEdit();
            this.checkEditWydrukDlaPacjenta = new CheckEdit();
            this.panelControlPrzyciski = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.visitDetailBindingSource.DataSource = typeof(Visit_Detail);
            // 
            // panelControlNazwa
            // 
            this.panelControlNazwa.Size = new System.Drawing.Size(580, 32);
            this.panelControlNazwa.BorderStyle = BorderStyles.NoBorder;
            this.panelControlNazwa.Controls.Add(this.labelControlNazwa);
            this.panelControlNazwa.Controls.Add(this.comboBoxEditNazwa);
            this.panelControlNazwa.Dock = DockStyle.Top;
            this.labelControlNazwa.Location = new Point(8, 9);
            this.labelControlNazwa.Text = "Nazwa:";
            this.comboBoxEditNazwa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxEditNazwa.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEditNazwa.Location = new Point(90, 6);
            this.comboBoxEditNazwa.Size = new Size(480, 20);
            this.comboBoxEditNazwa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.OK), new EditorButton(ButtonPredefines.Delete) });
            this.comboBoxEditNazwa.Properties.ButtonClick += new ButtonPressedEventHandler(this.comboBoxEditNazwa_ButtonClick);
            // 
            // panelControlWywiad
            // 
            this.panelControlWywiad.Size = new System.Drawing.Size(580, 32);
            this.panelControlWywiad.BorderStyle = BorderStyles.NoBorder;
            this.panelControlWywiad.Controls.Add(this.labelControlTypWywiadu);
            this.panelControlWywiad.Controls.Add(this.lookUpEditTypWywiadu);
            this.panelControlWywiad.Dock = DockStyle.Top;
            this.labelControlTypWywiadu.Location = new Point(8, 9);
            this.labelControlTypWywiadu.Text = "Kategoria:";
            this.lookUpEditTypWywiadu.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "WywiadTypId", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditTypWywiadu.Location = new Point(90, 6);
            this.lookUpEditTypWywiadu.Size = new Size(250, 20);
            this.lookUpEditTypWywiadu.Properties.DisplayMember = "Nazwa";
            this.lookUpEditTypWywiadu.Properties.ValueMember = "Id";
            this.lookUpEditTypWywiadu.Properties.NullText = "";
            this.lookUpEditTypWywiadu.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nazwa", "Kategoria") });
            // 
            // panelControlBadanie
            // 
            this.panelControlBadanie.Size = new System.Drawing.Size(580, 124);
            this.panelControlBadanie.Padding = new Padding(90, 62, 10, 6);
            this.panelControlBadanie.BorderStyle = BorderStyles.NoBorder;
            this.panelControlBadanie.Controls.Add(this.labelControlOrgan);
            this.panelControlBadanie.Controls.Add(this.comboBoxEditOrgan);
            this.panelControlBadanie.Controls.Add(this.labelControlStrona);
            this.panelControlBadanie.Controls.Add(this.lookUpEditStrona);
            this.panelControlBadanie.Controls.Add(this.labelControlDataWyniku);
            this.panelControlBadanie.Controls.Add(this.dateEditDataWyniku);
            this.panelControlBadanie.Controls.Add(this.labelControlWyniki);
            this.panelControlBadanie.Controls.Add(this.memoEditWyniki);
            this.panelControlBadanie.Dock = DockStyle.Top;
            this.labelControlOrgan.Location = new Point(8, 9);
            this.labelControlOrgan.Text = "Organ:";
            this.comboBoxEditOrgan.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "BadanieOrgan", true, DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEditOrgan.Location = new Point(90, 6);
            this.comboBoxEditOrgan.Size = new Size(250, 20);
            this.comboBoxEditOrgan.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.OK), new EditorButton(ButtonPredefines.Delete) });
            this.comboBoxEditOrgan.Properties.ButtonClick += new ButtonPressedEventHandler(this.comboBoxEditOrgan_ButtonClick);
            this.labelControlStrona.Location = new Point(350, 9);
            this.labelControlStrona.Text = "Strona:";
            this.lookUpEditStrona.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "BadanieOrganStrona", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditStrona.Location = new Point(400, 6);
            this.lookUpEditStrona.Size = new Size(170, 20);
            this.lookUpEditStrona.Properties.DisplayMember = "Nazwa";
            this.lookUpEditStrona.Properties.ValueMember = "Kod";
            this.lookUpEditStrona.Properties.NullText = "";
            this.lookUpEditStrona.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nazwa", "Strona") });
            this.labelControlDataWyniku.Location = new Point(8, 37);
            this.labelControlDataWyniku.Text = "Data wyniku:";
            this.dateEditDataWyniku.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Badanie_data_wyniku", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditDataWyniku.Location = new Point(90, 34);
            this.dateEditDataWyniku.Size = new Size(120, 20);
            this.labelControlWyniki.Location = new Point(8, 65);
            this.labelControlWyniki.Text = "Wyniki:";
            this.memoEditWyniki.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Badanie_wyniki", true, DataSourceUpdateMode.OnPropertyChanged));
            this.memoEditWyniki.Dock = DockStyle.Fill;
            // 
            // panelControlRozpoznanie
            // 
            this.panelControlRozpoznanie.Size = new System.Drawing.Size(580, 32);
            this.panelControlRozpoznanie.BorderStyle = BorderStyles.NoBorder;
            this.panelControlRozpoznanie.Controls.Add(this.labelControlIcd10);
            this.panelControlRozpoznanie.Controls.Add(this.buttonEditIcd10);
            this.panelControlRozpoznanie.Controls.Add(this.checkEditPrzewlekla);
            this.panelControlRozpoznanie.Dock = DockStyle.Top;
            this.labelControlIcd10.Location = new Point(8, 9);
            this.labelControlIcd10.Text = "ICD-10:";
            this.buttonEditIcd10.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Rozpoznanie_icd10_kod", true, DataSourceUpdateMode.OnPropertyChanged));
            this.buttonEditIcd10.Location = new Point(90, 6);
            this.buttonEditIcd10.Size = new Size(120, 20);
            this.buttonEditIcd10.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
            this.buttonEditIcd10.ButtonClick += new ButtonPressedEventHandler(this.buttonEditIcd10_ButtonClick);
            this.checkEditPrzewlekla.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Rozpoznanie_przewlekla", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkEditPrzewlekla.Location = new Point(230, 6);
            this.checkEditPrzewlekla.Size = new Size(150, 20);
            this.checkEditPrzewlekla.Properties.Caption = "Choroba przewlekła";
            this.checkEditPrzewlekla.Properties.ValueChecked = "T";
            this.checkEditPrzewlekla.Properties.ValueUnchecked = "N";
            // 
            // panelControlOpis
            // 
            this.panelControlOpis.Size = new System.Drawing.Size(580, 150);
            this.panelControlOpis.Padding = new Padding(90, 6, 10, 28);
            this.panelControlOpis.BorderStyle = BorderStyles.NoBorder;
            this.panelControlOpis.Controls.Add(this.labelControlOpis);
            this.panelControlOpis.Controls.Add(this.simpleButtonTeksty);
            this.panelControlOpis.Controls.Add(this.memoEditOpis);
            this.panelControlOpis.Controls.Add(this.checkEditWydrukDlaPacjenta);
            this.panelControlOpis.Dock = DockStyle.Fill;
            this.labelControlOpis.Location = new Point(8, 9);
            this.labelControlOpis.Text = "Opis:";
            this.simpleButtonTeksty.Location = new Point(8, 30);
            this.simpleButtonTeksty.Size = new Size(70, 24);
            this.simpleButtonTeksty.Text = "Teksty";
            this.simpleButtonTeksty.Click += new EventHandler(this.simpleButtonTeksty_Click);
            this.memoEditOpis.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "Opis", true, DataSourceUpdateMode.OnPropertyChanged));
            this.memoEditOpis.Dock = DockStyle.Fill;
            this.checkEditWydrukDlaPacjenta.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkEditWydrukDlaPacjenta.DataBindings.Add(new Binding("EditValue", this.visitDetailBindingSource, "WydrukDlaPacjenta", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkEditWydrukDlaPacjenta.Location = new Point(90, 122);
            this.checkEditWydrukDlaPacjenta.Size = new Size(200, 20);
            this.checkEditWydrukDlaPacjenta.Properties.Caption = "Wydruk dla pacjenta";
            this.checkEditWydrukDlaPacjenta.Properties.ValueChecked = "T";
            this.checkEditWydrukDlaPacjenta.Properties.ValueUnchecked = "N";
            // 
            // panelControlPrzyciski
            // 
            this.panelControlPrzyciski.Size = new System.Drawing.Size(580, 40);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonOK);
            this.panelControlPrzyciski.Controls.Add(this.simpleButtonAnuluj);
            this.panelControlPrzyciski.Dock = DockStyle.Bottom;
            this.simpleButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonOK.Location = new Point(396, 8);
            this.simpleButtonOK.Size = new Size(85, 24);
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAnuluj.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnuluj.Location = new Point(488, 8);
            this.simpleButtonAnuluj.Size = new Size(85, 24);
            this.simpleButtonAnuluj.Text = "Anuluj";
            // 
            // VisitDetailForm
            // 
            this.CancelButton = this.simpleButtonAnuluj;
            this.ClientSize = new Size(580, 420);
            // Kolejność dokowania: panele Top od ostatnio dodanego (Nazwa na górze), Opis wypełnia resztę.
            this.Controls.Add(this.panelControlOpis);
            this.Controls.Add(this.panelControlRozpoznanie);
            this.Controls.Add(this.panelControlBadanie);
            this.Controls.Add(this.panelControlWywiad);
            this.Controls.Add(this.panelControlNazwa);
            this.Controls.Add(this.panelControlPrzyciski);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosed += new FormClosedEventHandler(this.VisitDetailForm_FormClosed);
            this.LocationChanged += new EventHandler(this.VisitDetailForm_LocationChanged);
            this.SizeChanged += new EventHandler(this.VisitDetailForm_SizeChanged);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Wartości szczegółu wizyty sprzed edycji w oknie (właściwości do zapisu i kopia kwot),
    /// przywracane po anulowaniu.
    /// </summary>
    internal class VisitDetailKopia
    {
        private readonly Visit_Detail _visitDetail;
        /// <summary>
        /// Each entry pairs a property with the value read once in the constructor; Przywroc writes
        /// them back in the same order.
        /// </summary>
        private readonly List<KeyValuePair<PropertyInfo, object>> _wartosci = new List<KeyValuePair<PropertyInfo, object>>();
        private readonly NettoBrutto _nettoBrutto;

        public VisitDetailKopia(Visit_Detail visitDetail)
        {
            _visitDetail = visitDetail;
            foreach (PropertyInfo p in typeof(Visit_Detail).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only readable, settable, non-indexed public instance properties can be written
                // back, so the rest are skipped.
                if (p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
                {
                    _wartosci.Add(new KeyValuePair<PropertyInfo, object>(p, p.GetValue(visitDetail, null)));
                }
            }
            if (visitDetail.NettoBrutto != null)
            {
                // Built only when the amounts exist; a detail with null NettoBrutto keeps whatever
                // the property loop restores.
                _nettoBrutto = new NettoBrutto(visitDetail.NettoBrutto);
            }
        }

        public void Przywroc()
        {
            foreach (KeyValuePair<PropertyInfo, object> w in _wartosci)
            {
                // Every captured property is written back, including ones this form never edits.
                w.Key.SetValue(_visitDetail, w.Value, null);
            }
            if (_nettoBrutto != null)
            {
                // Runs after the loop, so it replaces whatever the loop wrote to NettoBrutto. A
                // fresh instance is built on each restore, so the stored copy is never handed to
                // the detail.
                _visitDetail.NettoBrutto = new NettoBrutto(_nettoBrutto);
            }
        }
    }

    /// <summary>
    /// Pola powiązane zatwierdzają wartość dopiero przy walidacji, a Mono nie wykonuje
    /// Form.Validate: przed OK wartości wszystkich powiązanych pól są zapisywane do źródła.
    /// Wartość, której powiązanie nie umie przekształcić (Mono nie zamienia np. decimal na int?),
    /// jest zamieniana na typ właściwości źródła.
    /// </summary>
    internal static class PowiazaniaPol
    {
        public static void Zapisz(Control control)
        {
            // Each binding is written on its own, so a throw affects only that binding and the
            // others are still written.
            foreach (Binding binding in control.DataBindings)
            {
                try
                {
                    binding.WriteValue();
                }
                catch (Exception)
                {
                    zapiszPrzeksztalcone(binding);
                }
            }
            // Depth-first recursion covers nested panels and the panels added at run time.
            foreach (Control child in control.Controls)
            {
                Zapisz(child);
            }
        }

        private static void zapiszPrzeksztalcone(Binding binding)
        {
            try
            {
                // The source is the binding manager's current item, the bound object. The target
                // property is found by the bound field name.
                object zrodlo = binding.BindingManagerBase.Current;
                PropertyDescriptor wlasciwosc = TypeDescriptor.GetProperties(zrodlo).Find(binding.BindingMemberInfo.BindingField, false);
                // Reads the raw editor value straight from the control property named in the
                // binding, skipping the binding's own formatting.
                object wartosc = TypeDescriptor.GetProperties(binding.Control).Find(binding.PropertyName, false).GetValue(binding.Control);
                Type typ = Nullable.GetUnderlyingType(wlasciwosc.PropertyType) ?? wlasciwosc.PropertyType;
                // Nullable targets convert to their underlying type: decimal 3 bound to an int?
                // becomes int 3. Null or DBNull is written as null.
                wlasciwosc.SetValue(zrodlo, wartosc == null || wartosc is DBNull ? null : Convert.ChangeType(wartosc, typ));
            }
            catch (Exception)
            {
            }
        }
    }
}
