namespace OBDAVIA.Surgery
{
    partial class GoogleLikeMenu
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DefaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.modulWizytyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulPacjenciBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.modulFakturyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulSkierowaniaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulReceptyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulZwolnieniaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulBadaniaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulPlikiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.modulRaportyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.uslugiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.instytucjeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.gabinetyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.uzytkownicyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.zestawyDanychBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.parametryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.zmianaHaslaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCinfigurationWizard = new DevExpress.XtraBars.BarButtonItem();
            this.wykonajKopieZapasowaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.odtworzKopieZapasowaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.nowaLicencjaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.sprawdzAktualizacjeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.oProgramieBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pomocBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.nowyPacjentBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.nowaReceptaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.noweSkierowanieBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.noweZwolnienieBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.nowaFakturaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.updateAvaillableBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemFilterExtended = new DevExpress.XtraBars.BarCheckItem();
            this.userNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemDB = new DevExpress.XtraBars.BarStaticItem();
            this.itemSizeBarStatic = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.moduleChoosingPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.newPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.dictionariesPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.toolsPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.settingsPopupMenu = new DevExpress.XtraBars.PopupMenu();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.planningNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.pastNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.wgWyboruNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.schedulerNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.patientsNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.wizytyPlanowaneDzisiejszeItem = new DevExpress.XtraNavBar.NavBarItem();
            this.wizytyPlanowaneBiezacyTydzienItem = new DevExpress.XtraNavBar.NavBarItem();
            this.wizytyPlanowaneBiezacyMiesiacItem = new DevExpress.XtraNavBar.NavBarItem();
            this.wizytyPlanowaneWszystkieItem = new DevExpress.XtraNavBar.NavBarItem();
            this.todayPastVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.thisWeekVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.lastWeekVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.thisMonthVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.lastMonthVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.weekToDateVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.lastYearVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.allPastVisitsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.oneDayNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.fiveDayNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.weekNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.monthNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.pacjenciAktywniNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.pacjenciNieaktwyniNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.pacjenciVipNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.pacjenciWszyscyNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.filterSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.navbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.navbarImageListLarge = new System.Windows.Forms.ImageList(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wyborModuluDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.newDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.toolsDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.dropDownButton3 = new DevExpress.XtraEditors.DropDownButton();
            this.searchTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.dodatkowyWarunekLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.advertPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.refreshSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.printSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.finishSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ewusSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dodatkowyWarunekLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.refreshLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cancelLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.viewTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.sampleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dodatkowyFiltrClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleChoosingPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dictionariesPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodatkowyWarunekLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advertPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodatkowyWarunekLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodatkowyFiltrClassBindingSource)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.advertPanelControl.SuspendLayout();
            this.viewTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.modulWizytyBarButtonItem,
            this.modulPacjenciBarButtonItem,
            this.barButtonItem3,
            this.modulFakturyBarButtonItem,
            this.modulSkierowaniaBarButtonItem,
            this.modulReceptyBarButtonItem,
            this.modulZwolnieniaBarButtonItem,
            this.modulBadaniaBarButtonItem,
            this.modulPlikiBarButtonItem,
            this.modulRaportyBarButtonItem,
            this.uslugiBarButtonItem,
            this.instytucjeBarButtonItem,
            this.gabinetyBarButtonItem,
            this.uzytkownicyBarButtonItem,
            this.zestawyDanychBarButtonItem,
            this.parametryBarButtonItem,
            this.zmianaHaslaBarButtonItem,
            this.barButtonItemDefault,
            this.barButtonItemCinfigurationWizard,
            this.wykonajKopieZapasowaBarButtonItem,
            this.odtworzKopieZapasowaBarButtonItem,
            this.nowaLicencjaBarButtonItem,
            this.sprawdzAktualizacjeBarButtonItem,
            this.oProgramieBarButtonItem,
            this.pomocBarButtonItem,
            this.exportBarButtonItem,
            this.barButtonItemImport,
            this.nowyPacjentBarButtonItem,
            this.nowaReceptaBarButtonItem,
            this.noweSkierowanieBarButtonItem,
            this.noweZwolnienieBarButtonItem,
            this.nowaFakturaBarButtonItem,
            this.updateAvaillableBarButtonItem,
            this.barButtonItem1,
            this.barCheckItemFilterExtended,
            this.userNameBarStaticItem,
            this.barStaticItemDB,
            this.itemSizeBarStatic,
            this.barEditItemProgress});
            this.barManager1.MaxItemId = 39;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.userNameBarStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemDB, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSizeBarStatic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemProgress, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.updateAvaillableBarButtonItem, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Pasek stanu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1200, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 736);
            this.barDockControlBottom.Size = new System.Drawing.Size(1200, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 736);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1200, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 736);
            // 
            // modulWizytyBarButtonItem
            // 
            this.modulWizytyBarButtonItem.Caption = "Wizyty";
            this.modulWizytyBarButtonItem.Id = 0;
            this.modulWizytyBarButtonItem.Name = "modulWizytyBarButtonItem";
            // 
            // modulPacjenciBarButtonItem
            // 
            this.modulPacjenciBarButtonItem.Caption = "Pacjenci";
            this.modulPacjenciBarButtonItem.Id = 1;
            this.modulPacjenciBarButtonItem.Name = "modulPacjenciBarButtonItem";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Terminarz";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // modulFakturyBarButtonItem
            // 
            this.modulFakturyBarButtonItem.Caption = "Faktury";
            this.modulFakturyBarButtonItem.Id = 3;
            this.modulFakturyBarButtonItem.Name = "modulFakturyBarButtonItem";
            // 
            // modulSkierowaniaBarButtonItem
            // 
            this.modulSkierowaniaBarButtonItem.Caption = "Skierowania";
            this.modulSkierowaniaBarButtonItem.Id = 4;
            this.modulSkierowaniaBarButtonItem.Name = "modulSkierowaniaBarButtonItem";
            // 
            // modulReceptyBarButtonItem
            // 
            this.modulReceptyBarButtonItem.Caption = "Recepty";
            this.modulReceptyBarButtonItem.Id = 5;
            this.modulReceptyBarButtonItem.Name = "modulReceptyBarButtonItem";
            // 
            // modulZwolnieniaBarButtonItem
            // 
            this.modulZwolnieniaBarButtonItem.Caption = "Zwolnienia lekarskie";
            this.modulZwolnieniaBarButtonItem.Id = 6;
            this.modulZwolnieniaBarButtonItem.Name = "modulZwolnieniaBarButtonItem";
            // 
            // modulBadaniaBarButtonItem
            // 
            this.modulBadaniaBarButtonItem.Caption = "Badania";
            this.modulBadaniaBarButtonItem.Id = 7;
            this.modulBadaniaBarButtonItem.Name = "modulBadaniaBarButtonItem";
            // 
            // modulPlikiBarButtonItem
            // 
            this.modulPlikiBarButtonItem.Caption = "Pliki i dokumenty";
            this.modulPlikiBarButtonItem.Id = 8;
            this.modulPlikiBarButtonItem.Name = "modulPlikiBarButtonItem";
            // 
            // modulRaportyBarButtonItem
            // 
            this.modulRaportyBarButtonItem.Caption = "Raporty";
            this.modulRaportyBarButtonItem.Id = 9;
            this.modulRaportyBarButtonItem.Name = "modulRaportyBarButtonItem";
            // 
            // uslugiBarButtonItem
            // 
            this.uslugiBarButtonItem.Caption = "Usługi (cennik)";
            this.uslugiBarButtonItem.Id = 10;
            this.uslugiBarButtonItem.Name = "uslugiBarButtonItem";
            // 
            // instytucjeBarButtonItem
            // 
            this.instytucjeBarButtonItem.Caption = "Instytucje";
            this.instytucjeBarButtonItem.Id = 11;
            this.instytucjeBarButtonItem.Name = "instytucjeBarButtonItem";
            // 
            // gabinetyBarButtonItem
            // 
            this.gabinetyBarButtonItem.Caption = "Gabinety";
            this.gabinetyBarButtonItem.Id = 12;
            this.gabinetyBarButtonItem.Name = "gabinetyBarButtonItem";
            // 
            // uzytkownicyBarButtonItem
            // 
            this.uzytkownicyBarButtonItem.Caption = "Użytkownicy";
            this.uzytkownicyBarButtonItem.Id = 13;
            this.uzytkownicyBarButtonItem.Name = "uzytkownicyBarButtonItem";
            // 
            // zestawyDanychBarButtonItem
            // 
            this.zestawyDanychBarButtonItem.Caption = "Zestawy danych";
            this.zestawyDanychBarButtonItem.Id = 14;
            this.zestawyDanychBarButtonItem.Name = "zestawyDanychBarButtonItem";
            // 
            // parametryBarButtonItem
            // 
            this.parametryBarButtonItem.Caption = "Parametry programu";
            this.parametryBarButtonItem.Id = 15;
            this.parametryBarButtonItem.Name = "parametryBarButtonItem";
            // 
            // zmianaHaslaBarButtonItem
            // 
            this.zmianaHaslaBarButtonItem.Caption = "Zmiana hasła";
            this.zmianaHaslaBarButtonItem.Id = 16;
            this.zmianaHaslaBarButtonItem.Name = "zmianaHaslaBarButtonItem";
            // 
            // barButtonItemDefault
            // 
            this.barButtonItemDefault.Caption = "Ustaw bieżący widok jako domyślny";
            this.barButtonItemDefault.Id = 17;
            this.barButtonItemDefault.Name = "barButtonItemDefault";
            this.barButtonItemDefault.Enabled = false;
            // 
            // barButtonItemCinfigurationWizard
            // 
            this.barButtonItemCinfigurationWizard.Caption = "Kreator konfiguracji";
            this.barButtonItemCinfigurationWizard.Id = 18;
            this.barButtonItemCinfigurationWizard.Name = "barButtonItemCinfigurationWizard";
            // 
            // wykonajKopieZapasowaBarButtonItem
            // 
            this.wykonajKopieZapasowaBarButtonItem.Caption = "Wykonaj kopię zapasową";
            this.wykonajKopieZapasowaBarButtonItem.Id = 19;
            this.wykonajKopieZapasowaBarButtonItem.Name = "wykonajKopieZapasowaBarButtonItem";
            // 
            // odtworzKopieZapasowaBarButtonItem
            // 
            this.odtworzKopieZapasowaBarButtonItem.Caption = "Odtwórz kopię zapasową";
            this.odtworzKopieZapasowaBarButtonItem.Id = 20;
            this.odtworzKopieZapasowaBarButtonItem.Name = "odtworzKopieZapasowaBarButtonItem";
            // 
            // nowaLicencjaBarButtonItem
            // 
            this.nowaLicencjaBarButtonItem.Caption = "Wczytaj nową licencję";
            this.nowaLicencjaBarButtonItem.Id = 21;
            this.nowaLicencjaBarButtonItem.Name = "nowaLicencjaBarButtonItem";
            // 
            // sprawdzAktualizacjeBarButtonItem
            // 
            this.sprawdzAktualizacjeBarButtonItem.Caption = "Sprawdź aktualizacje";
            this.sprawdzAktualizacjeBarButtonItem.Id = 22;
            this.sprawdzAktualizacjeBarButtonItem.Name = "sprawdzAktualizacjeBarButtonItem";
            // 
            // oProgramieBarButtonItem
            // 
            this.oProgramieBarButtonItem.Caption = "O programie";
            this.oProgramieBarButtonItem.Id = 23;
            this.oProgramieBarButtonItem.Name = "oProgramieBarButtonItem";
            // 
            // pomocBarButtonItem
            // 
            this.pomocBarButtonItem.Caption = "Pomoc";
            this.pomocBarButtonItem.Id = 24;
            this.pomocBarButtonItem.Name = "pomocBarButtonItem";
            // 
            // exportBarButtonItem
            // 
            this.exportBarButtonItem.Caption = "Eksport pakietu danych";
            this.exportBarButtonItem.Id = 25;
            this.exportBarButtonItem.Name = "exportBarButtonItem";
            // 
            // barButtonItemImport
            // 
            this.barButtonItemImport.Caption = "Import pakietu danych";
            this.barButtonItemImport.Id = 26;
            this.barButtonItemImport.Name = "barButtonItemImport";
            // 
            // nowyPacjentBarButtonItem
            // 
            this.nowyPacjentBarButtonItem.Caption = "Nowy pacjent";
            this.nowyPacjentBarButtonItem.Id = 27;
            this.nowyPacjentBarButtonItem.Name = "nowyPacjentBarButtonItem";
            // 
            // nowaReceptaBarButtonItem
            // 
            this.nowaReceptaBarButtonItem.Caption = "Nowa recepta";
            this.nowaReceptaBarButtonItem.Id = 28;
            this.nowaReceptaBarButtonItem.Name = "nowaReceptaBarButtonItem";
            // 
            // noweSkierowanieBarButtonItem
            // 
            this.noweSkierowanieBarButtonItem.Caption = "Nowe skierowanie";
            this.noweSkierowanieBarButtonItem.Id = 29;
            this.noweSkierowanieBarButtonItem.Name = "noweSkierowanieBarButtonItem";
            // 
            // noweZwolnienieBarButtonItem
            // 
            this.noweZwolnienieBarButtonItem.Caption = "Nowe zwolnienie";
            this.noweZwolnienieBarButtonItem.Id = 30;
            this.noweZwolnienieBarButtonItem.Name = "noweZwolnienieBarButtonItem";
            // 
            // nowaFakturaBarButtonItem
            // 
            this.nowaFakturaBarButtonItem.Caption = "Nowa faktura";
            this.nowaFakturaBarButtonItem.Id = 31;
            this.nowaFakturaBarButtonItem.Name = "nowaFakturaBarButtonItem";
            // 
            // updateAvaillableBarButtonItem
            // 
            this.updateAvaillableBarButtonItem.Caption = "Dostępna aktualizacja";
            this.updateAvaillableBarButtonItem.Id = 32;
            this.updateAvaillableBarButtonItem.Name = "updateAvaillableBarButtonItem";
            this.updateAvaillableBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 33;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItemFilterExtended
            // 
            this.barCheckItemFilterExtended.Caption = "Rozszerzone filtrowanie i sortowanie";
            this.barCheckItemFilterExtended.CloseSubMenuOnClick = false;
            this.barCheckItemFilterExtended.Id = 34;
            this.barCheckItemFilterExtended.Name = "barCheckItemFilterExtended";
            // 
            // userNameBarStaticItem
            // 
            this.userNameBarStaticItem.Caption = "Użytkownik";
            this.userNameBarStaticItem.Id = 35;
            this.userNameBarStaticItem.Name = "userNameBarStaticItem";
            // 
            // barStaticItemDB
            // 
            this.barStaticItemDB.Caption = "Baza danych";
            this.barStaticItemDB.Id = 36;
            this.barStaticItemDB.Name = "barStaticItemDB";
            // 
            // itemSizeBarStatic
            // 
            this.itemSizeBarStatic.Caption = "";
            this.itemSizeBarStatic.Id = 37;
            this.itemSizeBarStatic.Name = "itemSizeBarStatic";
            // 
            // barEditItemProgress
            // 
            this.barEditItemProgress.Caption = "Pobieranie aktualizacji";
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar1;
            this.barEditItemProgress.EditValue = 0;
            this.barEditItemProgress.Id = 38;
            this.barEditItemProgress.Name = "barEditItemProgress";
            this.barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItemProgress.Width = 150;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // moduleChoosingPopupMenu
            // 
            this.moduleChoosingPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.modulWizytyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulPacjenciBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulFakturyBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulSkierowaniaBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulReceptyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulZwolnieniaBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulBadaniaBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulPlikiBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.modulRaportyBarButtonItem, true)});
            this.moduleChoosingPopupMenu.Manager = this.barManager1;
            this.moduleChoosingPopupMenu.MenuCaption = "Moduły";
            this.moduleChoosingPopupMenu.Name = "moduleChoosingPopupMenu";
            // 
            // newPopupMenu
            // 
            this.newPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nowyPacjentBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.nowaReceptaBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.noweSkierowanieBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.noweZwolnienieBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.nowaFakturaBarButtonItem, true)});
            this.newPopupMenu.Manager = this.barManager1;
            this.newPopupMenu.MenuCaption = "Nowy";
            this.newPopupMenu.Name = "newPopupMenu";
            // 
            // dictionariesPopupMenu
            // 
            this.dictionariesPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.uslugiBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.instytucjeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.gabinetyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.uzytkownicyBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zestawyDanychBarButtonItem, true)});
            this.dictionariesPopupMenu.Manager = this.barManager1;
            this.dictionariesPopupMenu.MenuCaption = "Słowniki";
            this.dictionariesPopupMenu.Name = "dictionariesPopupMenu";
            // 
            // toolsPopupMenu
            // 
            this.toolsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImport)});
            this.toolsPopupMenu.Manager = this.barManager1;
            this.toolsPopupMenu.MenuCaption = "Narzędzia";
            this.toolsPopupMenu.Name = "toolsPopupMenu";
            // 
            // settingsPopupMenu
            // 
            this.settingsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.parametryBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.zmianaHaslaBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemFilterExtended),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCinfigurationWizard, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.wykonajKopieZapasowaBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.odtworzKopieZapasowaBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.nowaLicencjaBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.sprawdzAktualizacjeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.oProgramieBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pomocBarButtonItem)});
            this.settingsPopupMenu.Manager = this.barManager1;
            this.settingsPopupMenu.MenuCaption = "Ustawienia";
            this.settingsPopupMenu.Name = "settingsPopupMenu";
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.planningNavBarGroup;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.planningNavBarGroup,
            this.pastNavBarGroup,
            this.wgWyboruNavBarGroup,
            this.schedulerNavBarGroup,
            this.patientsNavBarGroup});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.wizytyPlanowaneDzisiejszeItem,
            this.wizytyPlanowaneBiezacyTydzienItem,
            this.wizytyPlanowaneBiezacyMiesiacItem,
            this.wizytyPlanowaneWszystkieItem,
            this.todayPastVisitsNavBarItem,
            this.thisWeekVisitsNavBarItem,
            this.weekToDateVisitsNavBarItem,
            this.thisMonthVisitsNavBarItem,
            this.lastWeekVisitsNavBarItem,
            this.lastMonthVisitsNavBarItem,
            this.lastYearVisitsNavBarItem,
            this.allPastVisitsNavBarItem,
            this.oneDayNavBarItem,
            this.fiveDayNavBarItem,
            this.weekNavBarItem,
            this.monthNavBarItem,
            this.pacjenciAktywniNavBarItem,
            this.pacjenciNieaktwyniNavBarItem,
            this.pacjenciVipNavBarItem,
            this.pacjenciWszyscyNavBarItem});
            this.navBarControl.LargeImages = this.navbarImageListLarge;
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 210;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(210, 736);
            this.navBarControl.SmallImages = this.navbarImageList;
            this.navBarControl.TabIndex = 2;
            this.navBarControl.Text = "Nawigacja";
            // 
            // planningNavBarGroup
            // 
            this.planningNavBarGroup.Caption = "Wizyty planowane";
            this.planningNavBarGroup.Expanded = true;
            this.planningNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.wizytyPlanowaneDzisiejszeItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.wizytyPlanowaneBiezacyTydzienItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.wizytyPlanowaneBiezacyMiesiacItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.wizytyPlanowaneWszystkieItem)});
            this.planningNavBarGroup.Name = "planningNavBarGroup";
            this.planningNavBarGroup.ItemChanged += new System.EventHandler(this.planningNavBarGroup_ItemChanged);
            // 
            // wizytyPlanowaneDzisiejszeItem
            // 
            this.wizytyPlanowaneDzisiejszeItem.Caption = "Dzisiejsze";
            this.wizytyPlanowaneDzisiejszeItem.Name = "wizytyPlanowaneDzisiejszeItem";
            // 
            // wizytyPlanowaneBiezacyTydzienItem
            // 
            this.wizytyPlanowaneBiezacyTydzienItem.Caption = "Bieżący tydzień";
            this.wizytyPlanowaneBiezacyTydzienItem.Name = "wizytyPlanowaneBiezacyTydzienItem";
            // 
            // wizytyPlanowaneBiezacyMiesiacItem
            // 
            this.wizytyPlanowaneBiezacyMiesiacItem.Caption = "Bieżący miesiąc";
            this.wizytyPlanowaneBiezacyMiesiacItem.Name = "wizytyPlanowaneBiezacyMiesiacItem";
            // 
            // wizytyPlanowaneWszystkieItem
            // 
            this.wizytyPlanowaneWszystkieItem.Caption = "Wszystkie";
            this.wizytyPlanowaneWszystkieItem.Name = "wizytyPlanowaneWszystkieItem";
            // 
            // pastNavBarGroup
            // 
            // The link order must match pastNavBarGroup_ItemChanged (0 today ... 7 all).
            this.pastNavBarGroup.Caption = "Wizyty przeszłe";
            this.pastNavBarGroup.Expanded = true;
            this.pastNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.todayPastVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.thisWeekVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.weekToDateVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.thisMonthVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.lastWeekVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.lastMonthVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.lastYearVisitsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.allPastVisitsNavBarItem)});
            this.pastNavBarGroup.Name = "pastNavBarGroup";
            this.pastNavBarGroup.ItemChanged += new System.EventHandler(this.pastNavBarGroup_ItemChanged);
            // 
            // todayPastVisitsNavBarItem
            // 
            this.todayPastVisitsNavBarItem.Caption = "Dzisiejsze";
            this.todayPastVisitsNavBarItem.Name = "todayPastVisitsNavBarItem";
            // 
            // thisWeekVisitsNavBarItem
            // 
            this.thisWeekVisitsNavBarItem.Caption = "Bieżący tydzień";
            this.thisWeekVisitsNavBarItem.Name = "thisWeekVisitsNavBarItem";
            // 
            // weekToDateVisitsNavBarItem
            // 
            this.weekToDateVisitsNavBarItem.Caption = "Ten tydzień do dziś";
            this.weekToDateVisitsNavBarItem.Name = "weekToDateVisitsNavBarItem";
            // 
            // thisMonthVisitsNavBarItem
            // 
            this.thisMonthVisitsNavBarItem.Caption = "Bieżący miesiąc";
            this.thisMonthVisitsNavBarItem.Name = "thisMonthVisitsNavBarItem";
            // 
            // lastWeekVisitsNavBarItem
            // 
            this.lastWeekVisitsNavBarItem.Caption = "Poprzedni tydzień";
            this.lastWeekVisitsNavBarItem.Name = "lastWeekVisitsNavBarItem";
            // 
            // lastMonthVisitsNavBarItem
            // 
            this.lastMonthVisitsNavBarItem.Caption = "Poprzedni miesiąc";
            this.lastMonthVisitsNavBarItem.Name = "lastMonthVisitsNavBarItem";
            // 
            // lastYearVisitsNavBarItem
            // 
            this.lastYearVisitsNavBarItem.Caption = "Poprzedni rok";
            this.lastYearVisitsNavBarItem.Name = "lastYearVisitsNavBarItem";
            // 
            // allPastVisitsNavBarItem
            // 
            this.allPastVisitsNavBarItem.Caption = "Wszystkie";
            this.allPastVisitsNavBarItem.Name = "allPastVisitsNavBarItem";
            // 
            // wgWyboruNavBarGroup
            // 
            this.wgWyboruNavBarGroup.Caption = "Wg wyboru";
            this.wgWyboruNavBarGroup.ControlContainer = this.navBarGroupControlContainer1;
            this.wgWyboruNavBarGroup.GroupClientHeight = 110;
            this.wgWyboruNavBarGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.wgWyboruNavBarGroup.Expanded = true;
            this.wgWyboruNavBarGroup.Name = "wgWyboruNavBarGroup";
            // 
            // schedulerNavBarGroup
            // 
            this.schedulerNavBarGroup.Caption = "Terminarz";
            this.schedulerNavBarGroup.Expanded = true;
            this.schedulerNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.oneDayNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.fiveDayNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.weekNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.monthNavBarItem)});
            this.schedulerNavBarGroup.Name = "schedulerNavBarGroup";
            // 
            // oneDayNavBarItem
            // 
            this.oneDayNavBarItem.Caption = "Dzień";
            this.oneDayNavBarItem.Name = "oneDayNavBarItem";
            // 
            // fiveDayNavBarItem
            // 
            this.fiveDayNavBarItem.Caption = "Tydzień roboczy";
            this.fiveDayNavBarItem.Name = "fiveDayNavBarItem";
            // 
            // weekNavBarItem
            // 
            this.weekNavBarItem.Caption = "Tydzień";
            this.weekNavBarItem.Name = "weekNavBarItem";
            // 
            // monthNavBarItem
            // 
            this.monthNavBarItem.Caption = "Miesiąc";
            this.monthNavBarItem.Name = "monthNavBarItem";
            // 
            // patientsNavBarGroup
            // 
            this.patientsNavBarGroup.Caption = "Pacjenci";
            this.patientsNavBarGroup.Expanded = true;
            this.patientsNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.pacjenciAktywniNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.pacjenciNieaktwyniNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.pacjenciVipNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.pacjenciWszyscyNavBarItem)});
            this.patientsNavBarGroup.Name = "patientsNavBarGroup";
            // 
            // pacjenciAktywniNavBarItem
            // 
            this.pacjenciAktywniNavBarItem.Caption = "Aktywni";
            this.pacjenciAktywniNavBarItem.Name = "pacjenciAktywniNavBarItem";
            // 
            // pacjenciNieaktwyniNavBarItem
            // 
            this.pacjenciNieaktwyniNavBarItem.Caption = "Nieaktywni";
            this.pacjenciNieaktwyniNavBarItem.Name = "pacjenciNieaktwyniNavBarItem";
            // 
            // pacjenciVipNavBarItem
            // 
            this.pacjenciVipNavBarItem.Caption = "VIP";
            this.pacjenciVipNavBarItem.Name = "pacjenciVipNavBarItem";
            // 
            // pacjenciWszyscyNavBarItem
            // 
            this.pacjenciWszyscyNavBarItem.Caption = "Wszyscy";
            this.pacjenciWszyscyNavBarItem.Name = "pacjenciWszyscyNavBarItem";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.layoutControl2);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(200, 110);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dateEdit1);
            this.layoutControl2.Controls.Add(this.dateEdit2);
            this.layoutControl2.Controls.Add(this.filterSimpleButton);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(200, 110);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(150, 20);
            this.dateEdit1.StyleController = this.layoutControl2;
            this.dateEdit1.TabIndex = 0;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Size = new System.Drawing.Size(150, 20);
            this.dateEdit2.StyleController = this.layoutControl2;
            this.dateEdit2.TabIndex = 1;
            // 
            // filterSimpleButton
            // 
            this.filterSimpleButton.Name = "filterSimpleButton";
            this.filterSimpleButton.Size = new System.Drawing.Size(176, 24);
            this.filterSimpleButton.StyleController = this.layoutControl2;
            this.filterSimpleButton.TabIndex = 2;
            this.filterSimpleButton.Text = "Filtruj";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(200, 110);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dateEdit1;
            this.layoutControlItem1.CustomizationFormText = "Od:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem1.Text = "Od:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dateEdit2;
            this.layoutControlItem10.CustomizationFormText = "Do:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem10.Text = "Do:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.filterSimpleButton;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(180, 14);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navbarImageList
            // 
            this.navbarImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.navbarImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.navbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // navbarImageListLarge
            // 
            this.navbarImageListLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.navbarImageListLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.navbarImageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.wyborModuluDropDownButton);
            this.layoutControl1.Controls.Add(this.newDropDownButton);
            this.layoutControl1.Controls.Add(this.searchTextEdit);
            this.layoutControl1.Controls.Add(this.dodatkowyWarunekLookUpEdit);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.advertPanelControl);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.toolsDropDownButton);
            this.layoutControl1.Controls.Add(this.dropDownButton3);
            this.layoutControl1.Controls.Add(this.refreshSimpleButton);
            this.layoutControl1.Controls.Add(this.saveSimpleButton);
            this.layoutControl1.Controls.Add(this.cancelSimpleButton);
            this.layoutControl1.Controls.Add(this.printSimpleButton);
            this.layoutControl1.Controls.Add(this.finishSimpleButton);
            this.layoutControl1.Controls.Add(this.exportSimpleButton);
            this.layoutControl1.Controls.Add(this.ewusSimpleButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(210, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(990, 82);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wyborModuluDropDownButton
            // 
            this.wyborModuluDropDownButton.ActAsDropDown = true;
            this.wyborModuluDropDownButton.DropDownControl = this.moduleChoosingPopupMenu;
            this.wyborModuluDropDownButton.Name = "wyborModuluDropDownButton";
            this.wyborModuluDropDownButton.Size = new System.Drawing.Size(116, 26);
            this.wyborModuluDropDownButton.StyleController = this.layoutControl1;
            this.wyborModuluDropDownButton.TabIndex = 0;
            this.wyborModuluDropDownButton.Text = "Wizyty";
            // 
            // newDropDownButton
            // 
            this.newDropDownButton.DropDownControl = this.newPopupMenu;
            this.newDropDownButton.Name = "newDropDownButton";
            this.newDropDownButton.Size = new System.Drawing.Size(116, 26);
            this.newDropDownButton.StyleController = this.layoutControl1;
            this.newDropDownButton.TabIndex = 1;
            this.newDropDownButton.Text = "Nowa wizyta";
            this.newDropDownButton.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.ActAsDropDown = true;
            this.dropDownButton1.DropDownControl = this.dictionariesPopupMenu;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(116, 26);
            this.dropDownButton1.StyleController = this.layoutControl1;
            this.dropDownButton1.TabIndex = 6;
            this.dropDownButton1.Text = "Słowniki";
            // 
            // toolsDropDownButton
            // 
            this.toolsDropDownButton.ActAsDropDown = true;
            this.toolsDropDownButton.DropDownControl = this.toolsPopupMenu;
            this.toolsDropDownButton.Name = "toolsDropDownButton";
            this.toolsDropDownButton.Size = new System.Drawing.Size(116, 26);
            this.toolsDropDownButton.StyleController = this.layoutControl1;
            this.toolsDropDownButton.TabIndex = 7;
            this.toolsDropDownButton.Text = "Narzędzia";
            // 
            // dropDownButton3
            // 
            this.dropDownButton3.ActAsDropDown = true;
            this.dropDownButton3.DropDownControl = this.settingsPopupMenu;
            this.dropDownButton3.Name = "dropDownButton3";
            this.dropDownButton3.Size = new System.Drawing.Size(116, 26);
            this.dropDownButton3.StyleController = this.layoutControl1;
            this.dropDownButton3.TabIndex = 8;
            this.dropDownButton3.Text = "Ustawienia";
            // 
            // searchTextEdit
            // 
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.searchTextEdit.Properties.NullValuePrompt = "Szukaj...";
            this.searchTextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchTextEdit.Size = new System.Drawing.Size(216, 20);
            this.searchTextEdit.StyleController = this.layoutControl1;
            this.searchTextEdit.TabIndex = 2;
            this.searchTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit1_ButtonClick);
            this.searchTextEdit.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // dodatkowyWarunekLookUpEdit
            // 
            this.dodatkowyWarunekLookUpEdit.Name = "dodatkowyWarunekLookUpEdit";
            this.dodatkowyWarunekLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dodatkowyWarunekLookUpEdit.Properties.DataSource = this.dodatkowyFiltrClassBindingSource;
            this.dodatkowyWarunekLookUpEdit.Properties.NullText = "Dodatkowy warunek";
            this.dodatkowyWarunekLookUpEdit.Size = new System.Drawing.Size(186, 20);
            this.dodatkowyWarunekLookUpEdit.StyleController = this.layoutControl1;
            this.dodatkowyWarunekLookUpEdit.TabIndex = 3;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(6, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 4;
            this.comboBoxEdit1.Visible = false;
            // 
            // advertPanelControl
            // 
            this.advertPanelControl.Controls.Add(this.pictureBox1);
            this.advertPanelControl.Name = "advertPanelControl";
            this.advertPanelControl.Size = new System.Drawing.Size(6, 26);
            this.advertPanelControl.TabIndex = 5;
            this.advertPanelControl.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // refreshSimpleButton
            // 
            this.refreshSimpleButton.Name = "refreshSimpleButton";
            this.refreshSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.refreshSimpleButton.StyleController = this.layoutControl1;
            this.refreshSimpleButton.TabIndex = 9;
            this.refreshSimpleButton.Text = "Odśwież";
            this.refreshSimpleButton.Click += new System.EventHandler(this.refereshSimpleButton_Click);
            // 
            // saveSimpleButton
            // 
            this.saveSimpleButton.Name = "saveSimpleButton";
            this.saveSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.saveSimpleButton.StyleController = this.layoutControl1;
            this.saveSimpleButton.TabIndex = 10;
            this.saveSimpleButton.Text = "Zapisz";
            this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.cancelSimpleButton.StyleController = this.layoutControl1;
            this.cancelSimpleButton.TabIndex = 11;
            this.cancelSimpleButton.Text = "Anuluj";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // printSimpleButton
            // 
            this.printSimpleButton.Name = "printSimpleButton";
            this.printSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.printSimpleButton.StyleController = this.layoutControl1;
            this.printSimpleButton.TabIndex = 12;
            this.printSimpleButton.Text = "Drukuj";
            // 
            // finishSimpleButton
            // 
            this.finishSimpleButton.Name = "finishSimpleButton";
            this.finishSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.finishSimpleButton.StyleController = this.layoutControl1;
            this.finishSimpleButton.TabIndex = 13;
            this.finishSimpleButton.Text = "Zakończ wizytę";
            // 
            // exportSimpleButton
            // 
            this.exportSimpleButton.Name = "exportSimpleButton";
            this.exportSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.exportSimpleButton.StyleController = this.layoutControl1;
            this.exportSimpleButton.TabIndex = 14;
            this.exportSimpleButton.Text = "Eksport";
            // 
            // ewusSimpleButton
            // 
            this.ewusSimpleButton.Name = "ewusSimpleButton";
            this.ewusSimpleButton.Size = new System.Drawing.Size(86, 26);
            this.ewusSimpleButton.StyleController = this.layoutControl1;
            this.ewusSimpleButton.TabIndex = 15;
            this.ewusSimpleButton.Text = "eWUŚ";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem14,
            this.layoutControlItem4,
            this.dodatkowyWarunekLayoutControlItem,
            this.layoutControlItem7,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.refreshLayoutControlItem,
            this.saveLayoutControlItem,
            this.cancelLayoutControlItem,
            this.printLayoutControlItem,
            this.layoutControlItem16,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.simpleSeparator1,
            this.simpleSeparator3,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(990, 82);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.wyborModuluDropDownButton;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.newDropDownButton;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(130, 30);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.searchTextEdit;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(210, 30);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // dodatkowyWarunekLayoutControlItem
            // 
            this.dodatkowyWarunekLayoutControlItem.Control = this.dodatkowyWarunekLookUpEdit;
            this.dodatkowyWarunekLayoutControlItem.CustomizationFormText = "dodatkowyWarunekLayoutControlItem";
            this.dodatkowyWarunekLayoutControlItem.Location = new System.Drawing.Point(460, 0);
            this.dodatkowyWarunekLayoutControlItem.Name = "dodatkowyWarunekLayoutControlItem";
            this.dodatkowyWarunekLayoutControlItem.Size = new System.Drawing.Size(190, 30);
            this.dodatkowyWarunekLayoutControlItem.Text = "dodatkowyWarunekLayoutControlItem";
            this.dodatkowyWarunekLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.dodatkowyWarunekLayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.comboBoxEdit1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(650, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(10, 30);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.advertPanelControl;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(10, 30);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dropDownButton1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(670, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.toolsDropDownButton;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dropDownButton3;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(870, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // refreshLayoutControlItem
            // 
            this.refreshLayoutControlItem.Control = this.refreshSimpleButton;
            this.refreshLayoutControlItem.CustomizationFormText = "refreshLayoutControlItem";
            this.refreshLayoutControlItem.Location = new System.Drawing.Point(0, 32);
            this.refreshLayoutControlItem.Name = "refreshLayoutControlItem";
            this.refreshLayoutControlItem.Size = new System.Drawing.Size(90, 30);
            this.refreshLayoutControlItem.Text = "refreshLayoutControlItem";
            this.refreshLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.refreshLayoutControlItem.TextVisible = false;
            // 
            // saveLayoutControlItem
            // 
            this.saveLayoutControlItem.Control = this.saveSimpleButton;
            this.saveLayoutControlItem.CustomizationFormText = "saveLayoutControlItem";
            this.saveLayoutControlItem.Location = new System.Drawing.Point(90, 32);
            this.saveLayoutControlItem.Name = "saveLayoutControlItem";
            this.saveLayoutControlItem.Size = new System.Drawing.Size(90, 30);
            this.saveLayoutControlItem.Text = "saveLayoutControlItem";
            this.saveLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.saveLayoutControlItem.TextVisible = false;
            // 
            // cancelLayoutControlItem
            // 
            this.cancelLayoutControlItem.Control = this.cancelSimpleButton;
            this.cancelLayoutControlItem.CustomizationFormText = "cancelLayoutControlItem";
            this.cancelLayoutControlItem.Location = new System.Drawing.Point(180, 32);
            this.cancelLayoutControlItem.Name = "cancelLayoutControlItem";
            this.cancelLayoutControlItem.Size = new System.Drawing.Size(90, 30);
            this.cancelLayoutControlItem.Text = "cancelLayoutControlItem";
            this.cancelLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelLayoutControlItem.TextVisible = false;
            // 
            // printLayoutControlItem
            // 
            this.printLayoutControlItem.Control = this.printSimpleButton;
            this.printLayoutControlItem.CustomizationFormText = "printLayoutControlItem";
            this.printLayoutControlItem.Location = new System.Drawing.Point(270, 32);
            this.printLayoutControlItem.Name = "printLayoutControlItem";
            this.printLayoutControlItem.Size = new System.Drawing.Size(90, 30);
            this.printLayoutControlItem.Text = "printLayoutControlItem";
            this.printLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.printLayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.finishSimpleButton;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(360, 32);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(110, 30);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.exportSimpleButton;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(472, 32);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ewusSimpleButton;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(562, 32);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(970, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            this.simpleSeparator3.Location = new System.Drawing.Point(470, 32);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(2, 30);
            this.simpleSeparator3.Text = "simpleSeparator3";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(652, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(318, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // viewTabControl
            // 
            this.viewTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewTabControl.Location = new System.Drawing.Point(210, 82);
            this.viewTabControl.Name = "viewTabControl";
            this.viewTabControl.SelectedTabPage = this.xtraTabPage1;
            this.viewTabControl.Size = new System.Drawing.Size(990, 654);
            this.viewTabControl.TabIndex = 1;
            this.viewTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.viewTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.viewTabControl_SelectedPageChanged);
            this.viewTabControl.CloseButtonClick += new System.EventHandler(this.viewTabControl_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(984, 640);
            this.xtraTabPage1.Text = "Lista";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(984, 640);
            this.xtraTabPage2.Text = "Szczegóły";
            // 
            // GoogleLikeMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.viewTabControl);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "GoogleLikeMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doctor's Office System";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Resize += new System.EventHandler(this.GoogleLikeMenu_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleChoosingPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dictionariesPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodatkowyWarunekLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advertPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodatkowyWarunekLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sampleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dodatkowyFiltrClassBindingSource)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarControl.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.advertPanelControl.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.viewTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
