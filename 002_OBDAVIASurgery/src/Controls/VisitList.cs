/*
 * A WinForms user control that shows the visits in a date range in a DevExpress grid. It also
 * offers preset filters through a combo box and ribbon buttons to add, refresh, open, print and
 * delete. The constructor builds the layout and then calls SetFilter, which stores the dates,
 * rebuilds the grid's column filters, syncs the combo and reloads the data through odswiez. Ribbon
 * date pickers only store new dates; the list is reloaded when Odswiez runs. The shared _progress
 * flag mutes the combo, column-filter and double-click handlers while the code changes those
 * controls itself, so changes do not feed back. The static OtworzWizytyWTabie either reuses a tab
 * that already holds a VisitList or adds a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Dict;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.Reports;

namespace OBDAVIA.Surgery.Controls
{
    public class VisitList : ObdaviaUserControl
    {
        /// <summary>
        /// Holds the visits from the last reload; it is the grid's data source until the next
        /// odswiez.
        /// </summary>
        private List<Visit> _lista;
        /// <summary>
        /// Set to true while code changes the filter, the combo or the selected tab, so that
        /// handlers guarded by it ignore those changes.
        /// </summary>
        private bool _progress;
        /// <summary>
        /// The date range passed to Visit.Wyszukaj.OdDatyDoDaty; it is default(DateTime) when no
        /// date is given or the ribbon value is not a DateTime.
        /// </summary>
        private DateTime _odDaty;
        private DateTime _doDaty;

        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private BindingSource visitBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridColumn colId;
        private GridColumn colStatus_id;
        private GridColumn colData_godzina;
        private GridColumn gridColumn1;
        private GridColumn colData_godzina1;
        private GridColumn colPatient;
        private GridColumn colNazwaTypu;
        private GridColumn colPlace;
        private GridColumn colKwota;
        private GridColumn colZaplacono;
        private GridColumn colUwagi;
        private GridColumn colDo_zaplaty;
        private DevExpress.XtraEditors.ComboBoxEdit filtrDodatkowyComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public GridView GridViewVisits;
        private GridColumn colInstitution;
        private GridColumn gridColumnPesel;

        /// <summary>
        /// The order must match the combo's items. SetFilter writes (int)filtr to SelectedIndex,
        /// and the combo handler casts the index back, so Brak=0 is "[Brak filtra]" and Zaplacone=4
        /// is "Zapłacone".
        /// </summary>
        public enum Filtr
        {
            Brak,
            Zakonczone,
            Pozostale,
            Niezaplacone,
            Zaplacone
        }


        /// <summary>
        /// Both dates default to default(DateTime), and no preset filter is applied.
        /// </summary>
        public VisitList(Control parent) : this(parent, default(DateTime), default(DateTime))
        {
        }

        public VisitList(Control parent, DateTime odDaty, DateTime doDaty) : this(parent, odDaty, doDaty,Filtr.Brak) 
        {
         }

        public VisitList(Control parent, DateTime odDaty, DateTime doDaty, Filtr filtr) : base(parent)
        {
            InitializeComponent();
            _gridView = GridViewVisits;
            _odswiezajPoWejscu = true;
            // The Gabinet column is shown only when more than one place exists.
            colPlace.Visible = Place.GetLiczbaGabinetow() > 1; 

            this.Odswiez += odswiez;
            this.Usun += usun;
            this.Wydrukuj += wydrukuj;
            // Runs last because it uses the grid, the combo and the ribbon's filter page, which
            // must already exist, and it performs the first load.
            SetFilter(odDaty, doDaty, filtr);
        }

        /// <summary>
        /// Applies a preset and reloads the list. Existing column filters are cleared first so that
        /// presets never stack. Niezaplacone adds two filters that must both match: a visit with
        /// status 'Zakończona' and Do_zaplaty 50 is shown, but with Do_zaplaty 0 it is hidden.
        /// Zaplacone checks only Do_zaplaty = 0, whatever the status. Brak (and any other value)
        /// adds nothing. _progress stays true throughout, so the ColumnFilterChanged and
        /// SelectedIndexChanged handlers do not reset the combo or call this method again.
        /// </summary>
        public void SetFilter(DateTime odDaty, DateTime doDaty, Filtr filtr)
        {
            _progress = true;
            _odDaty = odDaty;
            _doDaty = doDaty;
            // Keeps the ribbon's date pickers in line with the dates this list filters on;
            // _ribbonConfig.Filtr must already have been set by setRibbonConfig.
            _ribbonConfig.Filtr.SetDates(_odDaty, _doDaty);
            GridViewVisits.ActiveFilter.Clear();
            string filtrWyrazenie;
            switch (filtr)
            {
                case Filtr.Zakonczone:
                    filtrWyrazenie = "[NazwaTypu] = 'Zakończona'";
                    GridViewVisits.ActiveFilter.Add(new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(colNazwaTypu, new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filtrWyrazenie, "")));
                    break;
                case Filtr.Pozostale:
                    filtrWyrazenie = "[NazwaTypu] IN ('Planowana', 'W trakcie')";
                    GridViewVisits.ActiveFilter.Add(new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(colNazwaTypu, new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filtrWyrazenie, "")));
                    break;
                case Filtr.Niezaplacone:
                    filtrWyrazenie = "[NazwaTypu] = 'Zakończona'";
                    GridViewVisits.ActiveFilter.Add(new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(colNazwaTypu, new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filtrWyrazenie, "")));
                    GridViewVisits.ActiveFilter.Add(new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(colDo_zaplaty, new DevExpress.XtraGrid.Columns.ColumnFilterInfo(colDo_zaplaty.FieldName + ">0", "")));
                    break;
                case Filtr.Zaplacone:
                    GridViewVisits.ActiveFilter.Add(new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(colDo_zaplaty, new DevExpress.XtraGrid.Columns.ColumnFilterInfo(colDo_zaplaty.FieldName + "=0", "")));
                    break;
            }

            filtrDodatkowyComboBoxEdit.SelectedIndex = (int)filtr;
            odswiez();
            _progress = false;
        }

        /// <summary>
        /// Otworz starts disabled, and gridView1_FocusedRowChanged enables it once a row is
        /// selected. Changing the dates on the filter page only updates _odDaty/_doDaty through
        /// zmienDateOd/zmienDateDo; the list reloads when Odswiez is executed.
        /// </summary>
        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();
            _ribbonConfig = new Config();

            EdycjaPage edycjaPage = new EdycjaPage();
            edycjaPage.Anuluj.Visible = false;
            edycjaPage.Dodaj.Visible = true;
            edycjaPage.Dodaj.Enabled = true;
            edycjaPage.Dodaj.Execute += nowy;
            edycjaPage.Odswiez.Visible = true;
            edycjaPage.Odswiez.Enabled = true;
            edycjaPage.Odswiez.Execute += odswiez;
            edycjaPage.Otworz.Visible = true;
            edycjaPage.Otworz.Enabled = false;
            edycjaPage.Otworz.Execute += otworz;
            edycjaPage.Wydruk.Visible = true;
            edycjaPage.Wydruk.Enabled = true;
            edycjaPage.Wydruk.Execute += wydrukuj;
            edycjaPage.Usun.Visible = true;
            edycjaPage.Usun.Enabled = true;
            edycjaPage.Usun.Execute += usun;
            edycjaPage.Zapisz.Visible = false;
            _ribbonConfig.Edycja = edycjaPage;

            FiltrPage filtrPage = new FiltrPage();
            filtrPage.Filtr.Visible = true;
            filtrPage.Filtr.Enabled = true;
            filtrPage.Filtr.Value = false;
            filtrPage.Filtr.Changed += zmienPanelFiltra;
            filtrPage.OdDaty.Visible = true;
            filtrPage.OdDaty.Enabled = true;
            filtrPage.OdDaty.Changed += zmienDateOd;
            filtrPage.DoDaty.Visible = true;
            filtrPage.DoDaty.Enabled = true;
            filtrPage.DoDaty.Changed += zmienDateDo;
            _ribbonConfig.Filtr = filtrPage;
        }

        /// <summary>
        /// The progress form is shown and painted before the blocking query, then disposed after
        /// the new list is bound. Both the ribbon's Odswiez button and the base Odswiez event end
        /// up here.
        /// </summary>
        private void odswiez()
        {
            using (var progress = new ProgressForm())
            {
                progress.Show();
                progress.Refresh();

                _lista = Visit.Wyszukaj.OdDatyDoDaty(_odDaty, _doDaty);
                visitBindingSource.DataSource = _lista;
                visitBindingSource.ResumeBinding();
            }
        }

        private void otworz()
        {
            // Group rows or an empty grid give no Visit, and then nothing opens.
            if (GridViewVisits.GetFocusedRow() is Visit wizyta)
            {
                GoogleLikeMenu.ShowVisitView(wizyta.Id);
            }
        }

        private void wydrukuj()
        {
            // Prints only when a visit row is focused and its patient id is positive.
            if (GridViewVisits.GetFocusedRow() is Visit wizyta && wizyta.PacjentId is long pacjentId && pacjentId > 0)
            {
                // Attaches the grid's Visit to a short-lived context so that its Visit_Details
                // collection is loaded before the print dialog reads it.
                using (var dMod = new SurgeryDataModel())
                {
                    dMod.Visits.Attach(wizyta);
                    dMod.Entry(wizyta).Collection(w => w.Visit_Details).Load();
                }

                using (var wydruk = new KartaPacjentaWydrukParametry(wizyta))
                {
                    wydruk.ShowDialog();
                }
            }
        }
        
        private void nowy()
        {
            // Opens a new visit only when this control sits in a tab page that itself has a
            // parent.
            var parentTab = (XtraTabPage)Parent;

            if (parentTab != null && parentTab.Parent != null)
            {
                var parent = (XtraTabControl)parentTab.Parent;
                GoogleLikeMenu.NowaWizyta(null);
            }
        }

        private void zmienDateOd()
        {
            // A non-DateTime value, such as a cleared picker, resets the start date to
            // default(DateTime). No reload happens here.
            if (_ribbonConfig.Filtr.OdDaty.Value is DateTime dateOd)
            {
                _odDaty = dateOd;
                return;
            }
            _odDaty = default(DateTime);
        }

        private void zmienDateDo()
        {
            // Works like zmienDateOd for the end date.
            if (_ribbonConfig.Filtr.DoDaty.Value is DateTime dateDo)
            {
                _doDaty = dateDo;
                return;
            }
            _doDaty = default(DateTime);
        }
        
         /// <summary>
         /// Wired to GridViewVisits.DoubleClick; it is ignored while _progress is set.
         /// </summary>
         private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (!_progress)
                otworz();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Open, Delete and Print are enabled only while at least one row is selected.
            _ribbonConfig.Edycja.Otworz.Enabled = GridViewVisits.SelectedRowsCount >= 1;
            _ribbonConfig.Edycja.Usun.Enabled = GridViewVisits.SelectedRowsCount >= 1;
            _ribbonConfig.Edycja.Wydruk.Enabled = GridViewVisits.SelectedRowsCount >= 1;
        }

        public DateTime OdDaty
        {
            get { return _odDaty; }
            // Only stores the value. It does not reload the list or update the ribbon pickers;
            // that happens in SetFilter.
            set
            {
                if (_odDaty != value)
                {
                    _odDaty = value;
                }
            }
        }

        public DateTime DoDaty
        {
            get { return _doDaty; }
            set
            {
                if (_doDaty != value)
                {
                    _doDaty = value;
                }
            }
        }

        public static void OtworzWizytyWTabie(XtraTabControl tabContr, DateTime odDaty, DateTime doDaty)
        {
            OtworzWizytyWTabie(tabContr, odDaty, doDaty, Filtr.Brak);
        }

        /// <summary>
        /// If any tab already holds a VisitList, the first one found is selected, and the dates and
        /// filter passed here are not applied to it. Otherwise a "Wizyty" tab is created with them.
        /// _progress is raised around each SelectedTabPage change so the list's guarded handlers
        /// stay quiet.
        /// </summary>
        public static void OtworzWizytyWTabie(XtraTabControl tabContr, DateTime odDaty, DateTime doDaty, Filtr filtr)
        {
            var znaleziony = false;
            foreach (XtraTabPage tabPage in tabContr.TabPages)
            {
                foreach (var contr in tabPage.Controls)
                {
                    var lista = contr as VisitList;
                    if (lista != null)
                    {
                        lista._progress = true;
                        znaleziony = true;
                        tabContr.SelectedTabPage = tabPage;
                        lista._progress = false;
                        // The inner break leaves only the control loop; znaleziony stops the outer
                        // tab loop.
                        break;
                    }
                }
                
                if (znaleziony)
                    break;
            }

            if (!znaleziony)
            {
                var vsTabPage = new XtraTabPage();
                var visitList = new VisitList(vsTabPage, odDaty, doDaty, filtr);
                vsTabPage.Text = "Wizyty";
                visitList._progress = true;
                tabContr.TabPages.Add(vsTabPage);
                // Tag is 1 only while the new page is being selected, and is set back to 0
                // afterwards.
                tabContr.Tag = 1;
                tabContr.SelectedTabPage = vsTabPage;
                tabContr.Tag = 0;
                visitList._progress = false;
            }
        }

        private void filtrDodatkowyComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A user's choice in the combo reapplies the matching preset with the current dates.
            if (!_progress) SetFilter(_odDaty, _doDaty, (Filtr)filtrDodatkowyComboBoxEdit.SelectedIndex);
        }

        /// <summary>
        /// When the user edits grid filters, the combo shows "[Brak filtra]" if no filter is left,
        /// or goes blank (-1) if any filter remains. _progress keeps the SelectedIndex change from
        /// reapplying a preset.
        /// </summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (!_progress)
            {
                _progress = true;
                if (GridViewVisits.ActiveFilter.Count == 0)
                {
                    filtrDodatkowyComboBoxEdit.SelectedIndex = 0;
                }
                else if (GridViewVisits.ActiveFilter.Count > 0)
                {
                    filtrDodatkowyComboBoxEdit.SelectedIndex = -1;
                }
                _progress = false;
            }
        }

        /// <summary>
        /// In-progress visits are drawn bold. Finished visits with an amount still due are drawn in
        /// red, and in that case the view-wide selected-row back colour is set to Silver.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var wizyta = GridViewVisits.GetRow(e.RowHandle) as Visit;
            if (wizyta != null)
            {
                if (wizyta.Status_id == Status.StatusIds.Wtrakcie)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                if (wizyta.Do_zaplaty > 0 && wizyta.Status_id == Status.StatusIds.Zakonczona)
                {
                    e.Appearance.ForeColor = Color.Red;
                    GridViewVisits.Appearance.SelectedRow.BackColor = Color.Silver;
                }
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Repeats the red text for cells of the focused row, which are drawn with the focused
            // appearance rather than the row style.
            if (GridViewVisits.FocusedRowHandle == e.RowHandle)
            {
                var wizyta = GridViewVisits.GetRow(e.RowHandle) as Visit;
                if (wizyta != null)
                {
                    if (wizyta.Do_zaplaty > 0 && wizyta.Status_id == Status.StatusIds.Zakonczona)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items must follow the Filtr enum's order. colData_godzina and gridColumn1 both
        /// read Data_godzina, shown as the date and as the start time. colKwota reads Brutto.
        /// colPlace, colPatient, gridColumnPesel and colInstitution use nested property paths. The
        /// footer sums Brutto, Zaplacono and Do_zaplaty.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            filtrDodatkowyComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            visitBindingSource = new BindingSource(components);
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            GridViewVisits = new GridView();
            colId = new GridColumn();
            colStatus_id = new GridColumn();
            colData_godzina = new GridColumn();
            gridColumn1 = new GridColumn();
            colData_godzina1 = new GridColumn();
            colPlace = new GridColumn();
            colPatient = new GridColumn();
            gridColumnPesel = new GridColumn();
            colInstitution = new GridColumn();
            colNazwaTypu = new GridColumn();
            colKwota = new GridColumn();
            colZaplacono = new GridColumn();
            colDo_zaplaty = new GridColumn();
            colUwagi = new GridColumn();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)filtrDodatkowyComboBoxEdit.Properties).BeginInit();
            ((ISupportInitialize)visitBindingSource).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)GridViewVisits).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(filtrDodatkowyComboBoxEdit);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(726, 30);
            panelControl1.TabIndex = 0;
            // 
            // filtrDodatkowyComboBoxEdit
            // 
            filtrDodatkowyComboBoxEdit.EditValue = "[Brak filtra]";
            filtrDodatkowyComboBoxEdit.Location = new Point(134, 5);
            filtrDodatkowyComboBoxEdit.Name = "filtrDodatkowyComboBoxEdit";
            filtrDodatkowyComboBoxEdit.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            filtrDodatkowyComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            filtrDodatkowyComboBoxEdit.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            filtrDodatkowyComboBoxEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            filtrDodatkowyComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            filtrDodatkowyComboBoxEdit.Properties.Items.AddRange(new object[] {
                "[Brak filtra]",
                "Zakończone",
                "Pozostałe",
                "Niezapłacone",
                "Zapłacone"});
            filtrDodatkowyComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            filtrDodatkowyComboBoxEdit.Size = new Size(213, 22);
            filtrDodatkowyComboBoxEdit.TabIndex = 3;
            filtrDodatkowyComboBoxEdit.SelectedIndexChanged += new EventHandler(filtrDodatkowyComboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            labelControl1.Location = new Point(5, 8);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(123, 16);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Ustaw dodatkowy filtr";
            // 
            // visitBindingSource
            // 
            visitBindingSource.DataSource = typeof(Visit);
            // 
            // panelControl3
            // 
            panelControl3.Dock = DockStyle.Bottom;
            panelControl3.Location = new Point(2, 364);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(722, 41);
            panelControl3.TabIndex = 3;
            panelControl3.Visible = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(gridControl1);
            panelControl2.Controls.Add(panelControl3);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new Point(0, 30);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(726, 407);
            panelControl2.TabIndex = 1;
            // 
            // gridControl1
            // 
            gridControl1.DataMember = null;
            gridControl1.DataSource = visitBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(2, 2);
            gridControl1.LookAndFeel.SkinName = "Sharp Plus";
            gridControl1.MainView = GridViewVisits;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(722, 362);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                GridViewVisits});
            // 
            // GridViewVisits
            // 
            GridViewVisits.Appearance.FilterPanel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.FilterPanel.Options.UseFont = true;
            GridViewVisits.Appearance.FooterPanel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.FooterPanel.Options.UseFont = true;
            GridViewVisits.Appearance.GroupFooter.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.GroupFooter.Options.UseFont = true;
            GridViewVisits.Appearance.GroupPanel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.GroupPanel.Options.UseFont = true;
            GridViewVisits.Appearance.GroupRow.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.GroupRow.Options.UseFont = true;
            GridViewVisits.Appearance.HeaderPanel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.HeaderPanel.Options.UseFont = true;
            GridViewVisits.Appearance.Row.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            GridViewVisits.Appearance.Row.Options.UseFont = true;
            GridViewVisits.Columns.AddRange(new GridColumn[] {
                colId,
                colStatus_id,
                colData_godzina,
                gridColumn1,
                colData_godzina1,
                colPlace,
                colPatient,
                gridColumnPesel,
                colInstitution,
                colNazwaTypu,
                colKwota,
                colZaplacono,
                colDo_zaplaty,
                colUwagi});
            GridViewVisits.GridControl = gridControl1;
            GridViewVisits.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brutto", null, "")});
            GridViewVisits.Name = "GridViewVisits";
            GridViewVisits.OptionsBehavior.AllowIncrementalSearch = true;
            GridViewVisits.OptionsBehavior.Editable = false;
            GridViewVisits.OptionsDetail.EnableMasterViewMode = false;
            GridViewVisits.OptionsFind.ShowCloseButton = false;
            GridViewVisits.OptionsPrint.AutoWidth = false;
            GridViewVisits.OptionsPrint.ExpandAllDetails = true;
            GridViewVisits.OptionsPrint.PrintDetails = true;
            GridViewVisits.OptionsView.ColumnAutoWidth = false;
            GridViewVisits.OptionsView.ShowFooter = true;
            GridViewVisits.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            GridViewVisits.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            GridViewVisits.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
            GridViewVisits.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            GridViewVisits.ColumnFilterChanged += new EventHandler(gridView1_ColumnFilterChanged);
            GridViewVisits.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStatus_id
            // 
            colStatus_id.FieldName = "Status_id";
            colStatus_id.Name = "colStatus_id";
            colStatus_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colData_godzina
            // 
            colData_godzina.Caption = "Data";
            colData_godzina.DisplayFormat.FormatString = "d";
            colData_godzina.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colData_godzina.FieldName = "Data_godzina";
            colData_godzina.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            colData_godzina.Name = "colData_godzina";
            colData_godzina.OptionsColumn.FixedWidth = true;
            colData_godzina.Visible = true;
            colData_godzina.VisibleIndex = 0;
            colData_godzina.Width = 84;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Od";
            gridColumn1.DisplayFormat.FormatString = "t";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn1.FieldName = "Data_godzina";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 50;
            // 
            // colData_godzina1
            // 
            colData_godzina1.Caption = "Do";
            colData_godzina1.DisplayFormat.FormatString = "t";
            colData_godzina1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colData_godzina1.FieldName = "Data_godzina_do";
            colData_godzina1.Name = "colData_godzina1";
            colData_godzina1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colData_godzina1.OptionsColumn.AllowMove = false;
            colData_godzina1.OptionsColumn.FixedWidth = true;
            colData_godzina1.Visible = true;
            colData_godzina1.VisibleIndex = 2;
            colData_godzina1.Width = 50;
            // 
            // colPlace
            // 
            colPlace.Caption = "Gabinet";
            colPlace.FieldName = "Gabinet.Nazwa";
            colPlace.Name = "colPlace";
            colPlace.OptionsColumn.FixedWidth = true;
            colPlace.Visible = true;
            colPlace.VisibleIndex = 3;
            colPlace.Width = 100;
            // 
            // colPatient
            // 
            colPatient.Caption = "Pacjent";
            colPatient.FieldName = "Pacjent.Nazwa";
            colPatient.Name = "colPatient";
            colPatient.Visible = true;
            colPatient.VisibleIndex = 4;
            colPatient.Width = 150;
            // 
            // gridColumnPesel
            // 
            gridColumnPesel.Caption = "Pesel";
            gridColumnPesel.FieldName = "Pacjent.Pesel";
            gridColumnPesel.Name = "gridColumnPesel";
            gridColumnPesel.OptionsColumn.FixedWidth = true;
            gridColumnPesel.Visible = true;
            gridColumnPesel.VisibleIndex = 5;
            gridColumnPesel.Width = 95;
            // 
            // colInstitution
            // 
            colInstitution.Caption = "Płatnik";
            colInstitution.FieldName = "Platnik.Platnik";
            colInstitution.Name = "colInstitution";
            colInstitution.OptionsColumn.FixedWidth = true;
            colInstitution.Visible = true;
            colInstitution.VisibleIndex = 6;
            // 
            // colNazwaTypu
            // 
            colNazwaTypu.Caption = "Status";
            colNazwaTypu.FieldName = "NazwaTypu";
            colNazwaTypu.Name = "colNazwaTypu";
            colNazwaTypu.OptionsColumn.FixedWidth = true;
            colNazwaTypu.OptionsColumn.ReadOnly = true;
            colNazwaTypu.Visible = true;
            colNazwaTypu.VisibleIndex = 7;
            colNazwaTypu.Width = 90;
            // 
            // colKwota
            // 
            colKwota.Caption = "Należność";
            colKwota.DisplayFormat.FormatString = ",0.00";
            colKwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKwota.FieldName = "Brutto";
            colKwota.Name = "colKwota";
            colKwota.OptionsColumn.FixedWidth = true;
            colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brutto", "{0:n2}")});
            colKwota.Visible = true;
            colKwota.VisibleIndex = 8;
            // 
            // colZaplacono
            // 
            colZaplacono.Caption = "Zapłacono";
            colZaplacono.DisplayFormat.FormatString = ",0.00";
            colZaplacono.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colZaplacono.FieldName = "Zaplacono";
            colZaplacono.Name = "colZaplacono";
            colZaplacono.OptionsColumn.FixedWidth = true;
            colZaplacono.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zaplacono", "{0:n2}")});
            colZaplacono.Visible = true;
            colZaplacono.VisibleIndex = 9;
            colZaplacono.Width = 70;
            // 
            // colDo_zaplaty
            // 
            colDo_zaplaty.Caption = "Do zapłaty";
            colDo_zaplaty.DisplayFormat.FormatString = ",0.00";
            colDo_zaplaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDo_zaplaty.FieldName = "Do_zaplaty";
            colDo_zaplaty.Name = "colDo_zaplaty";
            colDo_zaplaty.OptionsColumn.FixedWidth = true;
            colDo_zaplaty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Do_zaplaty", "{0:n2}")});
            colDo_zaplaty.Visible = true;
            colDo_zaplaty.VisibleIndex = 10;
            // 
            // colUwagi
            // 
            colUwagi.FieldName = "Uwagi";
            colUwagi.MinWidth = 10;
            colUwagi.Name = "colUwagi";
            colUwagi.Visible = true;
            colUwagi.VisibleIndex = 11;
            colUwagi.Width = 120;
            // 
            // VisitList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "VisitList";
            Size = new Size(726, 437);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)filtrDodatkowyComboBoxEdit.Properties).EndInit();
            ((ISupportInitialize)visitBindingSource).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)GridViewVisits).EndInit();
            ResumeLayout(false);
        }
    }
}
