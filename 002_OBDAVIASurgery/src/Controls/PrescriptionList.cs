/*
 * Lists the prescriptions issued between two dates in a read-only, multi-select grid and connects
 * the ribbon's edit and filter commands to it. The constructor puts its handlers on the base
 * control's delegates, pushes the date range into the ribbon filter and loads at once. odswiez
 * reloads from Prescription.Wyszukaj and then sets which ribbon items are enabled. Opening or
 * adding a prescription uses a new sibling tab page when the list sits on a tab page, and
 * otherwise a modal dialog followed by a reload. Printing collects the selected ids, or the
 * focused one when nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;
using DevExpress.XtraReports.UI;
using OBDAVIA.Surgery.Common;
using OBDAVIA.Surgery.Ribbon;
using DevExpress.XtraTab;
using OBDAVIA.Surgery.Reports;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace OBDAVIA.Surgery.Controls
{
    public class PrescriptionList : ObdaviaUserControl
    {
        /// <summary>
        /// Last loaded result; it is the binding source's data, so the grid shows exactly this
        /// list.
        /// </summary>
        private List<Prescription> _lista;
        /// <summary>
        /// Inclusive-or-not is decided by WgDatyWystawienia; here the pair is only passed through
        /// on each reload.
        /// </summary>
        private DateTime _odDaty;
        private DateTime _doDaty;
        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colNr;
        private GridColumn colData;
        private GridColumn colDataRealizacji;
        private GridColumn colPacjentNazwa;
        private GridColumn colPacjentPesel;
        private GridColumn colNfz;
        private GridColumn colUprawnienia;
        private GridColumn colChorobyPrzewlekle;
        private GridColumn colWiekNaRecepte;
        private BindingSource prescriptionBindingSource;

        public PrescriptionList(Control parent, DateTime odDaty, DateTime doDaty)
            : base(parent)
        {
            InitializeComponent();

            _gridView = this.gridView1;
            _odswiezajPoWejscu = true;

            this.Odswiez = new ObdaviaUserControl.RefreshControl(odswiez);
            this.Nowy = new ObdaviaUserControl.New(nowy);
            this.Otworz = new ObdaviaUserControl.Open(otworz);
            this.Usun = new ObdaviaUserControl.Delete(usun);
            this.Wydrukuj = wydruk;
            _odDaty = odDaty;
            _doDaty = doDaty;

            // Sets the ribbon's date editors to the constructor's range before the first load, so
            // the filter and the grid show the same period.
            _ribbonConfig.Filtr.SetDates(_odDaty, _doDaty);
            odswiez();
        }

        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();
            _ribbonConfig = new OBDAVIA.Surgery.Ribbon.Config();
            //Edycja
            EdycjaPage edycja = new EdycjaPage();
            edycja.Anuluj.Visible = false;
            edycja.Dodaj.Visible = true;
            edycja.Dodaj.Enabled = true;
            edycja.Dodaj.Execute += new ExecuteItemEventHandler(nowy);
            edycja.Odswiez.Visible = true;
            edycja.Odswiez.Enabled = true;
            edycja.Odswiez.Execute += new ExecuteItemEventHandler(odswiez);
            edycja.Otworz.Visible = true;
            // Otworz and Usun start disabled; ustawDostepnoscEdycji enables them once a load
            // yields at least one row.
            edycja.Otworz.Enabled = false;
            edycja.Otworz.Execute += new ExecuteItemEventHandler(otworz);
            edycja.Wydruk.Visible = true;
            edycja.Wydruk.Enabled = true;
            edycja.Wydruk.Execute += new ExecuteItemEventHandler(wydruk);
            edycja.Usun.Visible = true;
            edycja.Usun.Enabled = false;
            edycja.Usun.Execute += new ExecuteItemEventHandler(usun);
            edycja.Zapisz.Visible = false;
            _ribbonConfig.Edycja = edycja;
            //Filtr
            FiltrPage filtr = new FiltrPage();
            filtr.Filtr.Visible = true;
            filtr.Filtr.Enabled = true;
            // The filter toggle starts off, and the date editors below stay visible and enabled
            // whatever its value.
            filtr.Filtr.Value = false;
            filtr.Filtr.Changed += new ChangedItemEventHandler(zmienPanelFiltra);
            filtr.OdDaty.Visible = true;
            filtr.OdDaty.Enabled = true;
            filtr.OdDaty.Changed += new ChangedItemEventHandler(zmienDateOd);
            filtr.DoDaty.Visible = true;
            filtr.DoDaty.Enabled = true;
            filtr.DoDaty.Changed += new ChangedItemEventHandler(zmienDateDo);
            _ribbonConfig.Filtr = filtr;
        }

        #region Właściwości

        public DateTime OdDaty
        {
            get { return _odDaty; }
            // Only stores the value: neither the ribbon editors nor the grid are updated until the
            // next odswiez.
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
        #endregion

        /// <summary>
        /// Called when the ribbon's start date changes; it stores the date but does not reload the
        /// list.
        /// </summary>
        private void zmienDateOd()
        {
            // Any value that is not a DateTime, such as a cleared editor, becomes the default
            // DateTime (DateTime.MinValue).
            if (_ribbonConfig.Filtr.OdDaty.Value is DateTime) _odDaty = (DateTime)_ribbonConfig.Filtr.OdDaty.Value;
            else _odDaty = new DateTime();
        }

        private void zmienDateDo()
        {
            if (_ribbonConfig.Filtr.DoDaty.Value is DateTime) _doDaty = (DateTime)_ribbonConfig.Filtr.DoDaty.Value;
            else _doDaty = new DateTime();
        }

        private void odswiez()
        {
            // The progress form stays on screen during the query and is closed when the using
            // block disposes it.
            using (ProgressForm progres = new ProgressForm(null))
            {
                progres.Show();
                progres.Refresh();
                _lista = Prescription.Wyszukaj.WgDatyWystawienia(_odDaty, _doDaty);
                prescriptionBindingSource.DataSource = _lista;
                // Makes the grid re-read the new list; false means the item properties are
                // unchanged.
                prescriptionBindingSource.ResetBindings(false);
                // Runs after rebinding, so RowCount already reflects the new list.
                ustawDostepnoscEdycji();
            }
        }

        private void otworz()
        {
            // Only the focused row is opened: in a sibling tab when this list sits on a tab page,
            // else in its dialog.
            if (gridView1.GetFocusedRow() is Prescription focusedRecepta)
            {
                if (Parent is XtraTabPage parent)
                {
                    if (parent.TabControl is XtraTabControl tabContr)
                    {
                        var tabPage = new XtraTabPage();
                        // Progress is held on while the tab is added and named, then switched off.
                        var ws = new PrescriptionControl(tabPage, focusedRecepta.Id) { Progress = true };
                        tabContr.TabPages.Add(tabPage);
                        tabContr.SelectedTabPage = tabPage;
                        ws.UstawNazweZakladki();
                        ws.Progress = false;
                    }
                }
                else
                {
                    // Inside a module view of the main window the prescription opens in its
                    // dialog, and the list is reloaded after it closes.
                    using (var form = new PrescriptionForm(focusedRecepta.Id))
                    {
                        form.ShowDialog();
                    }
                    // Reloads whatever the dialog's outcome, so edits made in it appear in the
                    // list.
                    odswiez();
                }
            }
        }

        /// <summary>
        /// Returns ids of the selected rows; with no selection it falls back to the focused row,
        /// and it returns an empty list when there is no focused prescription either.
        /// </summary>
        private List<long> listaIdZaznaczonychRecept()
        {
            List<long> result = new List<long>();
            var indexList = gridView1.GetSelectedRows();
            if (indexList.Length == 0)
            {
                var focusedRecepta = (Prescription)gridView1.GetFocusedRow();
                if (focusedRecepta is Prescription) result.Add(focusedRecepta.Id);
            }
            else
            {
                foreach (int index in indexList)
                {
                    // Rows that are not a Prescription give null here and are skipped.
                    var recepta = gridView1.GetRow(index) as Prescription;
                    if (recepta!= null) result.Add(recepta.Id);
                }
            }
            return result;
        }

        private void nowy()
        {
            // The new prescription is opened as a sibling tab. If this list is not hosted on a tab
            // page, it opens in its dialog instead.
            var parent = Parent as XtraTabPage;
            // Unlike otworz, this tests parent.Parent; the new page is added only when that parent
            // is an XtraTabControl.
            if (parent!=null && parent.Parent!=null)
            {
                var tabPage = new XtraTabPage();
                var pw = new PrescriptionControl(tabPage);
                XtraTabControl tabCont = parent.Parent as XtraTabControl;
                if (tabCont != null)
                {
                    tabCont.TabPages.Add(tabPage);
                    tabCont.SelectedTabPage = tabPage;
                    pw.UstawNazweZakladki();
                }
            }
            else
            {
                // Id 0 opens the dialog on a new prescription.
                using (var form = new PrescriptionForm(0))
                {
                    form.ShowDialog();
                }
                odswiez();
            }
        }

        private void wydruk()
        {
            // Ids are gathered before the dialog opens, so the selection at the moment of the
            // click is what gets printed.
            using (ReceptaWydrukParametry procWydrukParams = new ReceptaWydrukParametry(listaIdZaznaczonychRecept()))
            {
                procWydrukParams.ShowDialog();
            }
        }

        /// <summary>
        /// Brings an existing list tab to the front or creates one; a null tab control does
        /// nothing. An existing list keeps its own dates, since the arguments are used only for a
        /// new list.
        /// </summary>
        public static void OtworzWTabie(XtraTabControl tabContr, DateTime odDaty, DateTime doDaty)
        {
            if (tabContr != null)
            {
                bool czyIstnieje = false;
                foreach (XtraTabPage tabPage in tabContr.TabPages)
                {
                    foreach (Control ctrl in tabPage.Controls)
                    {
                        if (ctrl is PrescriptionList)
                        {
                            czyIstnieje = true;
                            tabContr.SelectedTabPage = tabPage;
                            // This break leaves only the inner loop, so the remaining pages are
                            // still scanned.
                            break;
                        }
                        if (czyIstnieje) break;
                    }
                }
                if (!czyIstnieje)
                {
                    XtraTabPage newTabPage = new XtraTabPage();
                    new PrescriptionList(newTabPage, odDaty, doDaty);
                    newTabPage.Text = "Recepty";
                    tabContr.TabPages.Add(newTabPage);
                    // Tag is 1 only while the new page is being selected and is reset to null
                    // right after.
                    tabContr.Tag = 1;
                    tabContr.SelectedTabPage = newTabPage;
                    tabContr.Tag = null;
                }
            }
        }

        /// <summary>
        /// Availability depends only on the row count, but it is rechecked each time focus moves.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ustawDostepnoscEdycji();
        }

        private void ustawDostepnoscEdycji()
        {
            // For example, a date range with no prescriptions gives RowCount 0, so Otworz, Usun
            // and Wydruk are disabled.
            var en = gridView1.RowCount >= 1;
            _ribbonConfig.Edycja.Otworz.Enabled = en;
            _ribbonConfig.Edycja.Usun.Enabled = en;
            _ribbonConfig.Edycja.Wydruk.Enabled = en;
        }

        /// <summary>
        /// Opens the focused row, the same as the ribbon's Otworz.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            otworz();
        }    

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels are hidden, so the grid fills the control. colNr is added to the view but
        /// has no visible index, so it starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            gridControl1 = new GridControl();
            prescriptionBindingSource = new BindingSource(components);
            gridView1 = new GridView();
            colData = new GridColumn();
            colNr = new GridColumn();
            colPacjentNazwa = new GridColumn();
            colPacjentPesel = new GridColumn();
            colWiekNaRecepte = new GridColumn();
            colNfz = new GridColumn();
            colUprawnienia = new GridColumn();
            colChorobyPrzewlekle = new GridColumn();
            colDataRealizacji = new GridColumn();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)prescriptionBindingSource).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(841, 35);
            panelControl1.TabIndex = 1;
            panelControl1.Visible = false;
            // 
            // panelControl2
            // 
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 428);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(841, 52);
            panelControl2.TabIndex = 2;
            panelControl2.Visible = false;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = prescriptionBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 35);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(841, 393);
            gridControl1.TabIndex = 3;
            gridControl1.ViewCollection.AddRange(new BaseView[] {
            gridView1});
            // 
            // prescriptionBindingSource
            // 
            prescriptionBindingSource.DataSource = typeof(Prescription);
            // 
            // gridView1
            // 
            gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridView1.Appearance.GroupPanel.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Columns.AddRange(new GridColumn[] {
            colData,
            colNr,
            colPacjentNazwa,
            colPacjentPesel,
            colWiekNaRecepte,
            colNfz,
            colUprawnienia,
            colChorobyPrzewlekle,
            colDataRealizacji});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsFind.ShowCloseButton = false;
            // Wydruk obejmuje zaznaczone recepty: można zaznaczyć kilka.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsPrint.AutoWidth = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // 
            // colData
            // 
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.OptionsColumn.FixedWidth = true;
            colData.Visible = true;
            colData.VisibleIndex = 0;
            // 
            // colNr
            // 
            colNr.FieldName = "Nr";
            colNr.Name = "colNr";
            // 
            // colPacjentNazwa
            // 
            colPacjentNazwa.Caption = "Pacjent";
            colPacjentNazwa.FieldName = "PacjentNazwa";
            colPacjentNazwa.Name = "colPacjentNazwa";
            colPacjentNazwa.Visible = true;
            colPacjentNazwa.VisibleIndex = 1;
            colPacjentNazwa.Width = 250;
            // 
            // colPacjentPesel
            // 
            colPacjentPesel.Caption = "Pesel";
            colPacjentPesel.FieldName = "PacjentPesel";
            colPacjentPesel.Name = "colPacjentPesel";
            colPacjentPesel.OptionsColumn.FixedWidth = true;
            colPacjentPesel.Visible = true;
            colPacjentPesel.VisibleIndex = 2;
            colPacjentPesel.Width = 90;
            // 
            // colWiekNaRecepte
            // 
            colWiekNaRecepte.Caption = "Wiek";
            colWiekNaRecepte.FieldName = "WiekNaRecepte";
            colWiekNaRecepte.Name = "colWiekNaRecepte";
            colWiekNaRecepte.OptionsColumn.FixedWidth = true;
            colWiekNaRecepte.Visible = true;
            colWiekNaRecepte.VisibleIndex = 3;
            colWiekNaRecepte.Width = 120;
            // 
            // colNfz
            // 
            colNfz.Caption = "NFZ";
            colNfz.FieldName = "Nfz";
            colNfz.Name = "colNfz";
            colNfz.OptionsColumn.FixedWidth = true;
            colNfz.Visible = true;
            colNfz.VisibleIndex = 4;
            colNfz.Width = 50;
            // 
            // colUprawnienia
            // 
            colUprawnienia.Caption = "Uprawnienia";
            colUprawnienia.FieldName = "Uprawnienia";
            colUprawnienia.Name = "colUprawnienia";
            colUprawnienia.OptionsColumn.FixedWidth = true;
            colUprawnienia.Visible = true;
            colUprawnienia.VisibleIndex = 5;
            colUprawnienia.Width = 80;
            // 
            // colChorobyPrzewlekle
            // 
            colChorobyPrzewlekle.Caption = "Choroby przewlekłe";
            colChorobyPrzewlekle.FieldName = "ChorobyPrzewlekle";
            colChorobyPrzewlekle.Name = "colChorobyPrzewlekle";
            colChorobyPrzewlekle.OptionsColumn.FixedWidth = true;
            colChorobyPrzewlekle.Visible = true;
            colChorobyPrzewlekle.VisibleIndex = 6;
            colChorobyPrzewlekle.Width = 80;
            // 
            // colDataRealizacji
            // 
            colDataRealizacji.Caption = "Data realizacji";
            colDataRealizacji.FieldName = "DataRealizacji";
            colDataRealizacji.Name = "colDataRealizacji";
            colDataRealizacji.OptionsColumn.FixedWidth = true;
            colDataRealizacji.Visible = true;
            colDataRealizacji.VisibleIndex = 7;
            colDataRealizacji.Width = 90;
            // 
            // PrescriptionList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Name = "PrescriptionList";
            Size = new System.Drawing.Size(841, 480);
            ((ISupportInitialize)panelControl1).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)prescriptionBindingSource).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
