namespace OBDAVIA.Surgery.Views
{
    partial class VisitView
    {
        /// <summary>
        /// The visit screen's toolbar; VisitView.cs declares the manager and its items, not the bar itself.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The screen: toolbar (bar1) over the visit header (patient, date, length, office, status, admission mode),
        /// the collapsible groups "Szczegóły wizyty" and "Płatności", the tabs Badania / Formularze / Dokumenty /
        /// Komentarze sharing one details grid, the navigation bar at the bottom and the docked history panel on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            #region Binding sources and error provider
            this.trybPrzyjeciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.placeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.priceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visitDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visitDetailsFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stawkaVatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kodNazwaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idNazwaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stronaOrganuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rozpoznanieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            #endregion

            #region Creation of the controls
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.detaleGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewBadania = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colId1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.gridColumnAkcje = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLp1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colNazwaTypu1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colTekst1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colNettoBrutto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colTypId = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCena_jednostkowa = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.nettoRepositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colPriceId = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.uslugaRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNettoBruttoJednostkaMiary = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.colNazwa = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.stringRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIlosc = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.iloscRepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNettoBruttoNetto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.numericRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNettoBruttoStawkaVat = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.stawkaVatRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNettoBruttoVat = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colNettoBruttoBrutto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colProcedura_icd9_kod = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.icd9RepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWydrukDlaPacjenta = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.wydrukDlaPacjentaRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barSubItemVisitDetailAdd = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWywiad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRozpoznanie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDokument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBadania = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormularze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDokumenty = new DevExpress.XtraBars.BarButtonItem();
            this.pacjentBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSkan = new DevExpress.XtraBars.BarButtonItem();
            this.documentPatternBasedBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showRefferalsDetailsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.documentFromOtherBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.settingsPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.settingsDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.labelEwusStatus = new System.Windows.Forms.Label();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditKwota = new DevExpress.XtraEditors.TextEdit();
            this.memoExEditDomAdres = new DevExpress.XtraEditors.MemoExEdit();
            this.lookUpEditGabinet = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditDomowa = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditTryb = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.pacjentSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwiskoImie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWiek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr_karty_tekst1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr_dow_os1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaneAdresowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod_NFZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupaKrwi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditWczesniejsza = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.memoExEditUwagi = new DevExpress.XtraEditors.MemoExEdit();
            this.numerButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.swiadczeniodawcaButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPayments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colNazwiskoImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlicaZNumerami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr_karty_tekst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr_dow_os = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod_NFZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWywiadTypId = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colWywiadPriorytet = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colNazwaWywiad = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.priorytetRepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.typIdRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tekstRepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.badaniaXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.formularzeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dokumntyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.colBadanieOrgan = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.colBadanieOrganStrona = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.organRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNazwaBadanie = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.nazwaRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.stronyOrganuRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRozpoznanie_icd10_kod = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.rozpoznanieRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRozpoznanie_przewlekla = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.rozpoznanieItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.przewleklaRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZwolnienie_od = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.odRepositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colZwolnienie_IloscDni = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.iloscDniRepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colZwolnienie_do = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.usunZwolnienieRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTeksty = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemButtonEditTeksty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.komentarzeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemHyperLinkEditRodzajBadania = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutViewField_colId1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_gridColumnAkcje = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colLp1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNazwaTypu1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colTekst1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNettoBrutto = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colCena_jednostkowa = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colPriceId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNettoBrutto1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNazwa = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colIlosc = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNettoBruttoNetto = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNettoBruttoStawkaVat = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNettoBruttoVat = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNettoBrutto2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colProcedura_icd9_kod = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colWydrukDlaPacjenta = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colWywiadTypId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colWywiadPriorytet = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNazwaWywiad = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colBadanieOrgan = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colBadanieOrganStrona = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colNazwaBadanie = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colRozpoznanie_icd10_kod = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colRozpoznanie_przewlekla = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colZwolnienie_od = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colZwolnienie_IloscDni = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_colZwolnienie_do = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.usunZwolnienieLayoutViewField_layoutViewColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn2_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.Group1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Group2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Group3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Group4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Group5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.nrWizytyLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.navigationBarItemUsluga = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemWywiad = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemBadanie = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemRozpoznanie = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemZalecenie = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemRecepta = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemSkierowanie = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemZwolnienie = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemSkan = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemDokument = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemDokSzablon = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.navigationBarItemDokNaPodstawie = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            #endregion

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detaleGridControl)).BeginInit();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();

            #region Binding sources
            this.ViewBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit);
            this.visitDetailBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Visit_Detail);
            this.dxErrorProvider1.ContainerControl = this;
            #endregion

            #region barManager1: the toolbar and its items
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemVisitDetailAdd,
            this.barButtonItem5,
            this.barButtonItemWywiad,
            this.barButtonItem6,
            this.barButtonItemRozpoznanie,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItemDokument,
            this.barButtonItem10,
            this.barButtonItemBadania,
            this.barButtonItemFormularze,
            this.barButtonItemDokumenty,
            this.pacjentBarButtonItem,
            this.barButtonItemSkan,
            this.documentPatternBasedBarButtonItem,
            this.showRefferalsDetailsBarCheckItem,
            this.documentFromOtherBarButtonItem});
            this.barManager1.MaxItemId = 20;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia wizyty";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pacjentBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWywiad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRozpoznanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDokument, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.documentPatternBasedBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.documentFromOtherBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSkan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBadania, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormularze),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDokumenty),
            new DevExpress.XtraBars.LinkPersistInfo(this.showRefferalsDetailsBarCheckItem, true)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia wizyty";
            // 
            // pacjentBarButtonItem
            // 
            this.pacjentBarButtonItem.Caption = "Pacjent";
            this.pacjentBarButtonItem.Id = 15;
            this.pacjentBarButtonItem.Name = "pacjentBarButtonItem";
            this.pacjentBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pacjentBarButtonItem_ItemClick);
            // 
            // barSubItemVisitDetailAdd
            // 
            this.barSubItemVisitDetailAdd.Caption = "Dodaj";
            this.barSubItemVisitDetailAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSubItemVisitDetailAdd.Id = 0;
            this.barSubItemVisitDetailAdd.Name = "barSubItemVisitDetailAdd";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Usługa";
            this.barButtonItem5.Id = 1;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItemWywiad
            // 
            this.barButtonItemWywiad.Caption = "Wywiad";
            this.barButtonItemWywiad.Id = 2;
            this.barButtonItemWywiad.Name = "barButtonItemWywiad";
            this.barButtonItemWywiad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWywiad_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Badanie";
            this.barButtonItem6.Id = 3;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItemRozpoznanie
            // 
            this.barButtonItemRozpoznanie.Caption = "Rozpoznanie";
            this.barButtonItemRozpoznanie.Id = 4;
            this.barButtonItemRozpoznanie.Name = "barButtonItemRozpoznanie";
            this.barButtonItemRozpoznanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRozpoznanie_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Zalecenie";
            this.barButtonItem8.Id = 5;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Lekarstwo";
            this.barButtonItem9.Id = 6;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Recepta";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRecepta_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Skierowanie";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Zwolnienie";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItemDokument
            // 
            this.barButtonItemDokument.Caption = "Dokument";
            this.barButtonItemDokument.Id = 10;
            this.barButtonItemDokument.Name = "barButtonItemDokument";
            this.barButtonItemDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 11;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemBadania
            // 
            this.barButtonItemBadania.Caption = "Badania";
            this.barButtonItemBadania.Down = true;
            this.barButtonItemBadania.Id = 12;
            this.barButtonItemBadania.Name = "barButtonItemBadania";
            this.barButtonItemBadania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBadania_ItemClick);
            // 
            // barButtonItemFormularze
            // 
            this.barButtonItemFormularze.Caption = "Formularze";
            this.barButtonItemFormularze.Id = 13;
            this.barButtonItemFormularze.Name = "barButtonItemFormularze";
            this.barButtonItemFormularze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormularze_ItemClick);
            // 
            // barButtonItemDokumenty
            // 
            this.barButtonItemDokumenty.Caption = "Dokumenty";
            this.barButtonItemDokumenty.Id = 14;
            this.barButtonItemDokumenty.Name = "barButtonItemDokumenty";
            this.barButtonItemDokumenty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDokumenty_ItemClick);
            // 
            // barButtonItemSkan
            // 
            this.barButtonItemSkan.Caption = "Skanuj";
            this.barButtonItemSkan.Id = 16;
            this.barButtonItemSkan.Name = "barButtonItemSkan";
            this.barButtonItemSkan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSkanuj_ItemClick);
            // 
            // documentPatternBasedBarButtonItem
            // 
            this.documentPatternBasedBarButtonItem.Caption = "Dokument z szablonu";
            this.documentPatternBasedBarButtonItem.Id = 17;
            this.documentPatternBasedBarButtonItem.Name = "documentPatternBasedBarButtonItem";
            this.documentPatternBasedBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.documentPatternBasedBarButtonItem_ItemClick);
            // 
            // showRefferalsDetailsBarCheckItem
            // 
            this.showRefferalsDetailsBarCheckItem.Caption = "Szczegóły skierowań";
            this.showRefferalsDetailsBarCheckItem.Id = 18;
            this.showRefferalsDetailsBarCheckItem.Name = "showRefferalsDetailsBarCheckItem";
            this.showRefferalsDetailsBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.refferalsDetailsBarCheckItem_CheckedChanged);
            // 
            // documentFromOtherBarButtonItem
            // 
            this.documentFromOtherBarButtonItem.Caption = "Dokument na podstawie innego";
            this.documentFromOtherBarButtonItem.Id = 19;
            this.documentFromOtherBarButtonItem.Name = "documentFromOtherBarButtonItem";
            this.documentFromOtherBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.documentFromOtherBarButtonItem_ItemClick);
            // 
            // barDockControlTop .. Right
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.Size = new System.Drawing.Size(1100, 25);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 720);
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.Size = new System.Drawing.Size(1100, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 695);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1100, 25);
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.Size = new System.Drawing.Size(0, 695);
            // 
            // popupMenu1, settingsPopupMenu
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.settingsPopupMenu.Manager = this.barManager1;
            this.settingsPopupMenu.Name = "settingsPopupMenu";
            // 
            // dropDownButton1, dropDownButton2, settingsDropDownButton
            // 
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Text = "Dodaj";
            this.dropDownButton2.Name = "dropDownButton2";
            this.settingsDropDownButton.DropDownControl = this.settingsPopupMenu;
            this.settingsDropDownButton.Name = "settingsDropDownButton";
            #endregion

            #region dockManager1, dockPanel1: the patient history panel (SubjectiveSurveyControl is put in by initSubjectiveSurveyControl)
            // the patient summary popup (pcc, made in the constructors) keeps its content at 500 x 300
            this.pcc.Resize += new System.EventHandler(this.visitPatientPopupContainerEdit_Resize);
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.Sizing += new DevExpress.XtraBars.Docking.SizingEventHandler(this.dockManager1_Sizing);
            this.dockManager1.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockManager1_StartDocking);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockPanel1.Location = new System.Drawing.Point(780, 25);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(320, 695);
            this.dockPanel1.Text = "Historia pacjenta";
            this.dockPanel1.Resize += new System.EventHandler(this.dockPanel1_Resize);
            this.dockPanel1.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockPanel1_VisibilityChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            #endregion

            #region Header editors (bound to the visit through ViewBindingSource)
            // 
            // pacjentSearchLookUpEdit: button 1 the patient summary (caption and VIP star set in code), 2 new patient, 3 the patient's card
            // 
            this.pacjentSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "PacjentId", true));
            this.pacjentSearchLookUpEdit.MenuManager = this.barManager1;
            this.pacjentSearchLookUpEdit.Name = "pacjentSearchLookUpEdit";
            this.pacjentSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Visible = false },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) { ToolTip = "Nowy pacjent" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Karta", ToolTip = "Karta pacjenta" }});
            this.pacjentSearchLookUpEdit.Properties.DataSource = this.patientBindingSource;
            this.pacjentSearchLookUpEdit.Properties.DisplayMember = "NazwiskoImie";
            this.pacjentSearchLookUpEdit.Properties.NullText = "";
            this.pacjentSearchLookUpEdit.Properties.NullValuePrompt = "Wybierz pacjenta";
            this.pacjentSearchLookUpEdit.Properties.ValueMember = "Id";
            this.pacjentSearchLookUpEdit.Properties.View = this.searchLookUpEdit1View;
            this.pacjentSearchLookUpEdit.Size = new System.Drawing.Size(450, 22);
            this.pacjentSearchLookUpEdit.TabIndex = 0;
            this.pacjentSearchLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pacjentSearchLookUpEdit_ButtonClick);
            this.pacjentSearchLookUpEdit.Modified += new System.EventHandler(this.pacjentSearchLookUpEdit_Modified);
            this.pacjentSearchLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.pacjentSearchLookUpEdit_EditValueChanging);
            this.pacjentSearchLookUpEdit.EditValueChanged += new System.EventHandler(this.pacjentSearchLookUpEdit_EditValueChanged);
            this.pacjentSearchLookUpEdit.EditValueChanged += new System.EventHandler(this.visitPatientPopupContainerEdit_EditValueChanged);
            // 
            // searchLookUpEdit1View: the patient list of the lookup
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVip,
            this.colNazwiskoImie1,
            this.colPesel1,
            this.colWiek,
            this.colTelefon1,
            this.colNr_karty_tekst1,
            this.colNr_dow_os1,
            this.colNip1,
            this.colDaneAdresowe,
            this.colKod_NFZ1,
            this.colGrupaKrwi,
            this.colVipInfo});
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.colVip.Caption = "VIP";
            this.colVip.FieldName = "VipAsBool";
            this.colVip.Name = "colVip";
            this.colVip.Visible = true;
            this.colVip.VisibleIndex = 0;
            this.colVip.Width = 30;
            this.colNazwiskoImie1.Caption = "Nazwisko i imię";
            this.colNazwiskoImie1.FieldName = "NazwiskoImie";
            this.colNazwiskoImie1.Name = "colNazwiskoImie1";
            this.colNazwiskoImie1.Visible = true;
            this.colNazwiskoImie1.VisibleIndex = 1;
            this.colNazwiskoImie1.Width = 200;
            this.colPesel1.Caption = "PESEL";
            this.colPesel1.FieldName = "Pesel";
            this.colPesel1.Name = "colPesel1";
            this.colPesel1.Visible = true;
            this.colPesel1.VisibleIndex = 2;
            this.colPesel1.Width = 100;
            this.colWiek.Caption = "Wiek";
            this.colWiek.FieldName = "Wiek";
            this.colWiek.Name = "colWiek";
            this.colWiek.Visible = true;
            this.colWiek.VisibleIndex = 3;
            this.colWiek.Width = 40;
            this.colTelefon1.Caption = "Telefon";
            this.colTelefon1.FieldName = "Telefon";
            this.colTelefon1.Name = "colTelefon1";
            this.colTelefon1.Visible = true;
            this.colTelefon1.VisibleIndex = 4;
            this.colTelefon1.Width = 90;
            this.colNr_karty_tekst1.Caption = "Nr karty";
            this.colNr_karty_tekst1.FieldName = "Nr_karty_tekst";
            this.colNr_karty_tekst1.Name = "colNr_karty_tekst1";
            this.colNr_karty_tekst1.Visible = true;
            this.colNr_karty_tekst1.VisibleIndex = 5;
            this.colNr_karty_tekst1.Width = 70;
            this.colNr_dow_os1.Caption = "Nr dowodu";
            this.colNr_dow_os1.FieldName = "Nr_dow_os";
            this.colNr_dow_os1.Name = "colNr_dow_os1";
            this.colNip1.Caption = "NIP";
            this.colNip1.FieldName = "Nip";
            this.colNip1.Name = "colNip1";
            this.colDaneAdresowe.Caption = "Adres";
            this.colDaneAdresowe.FieldName = "DaneAdresowe";
            this.colDaneAdresowe.Name = "colDaneAdresowe";
            this.colDaneAdresowe.Visible = true;
            this.colDaneAdresowe.VisibleIndex = 6;
            this.colDaneAdresowe.Width = 200;
            this.colKod_NFZ1.Caption = "NFZ";
            this.colKod_NFZ1.FieldName = "Kod_NFZ";
            this.colKod_NFZ1.Name = "colKod_NFZ1";
            this.colGrupaKrwi.Caption = "Grupa krwi";
            this.colGrupaKrwi.Name = "colGrupaKrwi";
            this.colVipInfo.Caption = "VIP";
            this.colVipInfo.Name = "colVipInfo";
            // columns of an earlier patient list, kept unattached
            this.colNazwiskoImie.FieldName = "NazwiskoImie";
            this.colNazwiskoImie.Name = "colNazwiskoImie";
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colMiejscowosc.FieldName = "Miejscowosc";
            this.colMiejscowosc.Name = "colMiejscowosc";
            this.colUlicaZNumerami.FieldName = "UlicaZNumerami";
            this.colUlicaZNumerami.Name = "colUlicaZNumerami";
            this.colNr_karty_tekst.FieldName = "Nr_karty_tekst";
            this.colNr_karty_tekst.Name = "colNr_karty_tekst";
            this.colNr_dow_os.FieldName = "Nr_dow_os";
            this.colNr_dow_os.Name = "colNr_dow_os";
            this.colKod_NFZ.FieldName = "Kod_NFZ";
            this.colKod_NFZ.Name = "colKod_NFZ";
            this.colNip.FieldName = "Nip";
            this.colNip.Name = "colNip";
            this.colPesel.FieldName = "Pesel";
            this.colPesel.Name = "colPesel";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            // 
            // numerButtonEdit: button 0 clears the number
            // 
            this.numerButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Nr", true));
            this.numerButtonEdit.MenuManager = this.barManager1;
            this.numerButtonEdit.Name = "numerButtonEdit";
            this.numerButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { ToolTip = "Usuń numer" }});
            this.numerButtonEdit.Size = new System.Drawing.Size(150, 22);
            this.numerButtonEdit.TabIndex = 1;
            this.numerButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.numerButtonEdit_ButtonClick);
            // 
            // dateEdit1: start of the visit; button 1 plans it in a free slot
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Data_godzina", true));
            this.dateEdit1.MenuManager = this.barManager1;
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Zaplanuj", ToolTip = "Wybór wolnego terminu wizyty" }});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "g";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Size = new System.Drawing.Size(180, 22);
            this.dateEdit1.TabIndex = 2;
            this.dateEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEdit1_EditValueChanging);
            this.dateEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.dateEdit1_Validating);
            this.dateEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEdit1_ButtonClick);
            // 
            // spinEdit1: length of the visit in minutes
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Ilosc_minut", true));
            this.spinEdit1.MenuManager = this.barManager1;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Increment = new decimal(5);
            this.spinEdit1.Properties.MaxValue = new decimal(1440);
            this.spinEdit1.Properties.MinValue = new decimal(0);
            this.spinEdit1.Size = new System.Drawing.Size(80, 22);
            this.spinEdit1.TabIndex = 3;
            this.spinEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit1_EditValueChanging);
            // 
            // dateEdit2: end of the visit, computed from the start and the minutes
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Data_godzina_do", true));
            this.dateEdit2.MenuManager = this.barManager1;
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.DisplayFormat.FormatString = "t";
            this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.ReadOnly = true;
            this.dateEdit2.Size = new System.Drawing.Size(100, 22);
            this.dateEdit2.TabIndex = 4;
            // 
            // lookUpStatus
            // 
            this.lookUpStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Status_idValue", true));
            this.lookUpStatus.MenuManager = this.barManager1;
            this.lookUpStatus.Name = "lookUpStatus";
            this.lookUpStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Status")});
            this.lookUpStatus.Properties.DataSource = this.statusBindingSource;
            this.lookUpStatus.Properties.DisplayMember = "Nazwa";
            this.lookUpStatus.Properties.NullText = "";
            this.lookUpStatus.Properties.ShowHeader = false;
            this.lookUpStatus.Properties.ValueMember = "StatusIdValue";
            this.lookUpStatus.Size = new System.Drawing.Size(150, 22);
            this.lookUpStatus.TabIndex = 5;
            this.lookUpStatus.Modified += new System.EventHandler(this.lookUpStatus_Modified);
            // 
            // lookUpEditGabinet
            // 
            this.lookUpEditGabinet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "GabinetId", true));
            this.lookUpEditGabinet.MenuManager = this.barManager1;
            this.lookUpEditGabinet.Name = "lookUpEditGabinet";
            this.lookUpEditGabinet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditGabinet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Gabinet")});
            this.lookUpEditGabinet.Properties.DataSource = this.placeBindingSource;
            this.lookUpEditGabinet.Properties.DisplayMember = "Nazwa";
            this.lookUpEditGabinet.Properties.NullText = "";
            this.lookUpEditGabinet.Properties.NullValuePrompt = "Wybierz gabinet";
            this.lookUpEditGabinet.Properties.ShowHeader = false;
            this.lookUpEditGabinet.Properties.ValueMember = "Id";
            this.lookUpEditGabinet.Size = new System.Drawing.Size(250, 22);
            this.lookUpEditGabinet.TabIndex = 6;
            this.lookUpEditGabinet.EditValueChanged += new System.EventHandler(this.lookUpEditGabinet_EditValueChanged);
            this.lookUpEditGabinet.Modified += new System.EventHandler(this.lookUpEditGabinet_Modified);
            this.lookUpEditGabinet.Validated += new System.EventHandler(this.lookUpEditGabinet_Validated);
            // 
            // lookUpEditTryb: admission mode
            // 
            this.lookUpEditTryb.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Tryb_przyjeciaValue", true));
            this.lookUpEditTryb.MenuManager = this.barManager1;
            this.lookUpEditTryb.Name = "lookUpEditTryb";
            this.lookUpEditTryb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditTryb.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Tryb przyjęcia")});
            this.lookUpEditTryb.Properties.DataSource = this.trybPrzyjeciaBindingSource;
            this.lookUpEditTryb.Properties.DisplayMember = "Nazwa";
            this.lookUpEditTryb.Properties.NullText = "";
            this.lookUpEditTryb.Properties.ShowHeader = false;
            this.lookUpEditTryb.Properties.ValueMember = "TrybValue";
            this.lookUpEditTryb.Size = new System.Drawing.Size(250, 22);
            this.lookUpEditTryb.TabIndex = 7;
            this.lookUpEditTryb.Modified += new System.EventHandler(this.lookUpEditTryb_Modified);
            // 
            // checkEditDomowa: home visit; memoExEditDomAdres: its address, editable only for a home visit
            // 
            this.checkEditDomowa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Domowa", true));
            this.checkEditDomowa.MenuManager = this.barManager1;
            this.checkEditDomowa.Name = "checkEditDomowa";
            this.checkEditDomowa.Properties.Caption = "Wizyta domowa";
            this.checkEditDomowa.Properties.ValueChecked = "T";
            this.checkEditDomowa.Properties.ValueUnchecked = "N";
            this.checkEditDomowa.Size = new System.Drawing.Size(150, 19);
            this.checkEditDomowa.TabIndex = 8;
            this.checkEditDomowa.CheckedChanged += new System.EventHandler(this.checkEditDomowa_CheckedChanged);
            this.memoExEditDomAdres.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "DomAdres", true));
            this.memoExEditDomAdres.MenuManager = this.barManager1;
            this.memoExEditDomAdres.Name = "memoExEditDomAdres";
            this.memoExEditDomAdres.Properties.ReadOnly = true;
            this.memoExEditDomAdres.Size = new System.Drawing.Size(400, 22);
            this.memoExEditDomAdres.TabIndex = 9;
            // 
            // checkEditWczesniejsza
            // 
            this.checkEditWczesniejsza.MenuManager = this.barManager1;
            this.checkEditWczesniejsza.Name = "checkEditWczesniejsza";
            this.checkEditWczesniejsza.Properties.Caption = "Wcześniejsza";
            this.checkEditWczesniejsza.Properties.ValueChecked = "T";
            this.checkEditWczesniejsza.Properties.ValueUnchecked = "N";
            this.checkEditWczesniejsza.Size = new System.Drawing.Size(150, 19);
            this.checkEditWczesniejsza.TabIndex = 10;
            this.checkEditWczesniejsza.CheckedChanged += new System.EventHandler(this.checkEditWczesniejsza_CheckedChanged);
            // 
            // swiadczeniodawcaButtonEdit: the payer institution, chosen in VisitContainer (button 0)
            // 
            this.swiadczeniodawcaButtonEdit.MenuManager = this.barManager1;
            this.swiadczeniodawcaButtonEdit.Name = "swiadczeniodawcaButtonEdit";
            this.swiadczeniodawcaButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) { ToolTip = "Wybór płatnika" }});
            this.swiadczeniodawcaButtonEdit.Properties.ReadOnly = true;
            this.swiadczeniodawcaButtonEdit.Size = new System.Drawing.Size(400, 22);
            this.swiadczeniodawcaButtonEdit.TabIndex = 11;
            this.swiadczeniodawcaButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.popupContainerEditSwiadczenie_Popup);
            this.swiadczeniodawcaButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.swiadczeniodawcaButtonEdit_ButtonClick);
            // 
            // memoExEditUwagi: remarks; button 1 picks a text snippet
            // 
            this.memoExEditUwagi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Uwagi", true));
            this.memoExEditUwagi.MenuManager = this.barManager1;
            this.memoExEditUwagi.Name = "memoExEditUwagi";
            this.memoExEditUwagi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Teksty", ToolTip = "Wstaw tekst ze słownika" }});
            this.memoExEditUwagi.Properties.NullValuePrompt = "Uwagi";
            this.memoExEditUwagi.Size = new System.Drawing.Size(600, 22);
            this.memoExEditUwagi.TabIndex = 12;
            this.memoExEditUwagi.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.memoExEdit1_Properties_ButtonClick);
            this.memoExEditUwagi.Modified += new System.EventHandler(this.memoExEditUwagi_Modified);
            this.memoExEditUwagi.Resize += new System.EventHandler(this.memoExEditUwagi_Resize);
            // 
            // textEditKwota: amount of the visit; buttonEdit2: amount paid, button 0 marks it paid, button 1 invoices
            // 
            this.textEditKwota.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Netto", true));
            this.textEditKwota.MenuManager = this.barManager1;
            this.textEditKwota.Name = "textEditKwota";
            this.textEditKwota.Properties.ReadOnly = true;
            this.textEditKwota.Size = new System.Drawing.Size(120, 22);
            this.textEditKwota.TabIndex = 13;
            this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Zaplacono", true));
            this.buttonEdit2.MenuManager = this.barManager1;
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Zapłacono", ToolTip = "Cała kwota zapłacona" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Faktura", ToolTip = "Wystaw fakturę" }});
            this.buttonEdit2.Size = new System.Drawing.Size(200, 22);
            this.buttonEdit2.TabIndex = 14;
            this.buttonEdit2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_Properties_ButtonClick);
            // 
            // simpleButton1: invoice the visit
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 22);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "Fakturuj";
            this.simpleButton1.Click += new System.EventHandler(this.fakturujSimpleButton_Click);
            // 
            // labelEwusStatus, labelControl1, labelControl2, panelControl7 / memoEdit2: kept off the screen
            // 
            this.labelEwusStatus.Name = "labelEwusStatus";
            this.labelEwusStatus.TextChanged += new System.EventHandler(this.labelEwusStatus_TextChanged);
            this.labelControl1.Name = "labelControl1";
            this.labelControl2.Name = "labelControl2";
            this.panelControl7.Controls.Add(this.memoEdit2);
            this.panelControl7.Name = "panelControl7";
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.Name = "memoEdit2";
            #endregion

            #region detaleGridControl / gridViewBadania: the visit's details as cards
            this.detaleGridControl.DataSource = this.visitDetailBindingSource;
            this.detaleGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detaleGridControl.MainView = this.gridViewBadania;
            this.detaleGridControl.MenuManager = this.barManager1;
            this.detaleGridControl.Name = "detaleGridControl";
            this.detaleGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoEdit1,
            this.nettoRepositoryItemCalcEdit1,
            this.uslugaRepositoryItemLookUpEdit,
            this.repositoryItemMRUEdit1,
            this.stringRepositoryItemTextEdit,
            this.iloscRepositoryItemSpinEdit,
            this.numericRepositoryItemTextEdit,
            this.stawkaVatRepositoryItemLookUpEdit,
            this.icd9RepositoryItemLookUpEdit,
            this.wydrukDlaPacjentaRepositoryItemCheckEdit,
            this.priorytetRepositoryItemSpinEdit,
            this.typIdRepositoryItemLookUpEdit,
            this.tekstRepositoryItemMemoEdit,
            this.organRepositoryItemComboBox,
            this.nazwaRepositoryItemComboBox,
            this.stronyOrganuRepositoryItemLookUpEdit,
            this.rozpoznanieRepositoryItemLookUpEdit,
            this.rozpoznanieItemButtonEdit,
            this.przewleklaRepositoryItemCheckEdit,
            this.odRepositoryItemDateEdit,
            this.iloscDniRepositoryItemSpinEdit,
            this.usunZwolnienieRepositoryItemButtonEdit,
            this.repositoryItemButtonEditTeksty,
            this.repositoryItemHyperLinkEditRodzajBadania});
            this.detaleGridControl.TabIndex = 0;
            this.detaleGridControl.Click += new System.EventHandler(this.detaleGridControl_Click);
            // 
            // gridViewBadania
            // 
            this.gridViewBadania.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colId1,
            this.gridColumnAkcje,
            this.colLp1,
            this.colNazwaTypu1,
            this.colTekst1,
            this.colNettoBrutto,
            this.colTypId,
            this.colOpis,
            this.colCena_jednostkowa,
            this.colPriceId,
            this.colNettoBruttoJednostkaMiary,
            this.colNazwa,
            this.colIlosc,
            this.colNettoBruttoNetto,
            this.colNettoBruttoStawkaVat,
            this.colNettoBruttoVat,
            this.colNettoBruttoBrutto,
            this.colProcedura_icd9_kod,
            this.colWydrukDlaPacjenta,
            this.colWywiadTypId,
            this.colWywiadPriorytet,
            this.colNazwaWywiad,
            this.colBadanieOrgan,
            this.colBadanieOrganStrona,
            this.colNazwaBadanie,
            this.colRozpoznanie_icd10_kod,
            this.colRozpoznanie_przewlekla,
            this.colZwolnienie_od,
            this.colZwolnienie_IloscDni,
            this.colZwolnienie_do,
            this.layoutViewColumn1,
            this.colTeksty,
            this.layoutViewColumn2,
            this.layoutViewColumn3});
            this.gridViewBadania.GridControl = this.detaleGridControl;
            this.gridViewBadania.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colId1,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn1_1,
            this.layoutViewField_colNettoBrutto1,
            this.layoutViewField_colNazwa,
            this.layoutViewField_colNettoBruttoVat,
            this.layoutViewField_colProcedura_icd9_kod,
            this.layoutViewField_colWywiadTypId,
            this.layoutViewField_colWywiadPriorytet,
            this.layoutViewField_colNazwaWywiad,
            this.layoutViewField_colBadanieOrgan,
            this.layoutViewField_colBadanieOrganStrona,
            this.layoutViewField_colNazwaBadanie,
            this.layoutViewField_colRozpoznanie_icd10_kod,
            this.layoutViewField_colRozpoznanie_przewlekla,
            this.layoutViewField_colZwolnienie_od,
            this.layoutViewField_colZwolnienie_IloscDni,
            this.layoutViewField_colZwolnienie_do,
            this.usunZwolnienieLayoutViewField_layoutViewColumn,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn2_1,
            this.layoutViewField_layoutViewColumn3});
            this.gridViewBadania.Name = "gridViewBadania";
            this.gridViewBadania.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBadania.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBadania.OptionsView.ShowCardCaption = false;
            this.gridViewBadania.OptionsView.ShowHeaderPanel = false;
            this.gridViewBadania.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.gridViewBadania.TemplateCard = this.layoutViewCard1;
            this.gridViewBadania.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewBadania_CellValueChanging);
            this.gridViewBadania.CustomCardLayout += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomCardLayoutEventHandler(this.gridViewBadania_CustomCardLayout);
            this.gridViewBadania.DoubleClick += new System.EventHandler(this.gridViewBadania_DoubleClick);
            this.gridViewBadania.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBadania_FocusedRowChanged);
            this.gridViewBadania.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewBadania_RowUpdated);
            // 
            // layoutViewCard1: the card, row 1 actions / Lp / kind / text / for the patient / amount, row 2 the service and its price
            // 
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_gridColumnAkcje,
            this.layoutViewField_colLp1,
            this.layoutViewField_colNazwaTypu1,
            this.layoutViewField_colTekst1,
            this.layoutViewField_colWydrukDlaPacjenta,
            this.layoutViewField_colNettoBrutto,
            this.layoutViewField_colPriceId,
            this.layoutViewField_colIlosc,
            this.layoutViewField_colCena_jednostkowa,
            this.layoutViewField_colNettoBruttoNetto,
            this.layoutViewField_colNettoBruttoStawkaVat,
            this.layoutViewField_colNettoBrutto2});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.Text = "Szczegół wizyty";
            // groups of the template card kept for the card's sections
            this.Group1.Name = "Group1";
            this.Group2.Name = "Group2";
            this.Group3.Name = "Group3";
            this.Group4.Name = "Group4";
            this.Group5.Name = "Group5";
            // 
            // gridColumnAkcje: 0 edit, 1 delete, 2 up, 3 down, 4 open the document's file
            // 
            this.gridColumnAkcje.Caption = "Akcje";
            this.gridColumnAkcje.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumnAkcje.LayoutViewField = this.layoutViewField_gridColumnAkcje;
            this.gridColumnAkcje.Name = "gridColumnAkcje";
            this.gridColumnAkcje.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnAkcje.Width = 100;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Edytuj", ToolTip = "Edycja" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { ToolTip = "Usuń" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up) { ToolTip = "W górę" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down) { ToolTip = "W dół" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Otwórz", ToolTip = "Otwórz plik dokumentu", Visible = false }});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.layoutViewField_gridColumnAkcje.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumnAkcje.Name = "layoutViewField_gridColumnAkcje";
            this.layoutViewField_gridColumnAkcje.Size = new System.Drawing.Size(100, 40);
            this.layoutViewField_gridColumnAkcje.TextVisible = false;
            // 
            // colLp1
            // 
            this.colLp1.Caption = "Lp";
            this.colLp1.FieldName = "Lp";
            this.colLp1.LayoutViewField = this.layoutViewField_colLp1;
            this.colLp1.Name = "colLp1";
            this.colLp1.OptionsColumn.AllowEdit = false;
            this.colLp1.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colLp1.Location = new System.Drawing.Point(100, 0);
            this.layoutViewField_colLp1.Name = "layoutViewField_colLp1";
            this.layoutViewField_colLp1.Size = new System.Drawing.Size(50, 40);
            this.layoutViewField_colLp1.TextSize = new System.Drawing.Size(18, 13);
            // 
            // colNazwaTypu1: the kind, a link that opens the detail
            // 
            this.colNazwaTypu1.Caption = "Rodzaj";
            this.colNazwaTypu1.ColumnEdit = this.repositoryItemHyperLinkEditRodzajBadania;
            this.colNazwaTypu1.FieldName = "NazwaTypu";
            this.colNazwaTypu1.LayoutViewField = this.layoutViewField_colNazwaTypu1;
            this.colNazwaTypu1.Name = "colNazwaTypu1";
            this.colNazwaTypu1.OptionsColumn.ReadOnly = true;
            this.repositoryItemHyperLinkEditRodzajBadania.Name = "repositoryItemHyperLinkEditRodzajBadania";
            this.repositoryItemHyperLinkEditRodzajBadania.SingleClick = true;
            this.repositoryItemHyperLinkEditRodzajBadania.Click += new System.EventHandler(this.repositoryItemHyperLinkEditRodzajBadania_Click);
            this.layoutViewField_colNazwaTypu1.Location = new System.Drawing.Point(150, 0);
            this.layoutViewField_colNazwaTypu1.Name = "layoutViewField_colNazwaTypu1";
            this.layoutViewField_colNazwaTypu1.Size = new System.Drawing.Size(130, 40);
            this.layoutViewField_colNazwaTypu1.TextVisible = false;
            // 
            // colTekst1: the detail's text (name, organ, description)
            // 
            this.colTekst1.Caption = "Opis";
            this.colTekst1.ColumnEdit = this.tekstRepositoryItemMemoEdit;
            this.colTekst1.FieldName = "Tekst";
            this.colTekst1.LayoutViewField = this.layoutViewField_colTekst1;
            this.colTekst1.Name = "colTekst1";
            this.colTekst1.OptionsColumn.AllowEdit = false;
            this.colTekst1.OptionsColumn.ReadOnly = true;
            this.tekstRepositoryItemMemoEdit.Name = "tekstRepositoryItemMemoEdit";
            this.tekstRepositoryItemMemoEdit.ReadOnly = true;
            this.layoutViewField_colTekst1.Location = new System.Drawing.Point(280, 0);
            this.layoutViewField_colTekst1.Name = "layoutViewField_colTekst1";
            this.layoutViewField_colTekst1.Size = new System.Drawing.Size(370, 40);
            this.layoutViewField_colTekst1.TextVisible = false;
            // 
            // colWydrukDlaPacjenta
            // 
            this.colWydrukDlaPacjenta.Caption = "Wydruk dla pacjenta";
            this.colWydrukDlaPacjenta.ColumnEdit = this.wydrukDlaPacjentaRepositoryItemCheckEdit;
            this.colWydrukDlaPacjenta.FieldName = "WydrukDlaPacjenta";
            this.colWydrukDlaPacjenta.LayoutViewField = this.layoutViewField_colWydrukDlaPacjenta;
            this.colWydrukDlaPacjenta.Name = "colWydrukDlaPacjenta";
            this.wydrukDlaPacjentaRepositoryItemCheckEdit.Name = "wydrukDlaPacjentaRepositoryItemCheckEdit";
            this.wydrukDlaPacjentaRepositoryItemCheckEdit.ValueChecked = "T";
            this.wydrukDlaPacjentaRepositoryItemCheckEdit.ValueUnchecked = "N";
            this.wydrukDlaPacjentaRepositoryItemCheckEdit.EditValueChanged += new System.EventHandler(this.wydrukDlaPacjentaRepositoryItemCheckEdit_EditValueChanged);
            this.layoutViewField_colWydrukDlaPacjenta.Location = new System.Drawing.Point(650, 0);
            this.layoutViewField_colWydrukDlaPacjenta.Name = "layoutViewField_colWydrukDlaPacjenta";
            this.layoutViewField_colWydrukDlaPacjenta.Size = new System.Drawing.Size(160, 40);
            this.layoutViewField_colWydrukDlaPacjenta.TextSize = new System.Drawing.Size(110, 13);
            // 
            // colNettoBrutto: the amount of the detail
            // 
            this.colNettoBrutto.Caption = "Kwota";
            this.colNettoBrutto.DisplayFormat.FormatString = "n2";
            this.colNettoBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNettoBrutto.FieldName = "NettoBrutto.Brutto";
            this.colNettoBrutto.LayoutViewField = this.layoutViewField_colNettoBrutto;
            this.colNettoBrutto.Name = "colNettoBrutto";
            this.colNettoBrutto.OptionsColumn.AllowEdit = false;
            this.colNettoBrutto.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colNettoBrutto.Location = new System.Drawing.Point(810, 0);
            this.layoutViewField_colNettoBrutto.Name = "layoutViewField_colNettoBrutto";
            this.layoutViewField_colNettoBrutto.Size = new System.Drawing.Size(140, 40);
            this.layoutViewField_colNettoBrutto.TextSize = new System.Drawing.Size(40, 13);
            // 
            // colPriceId: the service (price list entry)
            // 
            this.colPriceId.Caption = "Usługa";
            this.colPriceId.ColumnEdit = this.uslugaRepositoryItemLookUpEdit;
            this.colPriceId.FieldName = "PriceId";
            this.colPriceId.LayoutViewField = this.layoutViewField_colPriceId;
            this.colPriceId.Name = "colPriceId";
            this.uslugaRepositoryItemLookUpEdit.AutoHeight = false;
            this.uslugaRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uslugaRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Usługa")});
            this.uslugaRepositoryItemLookUpEdit.DataSource = this.priceBindingSource;
            this.uslugaRepositoryItemLookUpEdit.DisplayMember = "Nazwa";
            this.uslugaRepositoryItemLookUpEdit.Name = "uslugaRepositoryItemLookUpEdit";
            this.uslugaRepositoryItemLookUpEdit.NullText = "";
            this.uslugaRepositoryItemLookUpEdit.ShowHeader = false;
            this.uslugaRepositoryItemLookUpEdit.ValueMember = "Id";
            this.uslugaRepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.uslugaRepositoryItemLookUpEdit_EditValueChanged);
            this.uslugaRepositoryItemLookUpEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uslugaRepositoryItemLookUpEdit_KeyDown);
            this.layoutViewField_colPriceId.Location = new System.Drawing.Point(0, 40);
            this.layoutViewField_colPriceId.Name = "layoutViewField_colPriceId";
            this.layoutViewField_colPriceId.Size = new System.Drawing.Size(280, 24);
            this.layoutViewField_colPriceId.TextSize = new System.Drawing.Size(40, 13);
            // 
            // colIlosc
            // 
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.ColumnEdit = this.iloscRepositoryItemSpinEdit;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.LayoutViewField = this.layoutViewField_colIlosc;
            this.colIlosc.Name = "colIlosc";
            this.iloscRepositoryItemSpinEdit.AutoHeight = false;
            this.iloscRepositoryItemSpinEdit.Name = "iloscRepositoryItemSpinEdit";
            this.iloscRepositoryItemSpinEdit.EditValueChanged += new System.EventHandler(this.iloscRepositoryItemSpinEdit_EditValueChanged);
            this.layoutViewField_colIlosc.Location = new System.Drawing.Point(280, 40);
            this.layoutViewField_colIlosc.Name = "layoutViewField_colIlosc";
            this.layoutViewField_colIlosc.Size = new System.Drawing.Size(110, 24);
            this.layoutViewField_colIlosc.TextSize = new System.Drawing.Size(30, 13);
            // 
            // colCena_jednostkowa
            // 
            this.colCena_jednostkowa.Caption = "Cena";
            this.colCena_jednostkowa.ColumnEdit = this.nettoRepositoryItemCalcEdit1;
            this.colCena_jednostkowa.FieldName = "Cena_jednostkowa";
            this.colCena_jednostkowa.LayoutViewField = this.layoutViewField_colCena_jednostkowa;
            this.colCena_jednostkowa.Name = "colCena_jednostkowa";
            this.nettoRepositoryItemCalcEdit1.AutoHeight = false;
            this.nettoRepositoryItemCalcEdit1.Name = "nettoRepositoryItemCalcEdit1";
            this.nettoRepositoryItemCalcEdit1.EditValueChanged += new System.EventHandler(this.nettoRepositoryItemCalcEdit1_ValueChanged);
            this.layoutViewField_colCena_jednostkowa.Location = new System.Drawing.Point(390, 40);
            this.layoutViewField_colCena_jednostkowa.Name = "layoutViewField_colCena_jednostkowa";
            this.layoutViewField_colCena_jednostkowa.Size = new System.Drawing.Size(140, 24);
            this.layoutViewField_colCena_jednostkowa.TextSize = new System.Drawing.Size(30, 13);
            // 
            // colNettoBruttoNetto
            // 
            this.colNettoBruttoNetto.Caption = "Netto";
            this.colNettoBruttoNetto.ColumnEdit = this.numericRepositoryItemTextEdit;
            this.colNettoBruttoNetto.DisplayFormat.FormatString = "n2";
            this.colNettoBruttoNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNettoBruttoNetto.FieldName = "NettoBrutto.Netto";
            this.colNettoBruttoNetto.LayoutViewField = this.layoutViewField_colNettoBruttoNetto;
            this.colNettoBruttoNetto.Name = "colNettoBruttoNetto";
            this.colNettoBruttoNetto.OptionsColumn.AllowEdit = false;
            this.colNettoBruttoNetto.OptionsColumn.ReadOnly = true;
            this.numericRepositoryItemTextEdit.AutoHeight = false;
            this.numericRepositoryItemTextEdit.Name = "numericRepositoryItemTextEdit";
            this.layoutViewField_colNettoBruttoNetto.Location = new System.Drawing.Point(530, 40);
            this.layoutViewField_colNettoBruttoNetto.Name = "layoutViewField_colNettoBruttoNetto";
            this.layoutViewField_colNettoBruttoNetto.Size = new System.Drawing.Size(140, 24);
            this.layoutViewField_colNettoBruttoNetto.TextSize = new System.Drawing.Size(35, 13);
            // 
            // colNettoBruttoStawkaVat
            // 
            this.colNettoBruttoStawkaVat.Caption = "VAT";
            this.colNettoBruttoStawkaVat.ColumnEdit = this.stawkaVatRepositoryItemLookUpEdit;
            this.colNettoBruttoStawkaVat.FieldName = "NettoBrutto.Vat_id";
            this.colNettoBruttoStawkaVat.LayoutViewField = this.layoutViewField_colNettoBruttoStawkaVat;
            this.colNettoBruttoStawkaVat.Name = "colNettoBruttoStawkaVat";
            this.stawkaVatRepositoryItemLookUpEdit.AutoHeight = false;
            this.stawkaVatRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stawkaVatRepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Stawka")});
            this.stawkaVatRepositoryItemLookUpEdit.DataSource = this.stawkaVatBindingSource;
            this.stawkaVatRepositoryItemLookUpEdit.DisplayMember = "Kod";
            this.stawkaVatRepositoryItemLookUpEdit.Name = "stawkaVatRepositoryItemLookUpEdit";
            this.stawkaVatRepositoryItemLookUpEdit.NullText = "";
            this.stawkaVatRepositoryItemLookUpEdit.ShowHeader = false;
            this.stawkaVatRepositoryItemLookUpEdit.ValueMember = "Kod";
            this.stawkaVatRepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.stawkaVatRepositoryItemLookUpEdit_EditValueChanged);
            this.layoutViewField_colNettoBruttoStawkaVat.Location = new System.Drawing.Point(670, 40);
            this.layoutViewField_colNettoBruttoStawkaVat.Name = "layoutViewField_colNettoBruttoStawkaVat";
            this.layoutViewField_colNettoBruttoStawkaVat.Size = new System.Drawing.Size(110, 24);
            this.layoutViewField_colNettoBruttoStawkaVat.TextSize = new System.Drawing.Size(25, 13);
            // 
            // colNettoBruttoBrutto
            // 
            this.colNettoBruttoBrutto.Caption = "Brutto";
            this.colNettoBruttoBrutto.ColumnEdit = this.numericRepositoryItemTextEdit;
            this.colNettoBruttoBrutto.DisplayFormat.FormatString = "n2";
            this.colNettoBruttoBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNettoBruttoBrutto.FieldName = "NettoBrutto.Brutto";
            this.colNettoBruttoBrutto.LayoutViewField = this.layoutViewField_colNettoBrutto2;
            this.colNettoBruttoBrutto.Name = "colNettoBruttoBrutto";
            this.colNettoBruttoBrutto.OptionsColumn.AllowEdit = false;
            this.colNettoBruttoBrutto.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colNettoBrutto2.Location = new System.Drawing.Point(780, 40);
            this.layoutViewField_colNettoBrutto2.Name = "layoutViewField_colNettoBrutto2";
            this.layoutViewField_colNettoBrutto2.Size = new System.Drawing.Size(170, 24);
            this.layoutViewField_colNettoBrutto2.TextSize = new System.Drawing.Size(35, 13);
            // 
            // the columns that no card shows (their fields are in HiddenItems); the detail dialog edits them
            // 
            this.colId1.FieldName = "Id";
            this.colId1.LayoutViewField = this.layoutViewField_colId1;
            this.colId1.Name = "colId1";
            this.layoutViewField_colId1.Name = "layoutViewField_colId1";
            this.colTypId.Caption = "Rodzaj";
            this.colTypId.FieldName = "Typ_Id";
            this.colTypId.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.colTypId.Name = "colTypId";
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.colOpis.Caption = "Opis";
            this.colOpis.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOpis.FieldName = "Opis";
            this.colOpis.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.colOpis.Name = "colOpis";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.colNettoBruttoJednostkaMiary.Caption = "J.m.";
            this.colNettoBruttoJednostkaMiary.ColumnEdit = this.repositoryItemMRUEdit1;
            this.colNettoBruttoJednostkaMiary.FieldName = "NettoBrutto.Jednostka_miary";
            this.colNettoBruttoJednostkaMiary.LayoutViewField = this.layoutViewField_colNettoBrutto1;
            this.colNettoBruttoJednostkaMiary.Name = "colNettoBruttoJednostkaMiary";
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            this.layoutViewField_colNettoBrutto1.Name = "layoutViewField_colNettoBrutto1";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.ColumnEdit = this.stringRepositoryItemTextEdit;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.LayoutViewField = this.layoutViewField_colNazwa;
            this.colNazwa.Name = "colNazwa";
            this.stringRepositoryItemTextEdit.Name = "stringRepositoryItemTextEdit";
            this.layoutViewField_colNazwa.Name = "layoutViewField_colNazwa";
            this.colNettoBruttoVat.Caption = "Kwota VAT";
            this.colNettoBruttoVat.FieldName = "NettoBrutto.Vat";
            this.colNettoBruttoVat.LayoutViewField = this.layoutViewField_colNettoBruttoVat;
            this.colNettoBruttoVat.Name = "colNettoBruttoVat";
            this.colNettoBruttoVat.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colNettoBruttoVat.Name = "layoutViewField_colNettoBruttoVat";
            this.colProcedura_icd9_kod.Caption = "ICD-9";
            this.colProcedura_icd9_kod.ColumnEdit = this.icd9RepositoryItemLookUpEdit;
            this.colProcedura_icd9_kod.FieldName = "Procedura_icd9_kod";
            this.colProcedura_icd9_kod.LayoutViewField = this.layoutViewField_colProcedura_icd9_kod;
            this.colProcedura_icd9_kod.Name = "colProcedura_icd9_kod";
            this.icd9RepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "ICD-9", ToolTip = "Słownik ICD-9" }});
            this.icd9RepositoryItemLookUpEdit.DataSource = this.kodNazwaBindingSource;
            this.icd9RepositoryItemLookUpEdit.DisplayMember = "Kod";
            this.icd9RepositoryItemLookUpEdit.Name = "icd9RepositoryItemLookUpEdit";
            this.icd9RepositoryItemLookUpEdit.NullText = "";
            this.icd9RepositoryItemLookUpEdit.ValueMember = "Kod";
            this.icd9RepositoryItemLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.icd9RepositoryItemLookUpEdit_ButtonClick);
            this.icd9RepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.icd9RepositoryItemLookUpEdit_Modified);
            this.layoutViewField_colProcedura_icd9_kod.Name = "layoutViewField_colProcedura_icd9_kod";
            this.colWywiadTypId.Caption = "Rodzaj wywiadu";
            this.colWywiadTypId.ColumnEdit = this.typIdRepositoryItemLookUpEdit;
            this.colWywiadTypId.FieldName = "WywiadTypId";
            this.colWywiadTypId.LayoutViewField = this.layoutViewField_colWywiadTypId;
            this.colWywiadTypId.Name = "colWywiadTypId";
            this.typIdRepositoryItemLookUpEdit.DataSource = this.idNazwaBindingSource;
            this.typIdRepositoryItemLookUpEdit.DisplayMember = "Nazwa";
            this.typIdRepositoryItemLookUpEdit.Name = "typIdRepositoryItemLookUpEdit";
            this.typIdRepositoryItemLookUpEdit.NullText = "";
            this.typIdRepositoryItemLookUpEdit.ValueMember = "Id";
            this.typIdRepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.stanZdrowiaRepositoryItemGridLookUpEdit_EditValueChanged);
            this.layoutViewField_colWywiadTypId.Name = "layoutViewField_colWywiadTypId";
            this.colWywiadPriorytet.Caption = "Priorytet";
            this.colWywiadPriorytet.ColumnEdit = this.priorytetRepositoryItemSpinEdit;
            this.colWywiadPriorytet.FieldName = "WywiadPriorytet";
            this.colWywiadPriorytet.LayoutViewField = this.layoutViewField_colWywiadPriorytet;
            this.colWywiadPriorytet.Name = "colWywiadPriorytet";
            this.priorytetRepositoryItemSpinEdit.Name = "priorytetRepositoryItemSpinEdit";
            this.layoutViewField_colWywiadPriorytet.Name = "layoutViewField_colWywiadPriorytet";
            this.colNazwaWywiad.Caption = "Nazwa";
            this.colNazwaWywiad.FieldName = "Nazwa";
            this.colNazwaWywiad.LayoutViewField = this.layoutViewField_colNazwaWywiad;
            this.colNazwaWywiad.Name = "colNazwaWywiad";
            this.layoutViewField_colNazwaWywiad.Name = "layoutViewField_colNazwaWywiad";
            this.colBadanieOrgan.Caption = "Organ";
            this.colBadanieOrgan.ColumnEdit = this.organRepositoryItemComboBox;
            this.colBadanieOrgan.FieldName = "BadanieOrgan";
            this.colBadanieOrgan.LayoutViewField = this.layoutViewField_colBadanieOrgan;
            this.colBadanieOrgan.Name = "colBadanieOrgan";
            this.organRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) { ToolTip = "Dodaj tekst do słownika" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { ToolTip = "Usuń tekst ze słownika" }});
            this.organRepositoryItemComboBox.Name = "organRepositoryItemComboBox";
            this.organRepositoryItemComboBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.organRepositoryItemComboBox_ButtonClick);
            this.organRepositoryItemComboBox.EditValueChanged += new System.EventHandler(this.organRepositoryItemComboBox_EditValueChanged);
            this.layoutViewField_colBadanieOrgan.Name = "layoutViewField_colBadanieOrgan";
            this.colBadanieOrganStrona.Caption = "Strona";
            this.colBadanieOrganStrona.ColumnEdit = this.stronyOrganuRepositoryItemLookUpEdit;
            this.colBadanieOrganStrona.FieldName = "BadanieOrganStrona";
            this.colBadanieOrganStrona.LayoutViewField = this.layoutViewField_colBadanieOrganStrona;
            this.colBadanieOrganStrona.Name = "colBadanieOrganStrona";
            this.stronyOrganuRepositoryItemLookUpEdit.DataSource = this.stronaOrganuBindingSource;
            this.stronyOrganuRepositoryItemLookUpEdit.DisplayMember = "Nazwa";
            this.stronyOrganuRepositoryItemLookUpEdit.Name = "stronyOrganuRepositoryItemLookUpEdit";
            this.stronyOrganuRepositoryItemLookUpEdit.NullText = "";
            this.stronyOrganuRepositoryItemLookUpEdit.ValueMember = "Kod";
            this.stronyOrganuRepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.stronyOrganuRepositoryItemLookUpEdit_EditValueChanged);
            this.layoutViewField_colBadanieOrganStrona.Name = "layoutViewField_colBadanieOrganStrona";
            this.colNazwaBadanie.Caption = "Nazwa";
            this.colNazwaBadanie.ColumnEdit = this.nazwaRepositoryItemComboBox;
            this.colNazwaBadanie.FieldName = "Nazwa";
            this.colNazwaBadanie.LayoutViewField = this.layoutViewField_colNazwaBadanie;
            this.colNazwaBadanie.Name = "colNazwaBadanie";
            this.nazwaRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) { ToolTip = "Dodaj tekst do słownika" },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { ToolTip = "Usuń tekst ze słownika" }});
            this.nazwaRepositoryItemComboBox.Name = "nazwaRepositoryItemComboBox";
            this.nazwaRepositoryItemComboBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.nazwaRepositoryItemComboBox_ButtonClick);
            this.nazwaRepositoryItemComboBox.EditValueChanged += new System.EventHandler(this.nazwaRepositoryItemComboBox_EditValueChanged);
            this.layoutViewField_colNazwaBadanie.Name = "layoutViewField_colNazwaBadanie";
            this.colRozpoznanie_icd10_kod.Caption = "ICD-10";
            this.colRozpoznanie_icd10_kod.ColumnEdit = this.rozpoznanieRepositoryItemLookUpEdit;
            this.colRozpoznanie_icd10_kod.FieldName = "Rozpoznanie_icd10_kod";
            this.colRozpoznanie_icd10_kod.LayoutViewField = this.layoutViewField_colRozpoznanie_icd10_kod;
            this.colRozpoznanie_icd10_kod.Name = "colRozpoznanie_icd10_kod";
            this.rozpoznanieRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "ICD-10", ToolTip = "Słownik ICD-10" }});
            this.rozpoznanieRepositoryItemLookUpEdit.DataSource = this.rozpoznanieBindingSource;
            this.rozpoznanieRepositoryItemLookUpEdit.DisplayMember = "Kod";
            this.rozpoznanieRepositoryItemLookUpEdit.Name = "rozpoznanieRepositoryItemLookUpEdit";
            this.rozpoznanieRepositoryItemLookUpEdit.NullText = "";
            this.rozpoznanieRepositoryItemLookUpEdit.ValueMember = "Kod";
            this.rozpoznanieRepositoryItemLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rozpoznanieRepositoryItemLookUpEdit_ButtonClick);
            this.rozpoznanieRepositoryItemLookUpEdit.EditValueChanged += new System.EventHandler(this.rozpoznanieRepositoryItemLookUpEdit_EditValueChanged);
            this.layoutViewField_colRozpoznanie_icd10_kod.Name = "layoutViewField_colRozpoznanie_icd10_kod";
            this.rozpoznanieItemButtonEdit.Name = "rozpoznanieItemButtonEdit";
            this.colRozpoznanie_przewlekla.Caption = "Przewlekła";
            this.colRozpoznanie_przewlekla.ColumnEdit = this.przewleklaRepositoryItemCheckEdit;
            this.colRozpoznanie_przewlekla.FieldName = "Rozpoznanie_przewlekla";
            this.colRozpoznanie_przewlekla.LayoutViewField = this.layoutViewField_colRozpoznanie_przewlekla;
            this.colRozpoznanie_przewlekla.Name = "colRozpoznanie_przewlekla";
            this.przewleklaRepositoryItemCheckEdit.Name = "przewleklaRepositoryItemCheckEdit";
            this.przewleklaRepositoryItemCheckEdit.ValueChecked = "T";
            this.przewleklaRepositoryItemCheckEdit.ValueUnchecked = "N";
            this.przewleklaRepositoryItemCheckEdit.EditValueChanged += new System.EventHandler(this.przewleklaRepositoryItemCheckEdit_EditValueChanged);
            this.layoutViewField_colRozpoznanie_przewlekla.Name = "layoutViewField_colRozpoznanie_przewlekla";
            this.colZwolnienie_od.Caption = "Zwolnienie od";
            this.colZwolnienie_od.ColumnEdit = this.odRepositoryItemDateEdit;
            this.colZwolnienie_od.FieldName = "Zwolnienie_od";
            this.colZwolnienie_od.LayoutViewField = this.layoutViewField_colZwolnienie_od;
            this.colZwolnienie_od.Name = "colZwolnienie_od";
            this.odRepositoryItemDateEdit.Name = "odRepositoryItemDateEdit";
            this.odRepositoryItemDateEdit.EditValueChanged += new System.EventHandler(this.odRepositoryItemDateEdit_EditValueChanged);
            this.layoutViewField_colZwolnienie_od.Name = "layoutViewField_colZwolnienie_od";
            this.colZwolnienie_IloscDni.Caption = "Dni";
            this.colZwolnienie_IloscDni.ColumnEdit = this.iloscDniRepositoryItemSpinEdit;
            this.colZwolnienie_IloscDni.FieldName = "Zwolnienie_IloscDni";
            this.colZwolnienie_IloscDni.LayoutViewField = this.layoutViewField_colZwolnienie_IloscDni;
            this.colZwolnienie_IloscDni.Name = "colZwolnienie_IloscDni";
            this.iloscDniRepositoryItemSpinEdit.Name = "iloscDniRepositoryItemSpinEdit";
            this.iloscDniRepositoryItemSpinEdit.EditValueChanged += new System.EventHandler(this.iloscDniRepositoryItemSpinEdit_EditValueChanged);
            this.layoutViewField_colZwolnienie_IloscDni.Name = "layoutViewField_colZwolnienie_IloscDni";
            this.colZwolnienie_do.Caption = "Zwolnienie do";
            this.colZwolnienie_do.ColumnEdit = this.odRepositoryItemDateEdit;
            this.colZwolnienie_do.FieldName = "Zwolnienie_do";
            this.colZwolnienie_do.LayoutViewField = this.layoutViewField_colZwolnienie_do;
            this.colZwolnienie_do.Name = "colZwolnienie_do";
            this.layoutViewField_colZwolnienie_do.Name = "layoutViewField_colZwolnienie_do";
            this.layoutViewColumn1.Caption = "Usuń daty zwolnienia";
            this.layoutViewColumn1.ColumnEdit = this.usunZwolnienieRepositoryItemButtonEdit;
            this.layoutViewColumn1.LayoutViewField = this.usunZwolnienieLayoutViewField_layoutViewColumn;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.usunZwolnienieRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { ToolTip = "Usuń daty zwolnienia" }});
            this.usunZwolnienieRepositoryItemButtonEdit.Name = "usunZwolnienieRepositoryItemButtonEdit";
            this.usunZwolnienieRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.usunZwolnienieRepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.usunZwolnienieRepositoryItemButtonEdit_ButtonClick);
            this.usunZwolnienieLayoutViewField_layoutViewColumn.Name = "usunZwolnienieLayoutViewField_layoutViewColumn";
            this.colTeksty.Caption = "Teksty";
            this.colTeksty.ColumnEdit = this.repositoryItemButtonEditTeksty;
            this.colTeksty.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.colTeksty.Name = "colTeksty";
            this.repositoryItemButtonEditTeksty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Teksty", ToolTip = "Dopisz tekst ze słownika do opisu" }});
            this.repositoryItemButtonEditTeksty.Name = "repositoryItemButtonEditTeksty";
            this.repositoryItemButtonEditTeksty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditTeksty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditTeksty_ButtonClick);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            #endregion

            #region The attached files of the details (gridControl3 / gridView2 on panelControl6, filled by pobierzPlikiDetali), kept off the screen
            this.panelControl6.Controls.Add(this.gridControl3);
            this.panelControl6.Name = "panelControl6";
            this.gridControl3.DataSource = this.visitDetailsFileBindingSource;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView2;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gridView2.GridControl = this.gridControl3;
            this.gridView2.Name = "gridView2";
            this.gridColumn9.Caption = "Lp";
            this.gridColumn9.FieldName = "Lp";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn10.Caption = "Plik";
            this.gridColumn10.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn10.FieldName = "FileToStore.Nazwa";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn13.Name = "gridColumn13";
            #endregion

            #region xtraTabControl1: Badania / Formularze / Dokumenty share detaleGridControl; Komentarze holds the visit's comments
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(760, 350);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.badaniaXtraTabPage,
            this.formularzeXtraTabPage,
            this.dokumntyXtraTabPage,
            this.komentarzeXtraTabPage});
            this.badaniaXtraTabPage.Controls.Add(this.detaleGridControl);
            this.badaniaXtraTabPage.Name = "badaniaXtraTabPage";
            this.badaniaXtraTabPage.Text = "Badania";
            this.formularzeXtraTabPage.Name = "formularzeXtraTabPage";
            this.formularzeXtraTabPage.Text = "Formularze";
            this.dokumntyXtraTabPage.Name = "dokumntyXtraTabPage";
            this.dokumntyXtraTabPage.Text = "Dokumenty";
            this.komentarzeXtraTabPage.Controls.Add(this.memoEdit1);
            this.komentarzeXtraTabPage.Name = "komentarzeXtraTabPage";
            this.komentarzeXtraTabPage.Text = "Komentarze";
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ViewBindingSource, "Komentarze", true));
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Name = "memoEdit1";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            #endregion

            #region dataLayoutControl1: the header over the tabs
            this.dataLayoutControl1.Controls.Add(this.pacjentSearchLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.numerButtonEdit);
            this.dataLayoutControl1.Controls.Add(this.dateEdit1);
            this.dataLayoutControl1.Controls.Add(this.spinEdit1);
            this.dataLayoutControl1.Controls.Add(this.dateEdit2);
            this.dataLayoutControl1.Controls.Add(this.lookUpStatus);
            this.dataLayoutControl1.Controls.Add(this.lookUpEditGabinet);
            this.dataLayoutControl1.Controls.Add(this.lookUpEditTryb);
            this.dataLayoutControl1.Controls.Add(this.checkEditDomowa);
            this.dataLayoutControl1.Controls.Add(this.memoExEditDomAdres);
            this.dataLayoutControl1.Controls.Add(this.checkEditWczesniejsza);
            this.dataLayoutControl1.Controls.Add(this.swiadczeniodawcaButtonEdit);
            this.dataLayoutControl1.Controls.Add(this.memoExEditUwagi);
            this.dataLayoutControl1.Controls.Add(this.textEditKwota);
            this.dataLayoutControl1.Controls.Add(this.buttonEdit2);
            this.dataLayoutControl1.Controls.Add(this.simpleButton1);
            this.dataLayoutControl1.Controls.Add(this.xtraTabControl1);
            this.dataLayoutControl1.DataSource = this.ViewBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlGroup3,
            this.layoutControlGroup5});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(804, 604);
            this.dataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1 (root): header rows, the two collapsible groups, the tabs
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroupProperties,
            this.layoutControlGroupPayments,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(804, 604);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2: patient / number, date / minutes / end / status, office / admission mode
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.nrWizytyLayoutControlItem,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 78);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem1.Control = this.pacjentSearchLookUpEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(560, 26);
            this.layoutControlItem1.Text = "Pacjent:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(95, 13);
            this.nrWizytyLayoutControlItem.Control = this.numerButtonEdit;
            this.nrWizytyLayoutControlItem.Location = new System.Drawing.Point(560, 0);
            this.nrWizytyLayoutControlItem.Name = "nrWizytyLayoutControlItem";
            this.nrWizytyLayoutControlItem.Size = new System.Drawing.Size(240, 26);
            this.nrWizytyLayoutControlItem.Text = "Nr wizyty:";
            this.nrWizytyLayoutControlItem.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem2.Control = this.dateEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem2.Text = "Data i godzina:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem3.Control = this.spinEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem3.Text = "Minut:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(40, 13);
            this.layoutControlItem4.Control = this.dateEdit2;
            this.layoutControlItem4.Location = new System.Drawing.Point(440, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem4.Text = "Do:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem6.Control = this.lookUpStatus;
            this.layoutControlItem6.Location = new System.Drawing.Point(580, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem6.Text = "Status:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem5.Control = this.lookUpEditGabinet;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(440, 26);
            this.layoutControlItem5.Text = "Gabinet:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(95, 13);
            this.layoutControlItem7.Control = this.lookUpEditTryb;
            this.layoutControlItem7.Location = new System.Drawing.Point(440, 52);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(360, 26);
            this.layoutControlItem7.Text = "Tryb przyjęcia:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlGroupProperties: home visit and its address, earlier visit, payer, remarks
            // 
            this.layoutControlGroupProperties.ExpandButtonVisible = true;
            this.layoutControlGroupProperties.Expanded = false;
            this.layoutControlGroupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem11});
            this.layoutControlGroupProperties.Location = new System.Drawing.Point(0, 78);
            this.layoutControlGroupProperties.Name = "layoutControlGroupProperties";
            this.layoutControlGroupProperties.Size = new System.Drawing.Size(800, 108);
            this.layoutControlGroupProperties.Text = "Szczegóły wizyty";
            this.layoutControlItem8.Control = this.checkEditDomowa;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(160, 26);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem9.Control = this.memoExEditDomAdres;
            this.layoutControlItem9.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(630, 26);
            this.layoutControlItem9.Text = "Adres:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem10.Control = this.checkEditWczesniejsza;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(160, 26);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem12.Control = this.swiadczeniodawcaButtonEdit;
            this.layoutControlItem12.Location = new System.Drawing.Point(160, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(630, 26);
            this.layoutControlItem12.Text = "Płatnik:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem11.Control = this.memoExEditUwagi;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(790, 26);
            this.layoutControlItem11.Text = "Uwagi:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlGroupPayments: amount, paid, invoice
            // 
            this.layoutControlGroupPayments.ExpandButtonVisible = true;
            this.layoutControlGroupPayments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroupPayments.Location = new System.Drawing.Point(0, 186);
            this.layoutControlGroupPayments.Name = "layoutControlGroupPayments";
            this.layoutControlGroupPayments.Size = new System.Drawing.Size(800, 56);
            this.layoutControlGroupPayments.Text = "Płatności";
            this.layoutControlItem13.Control = this.textEditKwota;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem13.Text = "Kwota:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem14.Control = this.buttonEdit2;
            this.layoutControlItem14.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem14.Text = "Zapłacono:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem15.Control = this.simpleButton1;
            this.layoutControlItem15.Location = new System.Drawing.Point(650, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem22: the tabs
            // 
            this.layoutControlItem22.Control = this.xtraTabControl1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(800, 358);
            this.layoutControlItem22.TextVisible = false;
            // items without a place on this screen
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            #endregion

            #region officeNavigationBar1: add a detail or a document; resting on an item peeks at the visit's entries of that kind
            this.navigationBarItemUsluga.Name = "navigationBarItemUsluga";
            this.navigationBarItemUsluga.Text = "Usługa";
            this.navigationBarItemWywiad.Name = "navigationBarItemWywiad";
            this.navigationBarItemWywiad.Text = "Wywiad";
            this.navigationBarItemBadanie.Name = "navigationBarItemBadanie";
            this.navigationBarItemBadanie.Text = "Badanie";
            this.navigationBarItemRozpoznanie.Name = "navigationBarItemRozpoznanie";
            this.navigationBarItemRozpoznanie.Text = "Rozpoznanie";
            this.navigationBarItemZalecenie.Name = "navigationBarItemZalecenie";
            this.navigationBarItemZalecenie.Text = "Zalecenie";
            this.navigationBarItemRecepta.Name = "navigationBarItemRecepta";
            this.navigationBarItemRecepta.Text = "Recepta";
            this.navigationBarItemSkierowanie.Name = "navigationBarItemSkierowanie";
            this.navigationBarItemSkierowanie.Text = "Skierowanie";
            this.navigationBarItemZwolnienie.Name = "navigationBarItemZwolnienie";
            this.navigationBarItemZwolnienie.Text = "Zwolnienie";
            this.navigationBarItemSkan.Name = "navigationBarItemSkan";
            this.navigationBarItemSkan.Text = "Skan";
            this.navigationBarItemDokument.Name = "navigationBarItemDokument";
            this.navigationBarItemDokument.Text = "Dokument";
            this.navigationBarItemDokSzablon.Name = "navigationBarItemDokSzablon";
            this.navigationBarItemDokSzablon.Text = "Dokument z szablonu";
            this.navigationBarItemDokNaPodstawie.Name = "navigationBarItemDokNaPodstawie";
            this.navigationBarItemDokNaPodstawie.Text = "Dokument na podstawie innego";
            this.officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] {
            this.navigationBarItemUsluga,
            this.navigationBarItemWywiad,
            this.navigationBarItemBadanie,
            this.navigationBarItemRozpoznanie,
            this.navigationBarItemZalecenie,
            this.navigationBarItemRecepta,
            this.navigationBarItemSkierowanie,
            this.navigationBarItemZwolnienie,
            this.navigationBarItemSkan,
            this.navigationBarItemDokument,
            this.navigationBarItemDokSzablon,
            this.navigationBarItemDokNaPodstawie});
            this.officeNavigationBar1.Name = "officeNavigationBar1";
            this.officeNavigationBar1.Size = new System.Drawing.Size(804, 36);
            this.officeNavigationBar1.TabIndex = 1;
            this.officeNavigationBar1.ItemClick += new DevExpress.XtraBars.Navigation.NavigationBarItemClickEventHandler(this.officeNavigationBar1_ItemClick);
            this.officeNavigationBar1.QueryPeekFormContent += new DevExpress.XtraBars.Navigation.QueryPeekFormContentEventHandler(this.officeNavigationBar1_QueryPeekFormContent);
            this.officeNavigationBar1.Click += new System.EventHandler(this.officeNavigationBar1_Click);
            #endregion

            #region The view: GridPanel holds the header/tabs and the navigation bar; the toolbar and the history panel are docked on the view
            this.GridPanel.Controls.Add(this.dataLayoutControl1);
            this.GridPanel.Controls.Add(this.officeNavigationBar1);
            this.GridPanel.Size = new System.Drawing.Size(804, 640);
            this.Layout.Controls.SetChildIndex(this.GridPanel, 0);

            this.ViewBindingSource.CurrentItemChanged += new System.EventHandler(this.visitBindingSource_CurrentItemChanged);
            this.visitDetailBindingSource.CurrentChanged += new System.EventHandler(this.visitDetailBindingSource_CurrentChanged);
            this.visitDetailBindingSource.CurrentItemChanged += new System.EventHandler(this.visitDetailBindingSource_CurrentItemChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "VisitView";
            this.Size = new System.Drawing.Size(1100, 720);
            this.Load += new System.EventHandler(this.VisitView_Load);
            this.Leave += new System.EventHandler(this.VisitView_Leave);
            #endregion

            ((System.ComponentModel.ISupportInitialize)(this.detaleGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
