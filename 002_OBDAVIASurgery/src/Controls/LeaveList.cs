/*
 * Shows SickLeave records in a read-only DevExpress grid, loaded by SickLeave.Wyszukaj.WgDaty for
 * a date range held in two fields. The constructor stores the range, copies it into the ribbon's
 * date editors and loads the list at once. Ribbon date edits only update the fields, and the grid
 * reloads when odswiez runs. Opening or adding a certificate either creates a LeaveControl in a
 * new tab of the surrounding tab control or shows a modal LeaveForm and then reloads. The static
 * OtworzWTabie reuses a tab that already holds a LeaveList or creates one.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Windows.Forms;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.Common;
using DevExpress.XtraGrid.Views.Base;
using OBDAVIA.Surgery.Ribbon;

namespace OBDAVIA.Surgery.Controls
{
    public class LeaveList : ObdaviaUserControl
    {
        /// <summary>
        /// Start and end of the range passed to WgDaty; set by the constructor, the ribbon date
        /// handlers and the OdDaty/DoDaty properties.
        /// </summary>
        private DateTime _odDaty;
        private DateTime _doDaty;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNr;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaZwolnienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDo;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDni;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzewlekla;
        private DevExpress.XtraGrid.Columns.GridColumn colNrStatChoroby;
        private DevExpress.XtraGrid.Columns.GridColumn colUbezpieczonyW;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajDokToz;
        private DevExpress.XtraGrid.Columns.GridColumn colWskazania;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPokrewienstwa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUrOsPodOp;
        private DevExpress.XtraGrid.Columns.GridColumn colNipZoz;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnikNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUbId;
        private DevExpress.XtraGrid.Columns.GridColumn colUbPesel;
        private DevExpress.XtraGrid.Columns.GridColumn colUbNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colUbImie;
        private DevExpress.XtraGrid.Columns.GridColumn colUbKodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colUbMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUbAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colUbNrDomu;
        private DevExpress.XtraGrid.Columns.GridColumn colUbNrLokalu;
        private DevExpress.XtraGrid.Columns.GridColumn colUbInnyNr;
        private DevExpress.XtraGrid.Columns.GridColumn colUbNipDokToz;
        private DevExpress.XtraGrid.Columns.GridColumn colUbDataUrodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colPobytWSzpitalu;
        private DevExpress.XtraGrid.Columns.GridColumn colWskazaniaLekarskie;
        private DevExpress.XtraGrid.Columns.GridColumn colKodA;
        private DevExpress.XtraGrid.Columns.GridColumn colKodB;
        private DevExpress.XtraGrid.Columns.GridColumn colKodC;
        private DevExpress.XtraGrid.Columns.GridColumn colKodD;
        private DevExpress.XtraGrid.Columns.GridColumn colKodE;
        private DevExpress.XtraGrid.Columns.GridColumn colKody;
        private DevExpress.XtraGrid.Columns.GridColumn colLekarzImie;
        private DevExpress.XtraGrid.Columns.GridColumn colLekarzNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colLekarzIdentyfikator;
        /// <summary>
        /// Result of the last search, replaced as a whole on every refresh and used as the binding
        /// source's data.
        /// </summary>
        private List<SickLeave> _lista = new List<SickLeave>();

        public LeaveList(Control parent, DateTime odDaty, DateTime doDaty)
            : base(parent)
        {
            InitializeComponent();

            // Hands the grid view and this control's operations to the base class.
            _gridView = gridView1;
            _odswiezajPoWejscu = true;
            Odswiez = odswiez;
            Nowy = nowy;
            Otworz = otworz;
            Usun = usun;
            _odDaty = odDaty;
            _doDaty = doDaty;
            // Puts the starting range into the ribbon's date editors so the filter shows the same
            // dates that the first load below uses.
            _ribbonConfig.Filtr.SetDates(_odDaty, _doDaty);
            odswiez();
        }

        /// <summary>
        /// Starts with the range today to today.
        /// </summary>
        public LeaveList(Control parent)
            : this(parent, DateTime.Today, DateTime.Today)
        {
        }

        protected override void setRibbonConfig()
        {
            base.setRibbonConfig();
            // Builds a new Config after the base call and fills in only the Edycja and Filtr pages
            // below.
            _ribbonConfig = new Ribbon.Config();
            //-------- Edycja ------------------------------------------
            EdycjaPage edycja = new EdycjaPage();
            edycja.Anuluj.Visible = false;
            edycja.Dodaj.Visible = true; edycja.Dodaj.Enabled = true; edycja.Dodaj.Execute += new ExecuteItemEventHandler(nowy);
            edycja.Odswiez.Visible = true; edycja.Odswiez.Enabled = true; edycja.Odswiez.Execute += new ExecuteItemEventHandler(odswiez);
            // Otworz and Usun start disabled because no row is focused yet;
            // gridView1_FocusedRowChanged enables them.
            edycja.Otworz.Visible = true; edycja.Otworz.Enabled = false; edycja.Otworz.Execute += new ExecuteItemEventHandler(otworz);
            edycja.Usun.Visible = true; edycja.Usun.Enabled = false; edycja.Usun.Execute += new ExecuteItemEventHandler(usun);
            edycja.Zapisz.Visible = false;
            _ribbonConfig.Edycja = edycja;
            //-------- Filtr --------------------------------------------
            FiltrPage filtr = new FiltrPage();
            filtr.Filtr.Visible = true; filtr.Filtr.Enabled = true; filtr.Filtr.Value = false; filtr.Filtr.Changed += new ChangedItemEventHandler(zmienPanelFiltra);
            // The date handlers only store the new value; the grid keeps its old rows until
            // Odswiez runs.
            filtr.OdDaty.Visible = true; filtr.OdDaty.Enabled = true; filtr.OdDaty.Changed += new ChangedItemEventHandler(zmienDateOd);
            filtr.DoDaty.Visible = true; filtr.DoDaty.Enabled = true; filtr.DoDaty.Changed += new ChangedItemEventHandler(zmienDateDo);
            _ribbonConfig.Filtr = filtr;
        }

        /// <summary>
        /// Opens an empty certificate editor in a new tab next to this one. Outside a tab page it
        /// opens in its dialog instead.
        /// </summary>
        private void nowy()
        {
            var tp = new XtraTabPage();
            var le = new LeaveControl(tp);
            var parent = Parent as XtraTabPage;
            if (parent != null && parent.Parent != null)
            {
                var tc = (XtraTabControl)parent.Parent;
                if (tc != null)
                {
                    // In this branch the list is not reloaded, because the new editor lives in its
                    // own tab.
                    tc.TabPages.Add(tp);
                    tc.SelectedTabPage = tp;
                    le.UstawNazweZakladki();
                }
            }
            else
            {
                // Reached when the control is not in a tab page, or when that page has no parent.
                // The dialog gets a null certificate, and the list reloads after it closes so that
                // a saved certificate appears.
                using (var form = new LeaveForm((SickLeave)null))
                {
                    form.ShowDialog();
                }
                odswiez();
            }
        }

        private void odswiez()
        {
            using (var progress = new ProgressForm(null))
            {
                // Show plus Refresh paints the progress window before the search, which blocks the
                // UI thread. The using block closes the window when loading ends, even if the
                // search throws.
                progress.Show();
                progress.Refresh();
                _lista = SickLeave.Wyszukaj.WgDaty(_odDaty, _doDaty);
                // Rebinding to the new list replaces the design-time type source set in
                // InitializeComponent.
                bindingSource.DataSource = _lista;
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Opens the focused certificate by its Id in a new tab, or in its dialog when this control
        /// is not inside a tab page. It does nothing when no row is focused.
        /// </summary>
        private void otworz()
        {
            // GetFocusedRow returns null when the grid is empty or no row is focused, so the
            // method then does nothing.
            var srl = (SickLeave)gridView1.GetFocusedRow();
            if (srl != null)
            {
                var xtp = Parent as XtraTabPage;
                if (xtp != null)
                {
                    var xtc = xtp.TabControl;
                    if (xtc != null)
                    {
                        var tp = new XtraTabPage();
                        // The editor is flagged as busy while its tab is added and named, and the
                        // flag is cleared only after UstawNazweZakladki returns.
                        var le = new LeaveControl(tp, srl.Id) { Progress = true };
                        xtc.TabPages.Add(tp);
                        xtc.SelectedTabPage = tp;
                        le.UstawNazweZakladki();
                        le.Progress = false;
                    }
                }
                else
                {
                    // Inside a module view of the main window the certificate opens in its
                    // dialog, and the list is reloaded after it closes.
                    using (var form = new LeaveForm(srl))
                    {
                        form.ShowDialog();
                    }
                    odswiez();
                }
            }
        }

        private void zmienDateOd()
        {
            // A value that is not a DateTime, such as a cleared editor, sets the bound to
            // default(DateTime), which is DateTime.MinValue.
            if (_ribbonConfig.Filtr.OdDaty.Value is DateTime)
                _odDaty = (DateTime)_ribbonConfig.Filtr.OdDaty.Value;
            else _odDaty = default(DateTime);
        }

        private void zmienDateDo()
        {
            if (_ribbonConfig.Filtr.DoDaty.Value is DateTime)
                _doDaty = (DateTime)_ribbonConfig.Filtr.DoDaty.Value;
            else _doDaty = default(DateTime);
        }

        public DateTime OdDaty
        {
            get { return _odDaty; }
            set
            {
                // The setter only stores the value; it neither reloads the grid nor updates the
                // ribbon editors.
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
                // Like OdDaty, this stores the value without reloading the grid or touching the
                // ribbon.
                if (_doDaty != value)
                {
                    _doDaty = value;
                }
            }
        }

        /// <summary>
        /// A null tab control is ignored. An existing list keeps its own dates, and odDaty and
        /// doDaty are used only when a new page is created.
        /// </summary>
        public static void OtworzWTabie(XtraTabControl tabContr, DateTime odDaty, DateTime doDaty)
        {
            if (tabContr != null)
            {
                bool czyIstnieje = false;
                // Only the direct child controls of each page are checked.
                foreach (XtraTabPage xtp in tabContr.TabPages)
                {
                    //dla wszystkich kontrolek w zakładce
                    foreach (var xc in xtp.Controls)
                    {
                        if (xc is LeaveList)
                        {
                            czyIstnieje = true;
                            tabContr.SelectedTabPage = xtp;
                            // This break leaves only the inner loop. The outer loop keeps
                            // scanning, so if several pages hold a LeaveList, the last one found
                            // ends up selected.
                            break;
                        }
                        if (czyIstnieje) break;
                    }
                }
                if (!czyIstnieje)
                {
                    XtraTabPage tp = new XtraTabPage();
                    LeaveList le = new LeaveList(tp, odDaty, doDaty);
                    tp.Text = "Zwolnienia";
                    tabContr.TabPages.Add(tp);
                    // Tag is 1 only while the new page is being selected and is cleared right
                    // after, so selection handlers on the tab control can see this state.
                    tabContr.Tag = 1;
                    tabContr.SelectedTabPage = tp;
                    tabContr.Tag = null;
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Both commands follow the selected-row count, so with an empty list they stay
            // disabled.
            _ribbonConfig.Edycja.Otworz.Enabled = gridView1.SelectedRowsCount >= 1;
            _ribbonConfig.Edycja.Usun.Enabled = gridView1.SelectedRowsCount >= 1;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks are ignored while Progress is set.
            if (!Progress) otworz();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns with no Visible setting stay hidden but remain defined for their SickLeave
        /// fields. Both panels start hidden, and the grid is neither editable nor read-write, so
        /// changes go through the editors opened by otworz and nowy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaZwolnienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzewlekla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrStatChoroby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbezpieczonyW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajDokToz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWskazania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPokrewienstwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUrOsPodOp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNipZoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnikNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbNrDomu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbNrLokalu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbInnyNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbNipDokToz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbDataUrodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPobytWSzpitalu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWskazaniaLekarskie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLekarzImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLekarzNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLekarzIdentyfikator = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(714, 31);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 446);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(714, 37);
            this.panelControl2.TabIndex = 1;
            this.panelControl2.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(714, 415);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.SickLeave);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colNr,
            this.colNazwaZwolnienia,
            this.colDataOd,
            this.colDataDo,
            this.colIloscDni,
            this.colPrzewlekla,
            this.colNrStatChoroby,
            this.colUbezpieczonyW,
            this.colRodzajDokToz,
            this.colWskazania,
            this.colKodPokrewienstwa,
            this.colDataUrOsPodOp,
            this.colNipZoz,
            this.colPlatnikNip,
            this.colUbId,
            this.colUbPesel,
            this.colUbNazwisko,
            this.colUbImie,
            this.colUbKodPocztowy,
            this.colUbMiasto,
            this.colUbAdres,
            this.colUbNrDomu,
            this.colUbNrLokalu,
            this.colUbInnyNr,
            this.colUbNipDokToz,
            this.colUbDataUrodzenia,
            this.colPobytWSzpitalu,
            this.colWskazaniaLekarskie,
            this.colKodA,
            this.colKodB,
            this.colKodC,
            this.colKodD,
            this.colKodE,
            this.colKody,
            this.colLekarzImie,
            this.colLekarzNazwisko,
            this.colLekarzIdentyfikator});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            // 
            // colNr
            // 
            this.colNr.FieldName = "Nr";
            this.colNr.Name = "colNr";
            this.colNr.Visible = true;
            this.colNr.VisibleIndex = 1;
            // 
            // colNazwaZwolnienia
            // 
            this.colNazwaZwolnienia.FieldName = "NazwaZwolnienia";
            this.colNazwaZwolnienia.Name = "colNazwaZwolnienia";
            this.colNazwaZwolnienia.OptionsColumn.ReadOnly = true;
            this.colNazwaZwolnienia.Visible = true;
            this.colNazwaZwolnienia.VisibleIndex = 2;
            this.colNazwaZwolnienia.Width = 110;
            // 
            // colDataOd
            // 
            this.colDataOd.FieldName = "DataOd";
            this.colDataOd.Name = "colDataOd";
            this.colDataOd.Visible = true;
            this.colDataOd.VisibleIndex = 3;
            // 
            // colDataDo
            // 
            this.colDataDo.FieldName = "DataDo";
            this.colDataDo.Name = "colDataDo";
            this.colDataDo.Visible = true;
            this.colDataDo.VisibleIndex = 4;
            // 
            // colIloscDni
            // 
            this.colIloscDni.FieldName = "IloscDni";
            this.colIloscDni.Name = "colIloscDni";
            this.colIloscDni.Visible = true;
            this.colIloscDni.VisibleIndex = 5;
            // 
            // colPrzewlekla
            // 
            this.colPrzewlekla.FieldName = "Przewlekla";
            this.colPrzewlekla.Name = "colPrzewlekla";
            this.colPrzewlekla.Visible = true;
            this.colPrzewlekla.VisibleIndex = 6;
            // 
            // colNrStatChoroby
            // 
            this.colNrStatChoroby.FieldName = "NrStatChoroby";
            this.colNrStatChoroby.Name = "colNrStatChoroby";
            this.colNrStatChoroby.Visible = true;
            this.colNrStatChoroby.VisibleIndex = 7;
            // 
            // colUbezpieczonyW
            // 
            this.colUbezpieczonyW.FieldName = "UbezpieczonyW";
            this.colUbezpieczonyW.Name = "colUbezpieczonyW";
            this.colUbezpieczonyW.Visible = true;
            this.colUbezpieczonyW.VisibleIndex = 8;
            // 
            // colRodzajDokToz
            // 
            this.colRodzajDokToz.FieldName = "RodzajDokToz";
            this.colRodzajDokToz.Name = "colRodzajDokToz";
            // 
            // colWskazania
            // 
            this.colWskazania.FieldName = "Wskazania";
            this.colWskazania.Name = "colWskazania";
            this.colWskazania.Visible = true;
            this.colWskazania.VisibleIndex = 9;
            // 
            // colKodPokrewienstwa
            // 
            this.colKodPokrewienstwa.FieldName = "KodPokrewienstwa";
            this.colKodPokrewienstwa.Name = "colKodPokrewienstwa";
            // 
            // colDataUrOsPodOp
            // 
            this.colDataUrOsPodOp.FieldName = "DataUrOsPodOp";
            this.colDataUrOsPodOp.Name = "colDataUrOsPodOp";
            // 
            // colNipZoz
            // 
            this.colNipZoz.FieldName = "NipZoz";
            this.colNipZoz.Name = "colNipZoz";
            // 
            // colPlatnikNip
            // 
            this.colPlatnikNip.FieldName = "PlatnikNip";
            this.colPlatnikNip.Name = "colPlatnikNip";
            this.colPlatnikNip.Visible = true;
            this.colPlatnikNip.VisibleIndex = 10;
            // 
            // colUbId
            // 
            this.colUbId.FieldName = "UbId";
            this.colUbId.Name = "colUbId";
            // 
            // colUbPesel
            // 
            this.colUbPesel.FieldName = "UbPesel";
            this.colUbPesel.Name = "colUbPesel";
            this.colUbPesel.Visible = true;
            this.colUbPesel.VisibleIndex = 11;
            // 
            // colUbNazwisko
            // 
            this.colUbNazwisko.FieldName = "UbNazwisko";
            this.colUbNazwisko.Name = "colUbNazwisko";
            this.colUbNazwisko.Visible = true;
            this.colUbNazwisko.VisibleIndex = 12;
            // 
            // colUbImie
            // 
            this.colUbImie.FieldName = "UbImie";
            this.colUbImie.Name = "colUbImie";
            this.colUbImie.Visible = true;
            this.colUbImie.VisibleIndex = 13;
            // 
            // colUbKodPocztowy
            // 
            this.colUbKodPocztowy.FieldName = "UbKodPocztowy";
            this.colUbKodPocztowy.Name = "colUbKodPocztowy";
            this.colUbKodPocztowy.Visible = true;
            this.colUbKodPocztowy.VisibleIndex = 14;
            // 
            // colUbMiasto
            // 
            this.colUbMiasto.FieldName = "UbMiasto";
            this.colUbMiasto.Name = "colUbMiasto";
            this.colUbMiasto.Visible = true;
            this.colUbMiasto.VisibleIndex = 15;
            // 
            // colUbAdres
            // 
            this.colUbAdres.FieldName = "UbAdres";
            this.colUbAdres.Name = "colUbAdres";
            this.colUbAdres.Visible = true;
            this.colUbAdres.VisibleIndex = 16;
            // 
            // colUbNrDomu
            // 
            this.colUbNrDomu.FieldName = "UbNrDomu";
            this.colUbNrDomu.Name = "colUbNrDomu";
            this.colUbNrDomu.Visible = true;
            this.colUbNrDomu.VisibleIndex = 17;
            // 
            // colUbNrLokalu
            // 
            this.colUbNrLokalu.FieldName = "UbNrLokalu";
            this.colUbNrLokalu.Name = "colUbNrLokalu";
            this.colUbNrLokalu.Visible = true;
            this.colUbNrLokalu.VisibleIndex = 18;
            // 
            // colUbInnyNr
            // 
            this.colUbInnyNr.FieldName = "UbInnyNr";
            this.colUbInnyNr.Name = "colUbInnyNr";
            // 
            // colUbNipDokToz
            // 
            this.colUbNipDokToz.FieldName = "UbNipDokToz";
            this.colUbNipDokToz.Name = "colUbNipDokToz";
            // 
            // colUbDataUrodzenia
            // 
            this.colUbDataUrodzenia.FieldName = "UbDataUrodzenia";
            this.colUbDataUrodzenia.Name = "colUbDataUrodzenia";
            this.colUbDataUrodzenia.Visible = true;
            this.colUbDataUrodzenia.VisibleIndex = 19;
            // 
            // colPobytWSzpitalu
            // 
            this.colPobytWSzpitalu.FieldName = "PobytWSzpitalu";
            this.colPobytWSzpitalu.Name = "colPobytWSzpitalu";
            this.colPobytWSzpitalu.Visible = true;
            this.colPobytWSzpitalu.VisibleIndex = 20;
            // 
            // colWskazaniaLekarskie
            // 
            this.colWskazaniaLekarskie.FieldName = "WskazaniaLekarskie";
            this.colWskazaniaLekarskie.Name = "colWskazaniaLekarskie";
            this.colWskazaniaLekarskie.Visible = true;
            this.colWskazaniaLekarskie.VisibleIndex = 21;
            // 
            // colKodA
            // 
            this.colKodA.FieldName = "KodA";
            this.colKodA.Name = "colKodA";
            this.colKodA.Visible = true;
            this.colKodA.VisibleIndex = 22;
            // 
            // colKodB
            // 
            this.colKodB.FieldName = "KodB";
            this.colKodB.Name = "colKodB";
            this.colKodB.Visible = true;
            this.colKodB.VisibleIndex = 23;
            // 
            // colKodC
            // 
            this.colKodC.FieldName = "KodC";
            this.colKodC.Name = "colKodC";
            this.colKodC.Visible = true;
            this.colKodC.VisibleIndex = 24;
            // 
            // colKodD
            // 
            this.colKodD.FieldName = "KodD";
            this.colKodD.Name = "colKodD";
            this.colKodD.Visible = true;
            this.colKodD.VisibleIndex = 25;
            // 
            // colKodE
            // 
            this.colKodE.FieldName = "KodE";
            this.colKodE.Name = "colKodE";
            this.colKodE.Visible = true;
            this.colKodE.VisibleIndex = 26;
            // 
            // colKody
            // 
            this.colKody.FieldName = "Kody";
            this.colKody.Name = "colKody";
            // 
            // colLekarzImie
            // 
            this.colLekarzImie.FieldName = "LekarzImie";
            this.colLekarzImie.Name = "colLekarzImie";
            // 
            // colLekarzNazwisko
            // 
            this.colLekarzNazwisko.FieldName = "LekarzNazwisko";
            this.colLekarzNazwisko.Name = "colLekarzNazwisko";
            // 
            // colLekarzIdentyfikator
            // 
            this.colLekarzIdentyfikator.FieldName = "LekarzIdentyfikator";
            this.colLekarzIdentyfikator.Name = "colLekarzIdentyfikator";
            // 
            // LeaveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "LeaveList";
            this.Size = new System.Drawing.Size(714, 483);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
