namespace OBDAVIA.Surgery.Controls
{
    partial class PrescriptionControl
    {
        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Układ edytora recepty: u góry (przewijane) dane recepty, świadczeniodawca, pacjent i lekarz; niżej
        /// lekarstwa z paskiem narzędzi i siatką pozycji. Pod siatką leżą pola leku recepturowego, widoczne,
        /// gdy siatka jest ukryta (recepta z jednym lekiem recepturowym).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemLekDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLekDodajRecepture = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemdodajNaPodstawieRecepty = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefundacja = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLekUsun = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.odplatnoscRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.bindingSourceRecepta = new System.Windows.Forms.BindingSource(this.components);
            this.prescriptionDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nfzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uprawnieniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chorobyPrzewlekleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.odplatnosciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControlDaneRecepty = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControlPacjent = new DevExpress.XtraEditors.GroupControl();
            this.groupControlLekarz = new DevExpress.XtraEditors.GroupControl();
            this.groupControlLekarstwa = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditNumer = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataRealizacji = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSpNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSwAdres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSwKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSwMiasto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSwTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSwIdentyfikator = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSwNrUmowy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPacjentPesel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPacjentWiek = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPacjentAdres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPacjentKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPacjentMiasto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditNfz = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLekarzImieNazwisko = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLekarzNwz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.memoExEdit1 = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.memoExEdit2 = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.memoExEdit3 = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.memoExEdit4 = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.memoExEdit5 = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit3 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlRecepta = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceptura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobDawkowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdplatnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecepturaBasis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecepturaRemedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecepturaCorrigens = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecepturaVehiculum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBoxNazwa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.opisRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.sposobDawkowaniaRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odplatnoscRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecepta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uprawnieniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chorobyPrzewlekleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odplatnosciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDaneRecepty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPacjent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLekarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLekarstwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobDawkowaniaRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.xtraScrollableControl2.SuspendLayout();
            this.groupControlDaneRecepty.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControlPacjent.SuspendLayout();
            this.groupControlLekarz.SuspendLayout();
            this.groupControlLekarstwa.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceRecepta
            // 
            this.bindingSourceRecepta.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Prescription);
            this.bindingSourceRecepta.CurrentItemChanged += new System.EventHandler(this.bindingSourceRecpta_CurrentItemChanged);
            // 
            // prescriptionDetailBindingSource
            // 
            this.prescriptionDetailBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.PrescriptionDetail);
            this.prescriptionDetailBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.prescriptionDetailBindingSource_AddingNew);
            this.prescriptionDetailBindingSource.CurrentChanged += new System.EventHandler(this.prescriptionDetailBindingSource_CurrentChanged);
            this.prescriptionDetailBindingSource.CurrentItemChanged += new System.EventHandler(this.prescriptionDetailBindingSource_CurrentItemChanged);
            this.prescriptionDetailBindingSource.PositionChanged += new System.EventHandler(this.prescriptionDetailBindingSource_PositionChanged);
            // 
            // nfzBindingSource
            // 
            this.nfzBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // uprawnieniaBindingSource
            // 
            this.uprawnieniaBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // chorobyPrzewlekleBindingSource
            // 
            this.chorobyPrzewlekleBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // odplatnosciBindingSource
            // 
            this.odplatnosciBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Dict.SlownikKodNazwa);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemLekDodaj,
            this.barButtonItemLekDodajRecepture,
            this.barButtonItemdodajNaPodstawieRecepty,
            this.barButtonItemRefundacja,
            this.barButtonItemLekUsun,
            this.barSubItem1,
            this.barEditItem1});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.odplatnoscRepositoryItemLookUpEdit});
            // 
            // bar2
            // 
            this.bar2.BarName = "Lekarstwa";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLekDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLekDodajRecepture),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemdodajNaPodstawieRecepty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefundacja),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLekUsun, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar2.Text = "Lekarstwa";
            // 
            // barButtonItemLekDodaj
            // 
            this.barButtonItemLekDodaj.Caption = "Dodaj lek";
            this.barButtonItemLekDodaj.Id = 0;
            this.barButtonItemLekDodaj.Name = "barButtonItemLekDodaj";
            this.barButtonItemLekDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLekDodaj_ItemClick);
            // 
            // barButtonItemLekDodajRecepture
            // 
            this.barButtonItemLekDodajRecepture.Caption = "Lek recepturowy";
            this.barButtonItemLekDodajRecepture.Id = 1;
            this.barButtonItemLekDodajRecepture.Name = "barButtonItemLekDodajRecepture";
            this.barButtonItemLekDodajRecepture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItemdodajNaPodstawieRecepty
            // 
            this.barButtonItemdodajNaPodstawieRecepty.Caption = "Z innej recepty";
            this.barButtonItemdodajNaPodstawieRecepty.Id = 2;
            this.barButtonItemdodajNaPodstawieRecepty.Name = "barButtonItemdodajNaPodstawieRecepty";
            this.barButtonItemdodajNaPodstawieRecepty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemdodajNaPodstawieRecepty_ItemClick);
            // 
            // barButtonItemRefundacja
            // 
            this.barButtonItemRefundacja.Caption = "Refundowany";
            this.barButtonItemRefundacja.Id = 3;
            this.barButtonItemRefundacja.Name = "barButtonItemRefundacja";
            this.barButtonItemRefundacja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefundacja_ItemClick);
            // 
            // barButtonItemLekUsun
            // 
            this.barButtonItemLekUsun.Caption = "Usuń lek";
            this.barButtonItemLekUsun.Id = 4;
            this.barButtonItemLekUsun.Name = "barButtonItemLekUsun";
            this.barButtonItemLekUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLekUsun_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Opcje";
            this.barSubItem1.Id = 5;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Odpłatność:";
            this.barEditItem1.Edit = this.odplatnoscRepositoryItemLookUpEdit;
            this.barEditItem1.Id = 6;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItem1.Width = 150;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // odplatnoscRepositoryItemLookUpEdit
            // 
            this.odplatnoscRepositoryItemLookUpEdit.AutoHeight = false;
            this.odplatnoscRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odplatnoscRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.odplatnoscRepositoryItemLookUpEdit.DataSource = this.odplatnosciBindingSource;
            this.odplatnoscRepositoryItemLookUpEdit.DisplayMember = "Nazwa";
            this.odplatnoscRepositoryItemLookUpEdit.ValueMember = "Kod";
            this.odplatnoscRepositoryItemLookUpEdit.NullText = "";
            this.odplatnoscRepositoryItemLookUpEdit.Name = "odplatnoscRepositoryItemLookUpEdit";
            this.odplatnoscRepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.odplatnoscRepositoryItemLookUpEdit_EditValueChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(816, 26);
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.groupControlLekarz);
            this.xtraScrollableControl2.Controls.Add(this.groupControlPacjent);
            this.xtraScrollableControl2.Controls.Add(this.groupControl1);
            this.xtraScrollableControl2.Controls.Add(this.groupControlDaneRecepty);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(820, 340);
            // 
            // groupControlDaneRecepty
            // 
            this.groupControlDaneRecepty.Controls.Add(this.labelControl2);
            this.groupControlDaneRecepty.Controls.Add(this.buttonEditNumer);
            this.groupControlDaneRecepty.Controls.Add(this.labelControl1);
            this.groupControlDaneRecepty.Controls.Add(this.dateEditDataWystawienia);
            this.groupControlDaneRecepty.Controls.Add(this.labelControl17);
            this.groupControlDaneRecepty.Controls.Add(this.dateEditDataRealizacji);
            this.groupControlDaneRecepty.Controls.Add(this.labelControlRecepta);
            this.groupControlDaneRecepty.Location = new System.Drawing.Point(4, 4);
            this.groupControlDaneRecepty.Name = "groupControlDaneRecepty";
            this.groupControlDaneRecepty.Size = new System.Drawing.Size(400, 110);
            this.groupControlDaneRecepty.Text = "Dane recepty";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEditSpNazwa);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.textEditSwAdres);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.textEditSwKodPocztowy);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.textEditSwMiasto);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.textEditSwTelefon);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.textEditSwIdentyfikator);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.textEditSwNrUmowy);
            this.groupControl1.Location = new System.Drawing.Point(4, 118);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(400, 214);
            this.groupControl1.Text = "Świadczeniodawca";
            // 
            // groupControlPacjent
            // 
            this.groupControlPacjent.Controls.Add(this.labelControl14);
            this.groupControlPacjent.Controls.Add(this.textEdit1);
            this.groupControlPacjent.Controls.Add(this.labelControl9);
            this.groupControlPacjent.Controls.Add(this.textEditPacjentPesel);
            this.groupControlPacjent.Controls.Add(this.labelControl19);
            this.groupControlPacjent.Controls.Add(this.textEditPacjentWiek);
            this.groupControlPacjent.Controls.Add(this.labelControl28);
            this.groupControlPacjent.Controls.Add(this.textEdit2);
            this.groupControlPacjent.Controls.Add(this.labelControl13);
            this.groupControlPacjent.Controls.Add(this.textEditPacjentAdres);
            this.groupControlPacjent.Controls.Add(this.labelControl30);
            this.groupControlPacjent.Controls.Add(this.textEdit4);
            this.groupControlPacjent.Controls.Add(this.labelControl31);
            this.groupControlPacjent.Controls.Add(this.textEdit5);
            this.groupControlPacjent.Controls.Add(this.labelControl12);
            this.groupControlPacjent.Controls.Add(this.textEditPacjentKodPocztowy);
            this.groupControlPacjent.Controls.Add(this.labelControl11);
            this.groupControlPacjent.Controls.Add(this.textEditPacjentMiasto);
            this.groupControlPacjent.Controls.Add(this.labelControl10);
            this.groupControlPacjent.Controls.Add(this.lookUpEditNfz);
            this.groupControlPacjent.Controls.Add(this.labelControl15);
            this.groupControlPacjent.Controls.Add(this.lookUpEdit1);
            this.groupControlPacjent.Controls.Add(this.labelControl16);
            this.groupControlPacjent.Controls.Add(this.lookUpEdit2);
            this.groupControlPacjent.Location = new System.Drawing.Point(410, 4);
            this.groupControlPacjent.Name = "groupControlPacjent";
            this.groupControlPacjent.Size = new System.Drawing.Size(400, 214);
            this.groupControlPacjent.Text = "Pacjent";
            // 
            // groupControlLekarz
            // 
            this.groupControlLekarz.Controls.Add(this.labelControl21);
            this.groupControlLekarz.Controls.Add(this.textEditLekarzImieNazwisko);
            this.groupControlLekarz.Controls.Add(this.labelControl23);
            this.groupControlLekarz.Controls.Add(this.textEditLekarzNwz);
            this.groupControlLekarz.Location = new System.Drawing.Point(410, 222);
            this.groupControlLekarz.Name = "groupControlLekarz";
            this.groupControlLekarz.Size = new System.Drawing.Size(400, 110);
            this.groupControlLekarz.Text = "Lekarz";
            // 
            // groupControlLekarstwa
            // 
            this.groupControlLekarstwa.Controls.Add(this.gridControl1);
            this.groupControlLekarstwa.Controls.Add(this.standaloneBarDockControl2);
            this.groupControlLekarstwa.Controls.Add(this.labelControl20);
            this.groupControlLekarstwa.Controls.Add(this.comboBoxEdit1);
            this.groupControlLekarstwa.Controls.Add(this.labelControl27);
            this.groupControlLekarstwa.Controls.Add(this.memoExEdit1);
            this.groupControlLekarstwa.Controls.Add(this.labelControl22);
            this.groupControlLekarstwa.Controls.Add(this.memoExEdit2);
            this.groupControlLekarstwa.Controls.Add(this.labelControl24);
            this.groupControlLekarstwa.Controls.Add(this.memoExEdit3);
            this.groupControlLekarstwa.Controls.Add(this.labelControl25);
            this.groupControlLekarstwa.Controls.Add(this.memoExEdit4);
            this.groupControlLekarstwa.Controls.Add(this.labelControl26);
            this.groupControlLekarstwa.Controls.Add(this.memoExEdit5);
            this.groupControlLekarstwa.Controls.Add(this.labelControl29);
            this.groupControlLekarstwa.Controls.Add(this.lookUpEdit3);
            this.groupControlLekarstwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLekarstwa.Location = new System.Drawing.Point(0, 340);
            this.groupControlLekarstwa.Name = "groupControlLekarstwa";
            this.groupControlLekarstwa.Size = new System.Drawing.Size(820, 260);
            this.groupControlLekarstwa.Text = "Lekarstwa";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Numer:";
            // 
            // buttonEditNumer
            // 
            this.buttonEditNumer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "Nr", true));
            this.buttonEditNumer.Location = new System.Drawing.Point(122, 28);
            this.buttonEditNumer.Name = "buttonEditNumer";
            this.buttonEditNumer.Size = new System.Drawing.Size(250, 20);
            this.buttonEditNumer.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Data wystawienia:";
            // 
            // dateEditDataWystawienia
            // 
            this.dateEditDataWystawienia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "Data", true));
            this.dateEditDataWystawienia.Location = new System.Drawing.Point(122, 54);
            this.dateEditDataWystawienia.Name = "dateEditDataWystawienia";
            this.dateEditDataWystawienia.Size = new System.Drawing.Size(130, 20);
            this.dateEditDataWystawienia.TabIndex = 1;
            this.dateEditDataWystawienia.Modified += new System.EventHandler(this.dateEditDataWystawienia_Modified);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 83);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(110, 13);
            this.labelControl17.Text = "Data realizacji od:";
            // 
            // dateEditDataRealizacji
            // 
            this.dateEditDataRealizacji.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "DataRealizacji", true));
            this.dateEditDataRealizacji.Location = new System.Drawing.Point(122, 80);
            this.dateEditDataRealizacji.Name = "dateEditDataRealizacji";
            this.dateEditDataRealizacji.Size = new System.Drawing.Size(130, 20);
            this.dateEditDataRealizacji.TabIndex = 2;
            this.dateEditDataRealizacji.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateEditDataRealizacji_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Nazwa:";
            // 
            // textEditSpNazwa
            // 
            this.textEditSpNazwa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpNazwa", true));
            this.textEditSpNazwa.Location = new System.Drawing.Point(122, 28);
            this.textEditSpNazwa.Name = "textEditSpNazwa";
            this.textEditSpNazwa.Size = new System.Drawing.Size(250, 20);
            this.textEditSpNazwa.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Adres:";
            // 
            // textEditSwAdres
            // 
            this.textEditSwAdres.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpAdres", true));
            this.textEditSwAdres.Location = new System.Drawing.Point(122, 54);
            this.textEditSwAdres.Name = "textEditSwAdres";
            this.textEditSwAdres.Size = new System.Drawing.Size(250, 20);
            this.textEditSwAdres.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Kod pocztowy:";
            // 
            // textEditSwKodPocztowy
            // 
            this.textEditSwKodPocztowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpKodPocztowy", true));
            this.textEditSwKodPocztowy.Location = new System.Drawing.Point(122, 80);
            this.textEditSwKodPocztowy.Name = "textEditSwKodPocztowy";
            this.textEditSwKodPocztowy.Size = new System.Drawing.Size(80, 20);
            this.textEditSwKodPocztowy.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 109);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Miasto:";
            // 
            // textEditSwMiasto
            // 
            this.textEditSwMiasto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpMiasto", true));
            this.textEditSwMiasto.Location = new System.Drawing.Point(122, 106);
            this.textEditSwMiasto.Name = "textEditSwMiasto";
            this.textEditSwMiasto.Size = new System.Drawing.Size(250, 20);
            this.textEditSwMiasto.TabIndex = 6;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 135);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(110, 13);
            this.labelControl18.Text = "Telefon:";
            // 
            // textEditSwTelefon
            // 
            this.textEditSwTelefon.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpTelefon", true));
            this.textEditSwTelefon.Location = new System.Drawing.Point(122, 132);
            this.textEditSwTelefon.Name = "textEditSwTelefon";
            this.textEditSwTelefon.Size = new System.Drawing.Size(250, 20);
            this.textEditSwTelefon.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 161);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Identyfikator:";
            // 
            // textEditSwIdentyfikator
            // 
            this.textEditSwIdentyfikator.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpIdentyfikator", true));
            this.textEditSwIdentyfikator.Location = new System.Drawing.Point(122, 158);
            this.textEditSwIdentyfikator.Name = "textEditSwIdentyfikator";
            this.textEditSwIdentyfikator.Size = new System.Drawing.Size(250, 20);
            this.textEditSwIdentyfikator.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 187);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Nr umowy:";
            // 
            // textEditSwNrUmowy
            // 
            this.textEditSwNrUmowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "SpNrUmowy", true));
            this.textEditSwNrUmowy.Location = new System.Drawing.Point(122, 184);
            this.textEditSwNrUmowy.Name = "textEditSwNrUmowy";
            this.textEditSwNrUmowy.Size = new System.Drawing.Size(250, 20);
            this.textEditSwNrUmowy.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "Nazwisko i imię:";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentNazwa", true));
            this.textEdit1.Location = new System.Drawing.Point(122, 28);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(280, 20);
            this.textEdit1.TabIndex = 10;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 57);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "PESEL:";
            // 
            // textEditPacjentPesel
            // 
            this.textEditPacjentPesel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentPesel", true));
            this.textEditPacjentPesel.Location = new System.Drawing.Point(122, 54);
            this.textEditPacjentPesel.Name = "textEditPacjentPesel";
            this.textEditPacjentPesel.Size = new System.Drawing.Size(110, 20);
            this.textEditPacjentPesel.TabIndex = 11;
            this.textEditPacjentPesel.TextChanged += new System.EventHandler(this.textEditPacjentPesel_TextChanged);
            this.textEditPacjentPesel.Validating += new System.ComponentModel.CancelEventHandler(this.textEditPacjentPesel_Validating);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(232, 57);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(35, 13);
            this.labelControl19.Text = "Wiek:";
            // 
            // textEditPacjentWiek
            // 
            this.textEditPacjentWiek.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentWiek", true));
            this.textEditPacjentWiek.Location = new System.Drawing.Point(271, 54);
            this.textEditPacjentWiek.Name = "textEditPacjentWiek";
            this.textEditPacjentWiek.Size = new System.Drawing.Size(40, 20);
            this.textEditPacjentWiek.TabIndex = 12;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(312, 57);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(35, 13);
            this.labelControl28.Text = "mies.:";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentMiesiace", true));
            this.textEdit2.Location = new System.Drawing.Point(351, 54);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(40, 20);
            this.textEdit2.TabIndex = 13;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 83);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "Ulica:";
            // 
            // textEditPacjentAdres
            // 
            this.textEditPacjentAdres.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentAdres", true));
            this.textEditPacjentAdres.Location = new System.Drawing.Point(122, 80);
            this.textEditPacjentAdres.Name = "textEditPacjentAdres";
            this.textEditPacjentAdres.Size = new System.Drawing.Size(150, 20);
            this.textEditPacjentAdres.TabIndex = 14;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(272, 83);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(20, 13);
            this.labelControl30.Text = "nr:";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentNrDomu", true));
            this.textEdit4.Location = new System.Drawing.Point(296, 80);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(45, 20);
            this.textEdit4.TabIndex = 15;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(340, 83);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(10, 13);
            this.labelControl31.Text = "/";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentNrLokalu", true));
            this.textEdit5.Location = new System.Drawing.Point(354, 80);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(45, 20);
            this.textEdit5.TabIndex = 16;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 109);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "Kod pocztowy:";
            // 
            // textEditPacjentKodPocztowy
            // 
            this.textEditPacjentKodPocztowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentKodPocztowy", true));
            this.textEditPacjentKodPocztowy.Location = new System.Drawing.Point(122, 106);
            this.textEditPacjentKodPocztowy.Name = "textEditPacjentKodPocztowy";
            this.textEditPacjentKodPocztowy.Size = new System.Drawing.Size(70, 20);
            this.textEditPacjentKodPocztowy.TabIndex = 17;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(192, 109);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(45, 13);
            this.labelControl11.Text = "Miasto:";
            // 
            // textEditPacjentMiasto
            // 
            this.textEditPacjentMiasto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "PacjentMiasto", true));
            this.textEditPacjentMiasto.Location = new System.Drawing.Point(241, 106);
            this.textEditPacjentMiasto.Name = "textEditPacjentMiasto";
            this.textEditPacjentMiasto.Size = new System.Drawing.Size(155, 20);
            this.textEditPacjentMiasto.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 135);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Oddział NFZ:";
            // 
            // lookUpEditNfz
            // 
            this.lookUpEditNfz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "Nfz", true));
            this.lookUpEditNfz.Location = new System.Drawing.Point(122, 132);
            this.lookUpEditNfz.Name = "lookUpEditNfz";
            this.lookUpEditNfz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditNfz.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.lookUpEditNfz.Properties.DataSource = this.nfzBindingSource;
            this.lookUpEditNfz.Properties.DisplayMember = "Nazwa";
            this.lookUpEditNfz.Properties.ValueMember = "Kod";
            this.lookUpEditNfz.Properties.NullText = "";
            this.lookUpEditNfz.Size = new System.Drawing.Size(280, 20);
            this.lookUpEditNfz.TabIndex = 19;
            this.lookUpEditNfz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEditNfz_KeyUp);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 161);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "Uprawnienia:";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "Uprawnienia", true));
            this.lookUpEdit1.Location = new System.Drawing.Point(122, 158);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.lookUpEdit1.Properties.DataSource = this.uprawnieniaBindingSource;
            this.lookUpEdit1.Properties.DisplayMember = "Nazwa";
            this.lookUpEdit1.Properties.ValueMember = "Kod";
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Size = new System.Drawing.Size(280, 20);
            this.lookUpEdit1.TabIndex = 20;
            this.lookUpEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit1_KeyUp);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 187);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(110, 13);
            this.labelControl16.Text = "Choroby przewlekłe:";
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "ChorobyPrzewlekle", true));
            this.lookUpEdit2.Location = new System.Drawing.Point(122, 184);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.lookUpEdit2.Properties.DataSource = this.chorobyPrzewlekleBindingSource;
            this.lookUpEdit2.Properties.DisplayMember = "Nazwa";
            this.lookUpEdit2.Properties.ValueMember = "Kod";
            this.lookUpEdit2.Properties.NullText = "";
            this.lookUpEdit2.Size = new System.Drawing.Size(280, 20);
            this.lookUpEdit2.TabIndex = 21;
            this.lookUpEdit2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit2_KeyUp);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 31);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(110, 13);
            this.labelControl21.Text = "Imię i nazwisko:";
            // 
            // textEditLekarzImieNazwisko
            // 
            this.textEditLekarzImieNazwisko.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "Lekarz", true));
            this.textEditLekarzImieNazwisko.Location = new System.Drawing.Point(122, 28);
            this.textEditLekarzImieNazwisko.Name = "textEditLekarzImieNazwisko";
            this.textEditLekarzImieNazwisko.Size = new System.Drawing.Size(280, 20);
            this.textEditLekarzImieNazwisko.TabIndex = 22;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 57);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(110, 13);
            this.labelControl23.Text = "NPWZ:";
            // 
            // textEditLekarzNwz
            // 
            this.textEditLekarzNwz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRecepta, "LekarzNwz", true));
            this.textEditLekarzNwz.Location = new System.Drawing.Point(122, 54);
            this.textEditLekarzNwz.Name = "textEditLekarzNwz";
            this.textEditLekarzNwz.Size = new System.Drawing.Size(110, 20);
            this.textEditLekarzNwz.TabIndex = 23;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 59);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(110, 13);
            this.labelControl20.Text = "Nazwa leku:";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "Nazwa", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(122, 56);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Size = new System.Drawing.Size(400, 20);
            this.comboBoxEdit1.TabIndex = 24;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 85);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(110, 13);
            this.labelControl27.Text = "Opis:";
            // 
            // memoExEdit1
            // 
            this.memoExEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "Opis", true));
            this.memoExEdit1.Location = new System.Drawing.Point(122, 82);
            this.memoExEdit1.Name = "memoExEdit1";
            this.memoExEdit1.Size = new System.Drawing.Size(400, 20);
            this.memoExEdit1.TabIndex = 25;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 111);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(110, 13);
            this.labelControl22.Text = "Basis:";
            // 
            // memoExEdit2
            // 
            this.memoExEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "RecepturaBasis", true));
            this.memoExEdit2.Location = new System.Drawing.Point(122, 108);
            this.memoExEdit2.Name = "memoExEdit2";
            this.memoExEdit2.Size = new System.Drawing.Size(400, 20);
            this.memoExEdit2.TabIndex = 26;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 137);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(110, 13);
            this.labelControl24.Text = "Remedium:";
            // 
            // memoExEdit3
            // 
            this.memoExEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "RecepturaRemedium", true));
            this.memoExEdit3.Location = new System.Drawing.Point(122, 134);
            this.memoExEdit3.Name = "memoExEdit3";
            this.memoExEdit3.Size = new System.Drawing.Size(400, 20);
            this.memoExEdit3.TabIndex = 27;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 163);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(110, 13);
            this.labelControl25.Text = "Corrigens:";
            // 
            // memoExEdit4
            // 
            this.memoExEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "RecepturaCorrigens", true));
            this.memoExEdit4.Location = new System.Drawing.Point(122, 160);
            this.memoExEdit4.Name = "memoExEdit4";
            this.memoExEdit4.Size = new System.Drawing.Size(400, 20);
            this.memoExEdit4.TabIndex = 28;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 189);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(110, 13);
            this.labelControl26.Text = "Vehiculum:";
            // 
            // memoExEdit5
            // 
            this.memoExEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "RecepturaVehiculum", true));
            this.memoExEdit5.Location = new System.Drawing.Point(122, 186);
            this.memoExEdit5.Name = "memoExEdit5";
            this.memoExEdit5.Size = new System.Drawing.Size(400, 20);
            this.memoExEdit5.TabIndex = 29;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 215);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(110, 13);
            this.labelControl29.Text = "Odpłatność:";
            // 
            // lookUpEdit3
            // 
            this.lookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.prescriptionDetailBindingSource, "Odplatnosc", true));
            this.lookUpEdit3.Location = new System.Drawing.Point(122, 212);
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.lookUpEdit3.Properties.DataSource = this.odplatnosciBindingSource;
            this.lookUpEdit3.Properties.DisplayMember = "Kod";
            this.lookUpEdit3.Properties.ValueMember = "Kod";
            this.lookUpEdit3.Properties.NullText = "";
            this.lookUpEdit3.Size = new System.Drawing.Size(200, 20);
            this.lookUpEdit3.TabIndex = 30;
            // 
            // labelControlRecepta
            // 
            this.labelControlRecepta.Location = new System.Drawing.Point(262, 57);
            this.labelControlRecepta.Name = "labelControlRecepta";
            this.labelControlRecepta.Size = new System.Drawing.Size(130, 40);
            this.labelControlRecepta.Text = "Recepta wystawiona\r\npodczas wizyty";
            this.labelControlRecepta.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.prescriptionDetailBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBoxNazwa,
            this.opisRepositoryItemComboBox,
            this.sposobDawkowaniaRepositoryItemComboBox,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoEdit1});
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLp,
            this.colReceptura,
            this.colNazwa,
            this.colOpis,
            this.colSposobDawkowania,
            this.colOdplatnosc,
            this.colRecepturaBasis,
            this.colRecepturaRemedium,
            this.colRecepturaCorrigens,
            this.colRecepturaVehiculum});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gridView1_ColumnWidthChanged);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.cardView1_FocusedRowChanged);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            // 
            // colLp
            // 
            this.colLp.Caption = "Lp";
            this.colLp.FieldName = "Lp";
            this.colLp.Name = "colLp";
            this.colLp.OptionsColumn.AllowEdit = false;
            this.colLp.Visible = true;
            this.colLp.VisibleIndex = 0;
            this.colLp.Width = 35;
            // 
            // colReceptura
            // 
            this.colReceptura.Caption = "Receptura";
            this.colReceptura.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colReceptura.FieldName = "Receptura";
            this.colReceptura.Name = "colReceptura";
            this.colReceptura.Width = 60;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa leku";
            this.colNazwa.ColumnEdit = this.repositoryItemComboBoxNazwa;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 200;
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.ColumnEdit = this.opisRepositoryItemComboBox;
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 2;
            this.colOpis.Width = 200;
            // 
            // colSposobDawkowania
            // 
            this.colSposobDawkowania.Caption = "Sposób dawkowania";
            this.colSposobDawkowania.ColumnEdit = this.sposobDawkowaniaRepositoryItemComboBox;
            this.colSposobDawkowania.FieldName = "SposobDawkowania";
            this.colSposobDawkowania.Name = "colSposobDawkowania";
            this.colSposobDawkowania.Visible = true;
            this.colSposobDawkowania.VisibleIndex = 3;
            this.colSposobDawkowania.Width = 150;
            // 
            // colOdplatnosc
            // 
            this.colOdplatnosc.Caption = "Odpłatność";
            this.colOdplatnosc.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colOdplatnosc.FieldName = "Odplatnosc";
            this.colOdplatnosc.Name = "colOdplatnosc";
            this.colOdplatnosc.Visible = true;
            this.colOdplatnosc.VisibleIndex = 4;
            this.colOdplatnosc.Width = 80;
            // 
            // colRecepturaBasis
            // 
            this.colRecepturaBasis.Caption = "Basis";
            this.colRecepturaBasis.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRecepturaBasis.FieldName = "RecepturaBasis";
            this.colRecepturaBasis.Name = "colRecepturaBasis";
            this.colRecepturaBasis.Width = 100;
            // 
            // colRecepturaRemedium
            // 
            this.colRecepturaRemedium.Caption = "Remedium";
            this.colRecepturaRemedium.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRecepturaRemedium.FieldName = "RecepturaRemedium";
            this.colRecepturaRemedium.Name = "colRecepturaRemedium";
            this.colRecepturaRemedium.Width = 100;
            // 
            // colRecepturaCorrigens
            // 
            this.colRecepturaCorrigens.Caption = "Corrigens";
            this.colRecepturaCorrigens.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRecepturaCorrigens.FieldName = "RecepturaCorrigens";
            this.colRecepturaCorrigens.Name = "colRecepturaCorrigens";
            this.colRecepturaCorrigens.Width = 100;
            // 
            // colRecepturaVehiculum
            // 
            this.colRecepturaVehiculum.Caption = "Vehiculum";
            this.colRecepturaVehiculum.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRecepturaVehiculum.FieldName = "RecepturaVehiculum";
            this.colRecepturaVehiculum.Name = "colRecepturaVehiculum";
            this.colRecepturaVehiculum.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // repositoryItemComboBoxNazwa
            // 
            this.repositoryItemComboBoxNazwa.AutoHeight = false;
            // Przycisk 1 dodaje wpisaną nazwę do słownika leków, przycisk 2 ją z niego usuwa.
            this.repositoryItemComboBoxNazwa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.repositoryItemComboBoxNazwa.Name = "repositoryItemComboBoxNazwa";
            this.repositoryItemComboBoxNazwa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBoxNazwa_ButtonClick);
            this.repositoryItemComboBoxNazwa.EditValueChanged += new System.EventHandler(this.repositoryItemComboBoxNazwa_EditValueChanged);
            // 
            // opisRepositoryItemComboBox
            // 
            this.opisRepositoryItemComboBox.AutoHeight = false;
            this.opisRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.opisRepositoryItemComboBox.Name = "opisRepositoryItemComboBox";
            // 
            // sposobDawkowaniaRepositoryItemComboBox
            // 
            this.sposobDawkowaniaRepositoryItemComboBox.AutoHeight = false;
            this.sposobDawkowaniaRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sposobDawkowaniaRepositoryItemComboBox.Name = "sposobDawkowaniaRepositoryItemComboBox";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.repositoryItemLookUpEdit1.DataSource = this.odplatnosciBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "Kod";
            this.repositoryItemLookUpEdit1.ValueMember = "Kod";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemLookUpEdit1_KeyDown);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // PrescriptionControl
            // 
            this.Controls.Add(this.groupControlLekarstwa);
            this.Controls.Add(this.xtraScrollableControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrescriptionControl";
            this.Size = new System.Drawing.Size(820, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odplatnoscRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecepta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uprawnieniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chorobyPrzewlekleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odplatnosciBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDaneRecepty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPacjent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLekarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLekarstwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobDawkowaniaRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.groupControlDaneRecepty.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupControlPacjent.ResumeLayout(false);
            this.groupControlLekarz.ResumeLayout(false);
            this.groupControlLekarstwa.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
